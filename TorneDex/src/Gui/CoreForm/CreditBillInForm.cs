using EvmeZa;
using GalvaDor.Core;
using TorneDex.Reports;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 应收记账单：订单记账，查看、编辑、审核与打印
    /// </summary>
    public class CreditBillInForm : CreditBillForm
    {
        /// <summary>
        /// 激活已打开的记账单窗口
        /// </summary>
        /// <returns>true 已激活打开的窗口，false 该记账单没有打开的窗口</returns>
        public static bool ActivateInstance(string creditBillId)
        {
            return activateInstance<CreditBillInForm>(creditBillId);
        }

        /// <summary>
        /// 只读查看订单的记账单
        /// </summary>
        public void ExecuteViewFromOrder(CreditBill creditBill)
        {
            showModeless(creditBill, EditMode.View);
        }

        /// <summary>
        /// 编辑订单的记账单（模态）。The bill is already attached to its order; false means it was
        /// never saved, and the caller detaches it again.
        /// </summary>
        public bool ExecuteEditFromOrder(CreditBill creditBill)
        {
            return showModal(creditBill, EditMode.Edit);
        }

        /// <summary>
        /// 编辑并审核订单的记账单
        /// </summary>
        public void ExecuteAuditFromOrder(CreditBill creditBill)
        {
            showModeless(creditBill, EditMode.Audit);
        }

        protected override string BillCaption
        {
            get { return "应收记账单"; }
        }

        protected override bool CanAudit
        {
            get { return true; }
        }

        protected override double MaxCreditAmount
        {
            // The order counts this bill's amount as 已记账, so its 未收 plus that amount is what the
            // order can take on credit.
            get
            {
                Order order = _creditBill.Order;
                return order == null ? double.MaxValue : order.未收 + _creditBill.CreditAmount;
            }
        }

        protected override string CreateOperationType
        {
            get { return KeyOperationType.CreateCreditBill; }
        }

        protected override string EditOperationType
        {
            get { return KeyOperationType.EditCreditBill; }
        }

        /// <summary>
        /// The order's state is logged first, then the bill, then the order row with its new
        /// 已记账 total.
        /// </summary>
        protected override void saveWithParent()
        {
            Order order = _creditBill.Order;
            if (order != null)
            {
                _db.SaveOrderState(order);
            }
            _db.SaveCreditBill(_creditBill);
            if (order != null)
            {
                _db.SaveOrder(order);
            }
        }

        protected override void printPreview()
        {
            var def = ReportManager.SelectReportPrompt<CreditBillReport>();
            if (def != null)
                ReportManager.ShowPreview(def, _creditBill);
        }

        protected override void print()
        {
            var def = ReportManager.SelectReportPrompt<CreditBillReport>();
            if (def != null)
                ReportManager.ShowPrintDialog(def, _creditBill);
        }

        protected override void designReport()
        {
            var def = ReportManager.SelectCustomReportPrompt<CreditBillReport>();
            if (def != null)
                ReportManager.ShowDesignForm(def, _creditBill);
        }
    }
}
