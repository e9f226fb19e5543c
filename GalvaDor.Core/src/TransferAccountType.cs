namespace GalvaDor.Core
{
    /// <summary>
    /// 统一的资金帐户 资金类型
    /// </summary>
    public class TransferAccountType
    {
        /// <summary>
        /// 订单记账(应收)
        /// </summary>
        public const string Order_Credit = "订单记账";

        /// <summary>
        /// 外协应付
        /// </summary>
        public const string OutSource_Credit = "外协应付";

        /// <summary>
        /// 零星应付
        /// </summary>
        public const string Small_Credit = "零星应付";
        /// <summary>
        /// 订单现收
        /// </summary>
        public const string Order_CashIn = "订单现收";

        /// <summary>
        /// 结算单现收
        /// </summary>
        public const string Credit_CashIn = "结账单现收";


        /// <summary>
        /// 零星现收
        /// </summary>
        public const string SmallCashIn = "零星现收";
        /// <summary>
        /// 现金接收
        /// </summary>
        public const string CashBox_In = "现金接收";
        /// <summary>
        /// 银行取款
        /// </summary>
        public const string BankCash_In = "银行取款";
        /// <summary>
        /// 支票转入
        /// </summary>
        public const string CheckPayment_In = "支票转入";
        /// <summary>
        /// 刷卡收现
        /// </summary>
        public const string PayCard_In = "刷卡收现";
        /// <summary>
        /// 材料收款
        /// </summary>
        public const string Material_Flow_In = "材料收款";
        /// <summary>
        /// 客户预存
        /// </summary>
        public const string Client_Prepay = "客户预存";
        /// <summary>
        /// 客户预存置废
        /// </summary>
        public const string Client_Prepay_Discard = "客户预存置废";

        /// <summary>
        /// 外协支付
        /// </summary>
        public const string OutTask_CashOut = "外协支付";

        /// <summary>
        /// 外协结算单支付(应付)
        /// </summary>
        public const string Credit_CashOut = "外协结算支付";


        /// <summary>
        /// 零星支付
        /// </summary>
        public const string SmallCashOut = "零星支付";
        /// <summary>
        /// 现金支付
        /// </summary>
        public const string CashBox_Out = "现金支付";
        /// <summary>
        /// 银行存款
        /// </summary>
        public const string BankCash_Out = "银行存款";
        /// <summary>
        /// 支票转出
        /// </summary>
        public const string CheckPayment_Out = "支票转出";
        /// <summary>
        /// 刷卡支付
        /// </summary>
        public const string PayCard_Out = "刷卡支付";
        /// <summary>
        /// 材料采购
        /// </summary>
        public const string Material_Flow_Out = "材料采购";
        /// <summary>
        /// 客户退款
        /// </summary>
        public const string Client_Refund = "客户退款";
    }
}
