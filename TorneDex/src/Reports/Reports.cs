using DevExpress.XtraReports.UI;

namespace TorneDex.Reports
{
    // The built-in ("默认样式") layouts of the reports ReportManager lists. Each carries only its
    // display name, which also names the custom layouts made from it ("订单-1", …); the layout
    // itself is designed in DesignReportForm and stored as a custom layout.

    /// <summary>订单</summary>
    public class OrderReport : XtraReport
    {
        public OrderReport() { DisplayName = "订单"; }
    }

    /// <summary>外协单</summary>
    public class OutSourcedTaskReport : XtraReport
    {
        public OutSourcedTaskReport() { DisplayName = "外协单"; }
    }

    /// <summary>订单结算单</summary>
    public class OrderAccountReport : XtraReport
    {
        public OrderAccountReport() { DisplayName = "订单结算单"; }
    }

    /// <summary>外协结算单</summary>
    public class OutSourcedTaskAccountReport : XtraReport
    {
        public OutSourcedTaskAccountReport() { DisplayName = "外协结算单"; }
    }

    /// <summary>应收记账单</summary>
    public class CreditBillReport : XtraReport
    {
        public CreditBillReport() { DisplayName = "应收记账单"; }
    }

    /// <summary>应付记账单</summary>
    public class OutCreditBillReport : XtraReport
    {
        public OutCreditBillReport() { DisplayName = "应付记账单"; }
    }

    /// <summary>现收单</summary>
    public class CashBillReport : XtraReport
    {
        public CashBillReport() { DisplayName = "现收单"; }
    }

    /// <summary>现付单</summary>
    public class OutCashBillReport : XtraReport
    {
        public OutCashBillReport() { DisplayName = "现付单"; }
    }

    /// <summary>零收单</summary>
    public class SmallCashBillReport : XtraReport
    {
        public SmallCashBillReport() { DisplayName = "零收单"; }
    }

    /// <summary>零支单</summary>
    public class OutSmallCashBillReport : XtraReport
    {
        public OutSmallCashBillReport() { DisplayName = "零支单"; }
    }

    /// <summary>结收单</summary>
    public class SettlementBillReport : XtraReport
    {
        public SettlementBillReport() { DisplayName = "结收单"; }
    }

    /// <summary>结付单</summary>
    public class OutSettlementBillReport : XtraReport
    {
        public OutSettlementBillReport() { DisplayName = "结付单"; }
    }

    /// <summary>预存单</summary>
    public class PrepayBillReport : XtraReport
    {
        public PrepayBillReport() { DisplayName = "预存单"; }
    }

    /// <summary>退款单</summary>
    public class RefundBillReport : XtraReport
    {
        public RefundBillReport() { DisplayName = "退款单"; }
    }

    /// <summary>对账单</summary>
    public class AccountStatementReport : XtraReport
    {
        public AccountStatementReport() { DisplayName = "对账单"; }
    }
}
