/*
 * Holds fixed Chinese labels for bookkeeping operations as static string fields, grouped by kind
 * of document, mostly as create, edit, audit or delete sets; the class keeps no state beyond these
 * values.
 */
namespace EvmeZa
{
    /// <summary>
    /// Every member is static, so the public constructor gives an object with nothing on it; read
    /// the labels through the class name, e.g. KeyOperationType.DeleteInvoice.
    /// </summary>
    public class KeyOperationType
    {
        public KeyOperationType() { }
        public static string CreateCashBillIn = "新建订单现收";
        public static string DeleteCashBillIn = "删除订单现收";

        public static string CreateSmallCashBillIn = "新建零星现收";
        public static string DeleteSmallCashBillIn = "删除零星现收";

        public static string CreateSmallCashBillOut = "新建零星现付";
        public static string DeleteSmallCashBillOut = "删除零星现付";

        public static string CreateCashBillOut = "新建外协现付";
        public static string DeleteCashBillOut = "删除外协现付";

        public static string CreateCreditBill = "新建记账单";
        public static string EditCreditBill = "修改记账单";
        public static string AuditCreditBill = "审核记账单";
        public static string UnAuditCreditBill = "反审核记账单";
        public static string DeleteCreditBill = "删除记账单";

        /// <summary>
        /// These payable variants reuse the three labels above with the suffix （应付） appended, so
        /// the receivable and payable strings stay distinct.
        /// </summary>
        public static string CreateCreditBillOut = "新建记账单（应付）";
        public static string EditCreditBillOut = "修改记账单（应付）";
        public static string DeleteCreditBillOut = "删除记账单（应付）";

        public static string CreateBank = "新建银行账户";
        public static string DeleteBank = "删除银行账户";
        public static string ChangeBank = "修改银行账户";

        public static string CreateCashBox = "新建钱箱";
        public static string DeleteCashBox = "删除钱箱";
        public static string ChangeCashBox = "修改钱箱";

        public static string CreatePrepayBill = "新建预付费单";
        public static string DeletePrepayBill = "删除预付费单";
        public static string ChangePrepayBill = "修改预付费单";

        public static string CreateRefundBill = "新建退款单";
        public static string DeleteRefundBill = "删除退款单";
        public static string ChangeRefundBill = "修改退款单";

        public static string CreateSettlementBill_IN = "新建结收单";
        public static string DeleteSettlementBill_IN = "删除结收单";
        public static string CreateSettlementBill_OUT = "新建结付单";
        public static string DeleteSettlementBill_OUT = "删除结付单";

        /// <summary>
        /// Transfers have only a delete label; the four transfer kinds are named by where cash
        /// leaves and where it arrives, cash box or bank account.
        /// </summary>
        public static string DeleteCashTransfer = "删除转账单";
        public static string BoxToBox = "现金交接";
        public static string BoxToBank = "现金存款";
        public static string BankToBank = "账户转账";
        public static string BankToBox = "现金取款";

        public static string CreateInvoice = "新建发票";
        public static string EditInvoice = "修改发票";
        public static string DeleteInvoice = "删除发票";
    }
}
