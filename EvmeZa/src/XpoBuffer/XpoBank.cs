/*
 * Maps a bank account to the bank table through XPO attributes: a string key in bank_id, plus a
 * name, a number and a double amount column.
 */
using DevExpress.Xpo;

using DevExpress.Data.Filtering;







namespace EvmeZa.XpoBuffer

{
    [Persistent("bank")]

    public class XpoBank

    {
        #region 缓冲对象值



        [Persistent("bank_id")]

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



        [Persistent("number")]

        public string Number

        {

            get;

            set;

        }



        [Persistent("amount")]

        public double Amount

        {

            get;

            set;

        }

        #endregion


        /// <summary>
        /// Returns Name as it is, so bound lists show the name, and a bank with no name shows as
        /// null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

    }



}
