/*
 * Maps a cash box to the cash_box table: a string key in cash_box_id, a name, and a double
 * balance.
 */
using DevExpress.Xpo;

using DevExpress.Data.Filtering;







namespace EvmeZa.XpoBuffer

{
    [Persistent("cash_box")]

    public class XpoCashBox

    {
        #region 缓冲对象值



        [Key]

        [Persistent("cash_box_id")]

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



        /// <summary>
        /// The balance is exposed as CashAmount but stored in the amount column, so criteria
        /// written against this class use CashAmount.
        /// </summary>
        [Persistent("amount")]

        public double CashAmount

        {

            get;

            set;

        }



        #endregion


        public override string ToString()
        {
            return Name;
        }




    }



}
