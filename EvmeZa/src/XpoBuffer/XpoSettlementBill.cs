/*
 * Maps a settlement bill to the settlement_bill table and adds computed views over it. The stored
 * columns hold the direction, amounts, settle time, handlers, remark, pay method, print count and
 * the ids of the target, client and supplier. The matching Client, Supplier and FinancialTarget
 * objects are non-persistent and set by callers. The ClientOrSupplier members read only those
 * objects and never the stored ids, so both have to be assigned for them to agree.
 */
using System;





using DevExpress.Xpo;

using DevExpress.Data.Filtering;


using GalvaDor.Core;



namespace EvmeZa.XpoBuffer

{
    [Persistent("settlement_bill")]

    public class XpoSettlementBill

    {

        #region 结帐单缓冲对象值

        [Persistent("settlement_bill_id")]

        [Key]

        public string Id

        {

            get;

            set;

        }



        /// <summary>

        /// 收付款类型

        /// </summary>

        [Persistent("direction")]

        public GalvaDor.Core.CashflowDirection Direction

        {

            get;

            set;

        }



        /// <summary>

        /// 收款类型

        /// </summary>

        [NonPersistent]

        public string CashflowDirection

        {

            // The enum is written with its namespace because inside this class the bare name
            // CashflowDirection means this string property. In gives the income label, and every
            // other direction gives the expense label.
            get { return Direction == GalvaDor.Core.CashflowDirection.In ? "收入" : "支出"; }

        }



        /// <summary>

        /// 总欠款金额

        /// </summary>

        [Persistent("total_credit_amount")]

        public double TotalCreditAmount

        {

            get;

            set;

        }



        /// <summary>

        /// 已收金额

        /// </summary>

        [Persistent("total_collected_amount")]

        public double TotalCollectedAmount

        {

            get;

            set;

        }



        /// <summary>

        /// 应付金额

        /// </summary>

        [Persistent("supposed_payoff_amount")]

        public double SupposedPayoffAmount

        {

            get;

            set;

        }



        /// <summary>

        /// 实付金额

        /// </summary>

        [Persistent("actual_payoff_amount")]

        public double ActualPayoffAmount

        {

            get;

            set;

        }



        /// <summary>

        /// 抹零金额

        /// </summary>

        public double OddAmount

        {

            // Recomputed on each read: a supposed amount of 1003.5 and an actual amount of 1000
            // give 3.5. An actual amount above the supposed amount gives a negative result.
            get { return SupposedPayoffAmount - ActualPayoffAmount; }

        }



        /// <summary>

        /// 结帐时间

        /// </summary>

        [Persistent("settle_time")]

        public Nullable<DateTime> SettleTime

        {

            get;

            set;

        }



        /// <summary>

        /// 经手人

        /// </summary>

        [Persistent("handled_by")]

        public string HandledBy

        {

            get;

            set;

        }



        /// <summary>

        /// 客户经手人

        /// </summary>

        [Persistent("client_hanlde")]

        public string ClientHanlde

        {

            get;

            set;

        }

        /// <summary>

        /// 备注

        /// </summary>

        [Persistent("remark")]

        public string Remark

        {

            get;

            set;

        }





        /// <summary>

        /// 结算方式

        /// </summary>

        [Persistent("pay_method")]

        public string PayMethod

        {

            get;

            set;

        }



        /// <summary>

        /// 收付款项目, 可能是订单, 可能是采购单

        /// </summary>

        [NonPersistent]

        public object FinancialTarget

        {

            // Typed as object and not saved. Nothing here fills it from FinancialTargetId or
            // updates the id when it changes, so callers keep the two in step.
            get;

            set;

        }



        /// <summary>

        /// 收付款项目的ID

        /// </summary>

        [Persistent("financial_target")]

        public string FinancialTargetId

        {

            get;

            set;

        }



        /// <summary>

        /// 客户

        /// </summary>

        [NonPersistent]

        public XpoClient Client

        {

            // Not saved, so after loading it stays null until a caller assigns it; this class
            // never reads ClientId to fill it.
            get;

            set;

        }



        /// <summary>

        /// 客户ID

        /// </summary>

        [Persistent("client_id")]

        public string ClientId

        {

            get;

            set;

        }



        /// <summary>

        /// 供应商

        /// </summary>

        [NonPersistent]

        public XpoSupplier Supplier

        {

            get;

            set;

        }



        /// <summary>

        /// 供应商，虽然对应的就是Client，但是方便使用。客户不一定有供应，供应也不一定是客户。

        /// </summary>

        [Persistent("supplier_id")]

        public string SupplierId

        {

            get;

            set;

        }



        /// <summary>

        /// 代理客户或供应商

        /// </summary>

        [NonPersistent]

        public object ClientOrSupplier

        {

            // Client wins when both are set; with Client null this returns Supplier, which may
            // itself be null. The cast gives both branches of the conditional the common type
            // object.
            get { return Client == null ? (object)Supplier : Client; }

        }



        /// <summary>

        /// 代理客户或供应商Id

        /// </summary>

        [NonPersistent]

        public string ClientOrSupplierId

        {

            // Uses the same precedence with a fallback: Client.Id if Client is set, else
            // Supplier.SupplierId if Supplier is set, else an empty string. For example, Client
            // null and a Supplier with id S1 give S1.
            get { return Client == null ? (Supplier == null ? string.Empty : Supplier.SupplierId) : Client.Id; }

        }



        /// <summary>

        /// 代理客户或供应商姓名

        /// </summary>

        [NonPersistent]

        public string ClientOrSupplierName

        {

            // Uses the same order for the name; with neither object set the result is an empty
            // string, not null.
            get { return Client == null ? (Supplier == null ? string.Empty : Supplier.Name) : Client.Name; }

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

        /// 结算单是否已打印

        /// </summary>

        [NonPersistent]

        public bool IsPrinted

        {

            // Derived from PrintCount on every read: 0 or less gives false, and 1 or more gives
            // true. The private setter ignores any value.
            get { return this.PrintCount > 0; }

            private set { }

        }

        #endregion

    }

}
