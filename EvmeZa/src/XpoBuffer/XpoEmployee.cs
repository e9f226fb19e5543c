/*
 * Maps an employee to the employee table: a string key plus name, phone, gender, address,
 * position, nickname, password and two flags. All values are plain auto-properties, so the class
 * only carries data and enforces no format or uniqueness.
 */
using DevExpress.Xpo;

using DevExpress.Data.Filtering;







namespace EvmeZa.XpoBuffer

{
    [Persistent("employee")]

    public class XpoEmployee

    {


        /// <summary>
        /// A new employee starts with null strings, and both IsLocked and IsDimissed are false.
        /// </summary>
        public XpoEmployee()

        {

        }


        #region 员工缓冲对象值

        [Persistent("employee_id")]

        [Key]

        public string Id

        {

            get;

            set;

        }



        [Persistent("name")]

        public string Name

        {

            get;

            set;

        }



        [Persistent("phone")]

        public string Phone

        {

            get;

            set;

        }




        [Persistent("gender")]

        public string Gender

        {

            get;

            set;

        }




        [Persistent("address")]

        public string Address

        {

            get;

            set;

        }



        /// <summary>
        /// Criteria written against this class use the property name Posittion, not the mapped
        /// column name.
        /// </summary>
        [Persistent("postition")]

        public string Posittion

        {

            get;

            set;

        }



        [Persistent("nickname")]

        public string NickName

        {

            get;

            set;

        }



        [Persistent("password")]

        public string PassWord

        {

            get;

            set;

        }



        [Persistent("is_locked")]

        public bool IsLocked

        {

            get;

            set;

        }



        [Persistent("is_dimissed")]

        public bool IsDimissed

        {

            get;

            set;

        }


        #endregion


    }



}
