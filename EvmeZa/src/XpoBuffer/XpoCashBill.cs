/*
 * Maps one receipt or payment bill to the cash_bill table through XPO attributes, and every
 * property except IsPrinted is a column. A bill carries a string key, a parent bill id and name,
 * counterpart and contact names, a direction, dates, a handler, a pay method, an invoice, a remark
 * and four amounts. No property is computed from another except IsPrinted, which reads PrintCount.
 */
using System;





using DevExpress.Xpo;

using DevExpress.Data.Filtering;


using GalvaDor.Core;





namespace EvmeZa.XpoBuffer

{
    [Persistent("cash_bill")]

    public class XpoCashBill
    {
        /// <summary>
        /// Sets nothing, so a new bill starts with null strings and dates, zero amounts, PrintCount
        /// 0 and the zero value of the direction enum.
        /// </summary>
        public XpoCashBill()

        {

        }



        #region 缓冲对象值



        /// <summary>

        /// 收付款单Id

        /// </summary>

        [Persistent("cash_bill_id")]

        [Key]

        public string Id
        {

            get;

            set;

        }



        /// <summary>

        /// 收付款父单Id

        /// </summary>

        [Persistent("parent_id")]

        public string ParentId
        {

            get;

            set;

        }



        /// <summary>

        /// 收款方

        /// </summary>

        [Persistent("parent_name")]

        public string ParentName
        {

            get;

            set;

        }



        /// <summary>
        /// Nullable, so a bill can hold no signing date; check HasValue before reading Value.
        /// </summary>
        [Persistent("parent_signed_date")]

        public Nullable<DateTime> ParentSignedate
        {

            get;

            set;

        }



        /// <summary>

        /// 联系人

        /// </summary>

        [Persistent("contact_name")]

        public string ContactName
        {

            get;

            set;

        }



        /// <summary>

        /// 客户或供应商

        /// </summary>

        [Persistent("client_supplier")]

        public string ClientOrSupplier
        {

            get;

            set;

        }



        /// <summary>

        /// 收付款项目

        /// </summary>

        [Persistent("name")]

        public string Name
        {

            get;

            set;

        }



        [Persistent("cash_flow_direction")]

        public CashflowDirection CashflowDirection
        {

            get;

            set;

        }



        [Persistent("transfer_account_type")]

        public string TransferAccountType
        {

            get;

            set;

        }



        [Persistent("time")]

        public Nullable<DateTime> Time
        {

            get;

            set;

        }



        [Persistent("handled_by")]

        public string HandledBy
        {

            get;

            set;

        }



        [Persistent("pay_method")]

        public string PayMethod
        {

            get;

            set;

        }



        [Persistent("invoice")]

        public string Invoice
        {

            get;

            set;

        }



        [Persistent("remark")]

        public string Remark
        {

            get;

            set;

        }



        [Persistent("supposed_amount")]

        public double SupposedAmount
        {

            get;

            set;

        }



        /// <summary>
        /// ActualAmount, CashOfActualAmount and PrepayDeductionOfActualAmount are separate columns.
        /// This class neither checks nor derives any relation among them, so whoever sets them has
        /// to keep them consistent.
        /// </summary>
        [Persistent("actual_amount")]

        public double ActualAmount
        {

            get;

            set;

        }



        [Persistent("cash_of_actual_amount")]

        public double CashOfActualAmount
        {

            get;

            set;

        }



        [Persistent("prepay_deduction_of_actual_amount")]

        public double PrepayDeductionOfActualAmount
        {

            get;

            set;

        }



        /// <summary>

        /// 打印次数

        /// </summary>

        [Persistent("print_count")]

        public int PrintCount

        {

            get;

            set;

        }



        /// <summary>

        /// 收付款单是否已打印

        /// </summary>

        [NonPersistent]

        public bool IsPrinted

        {

            // Derived from PrintCount on every read: 0 gives false, 1 or more gives true, and a
            // negative count also gives false. The private setter discards any value.
            get { return this.PrintCount > 0; }

            private set { }

        }

        #endregion
    }

}
