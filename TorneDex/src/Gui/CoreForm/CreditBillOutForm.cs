using EvmeZa;
using GalvaDor.Core;
using TorneDex.Reports;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 应付记账单：外协应付记账，查看、编辑与打印
    /// </summary>
    public class CreditBillOutForm : CreditBillForm
    {
        /// <summary>
        /// 激活已打开的应付记账单窗口
        /// </summary>
        /// <returns>true 已激活打开的窗口，false 该记账单没有打开的窗口</returns>
        public static bool ActivateInstance(string creditBillId)
        {
            return activateInstance<CreditBillOutForm>(creditBillId);
        }

        /// <summary>
        /// 编辑外协单的应付记账单（模态）。false means the bill was never saved, and the caller
        /// detaches it from the task again.
        /// </summary>
        public bool ExecuteEditFromOutSourcedTask(CreditBill creditBill)
        {
            return showModal(creditBill, EditMode.Edit);
        }

        /// <summary>
        /// 只读查看外协单的应付记账单
        /// </summary>
        public void ExecuteViewFromOutSourcedTask(CreditBill creditBill)
        {
            showModeless(creditBill, EditMode.View);
        }

        protected override string BillCaption
        {
            get { return "应付记账单"; }
        }

        protected override double MaxCreditAmount
        {
            // The task counts this bill's amount as paid, so its unpaid amount plus that amount is
            // what can be put on credit.
            get
            {
                OutSourcedTask task = _creditBill.OutSourcedTask;
                return task == null ? double.MaxValue : task.UncollectedAmount + _creditBill.CreditAmount;
            }
        }

        protected override string CreateOperationType
        {
            get { return KeyOperationType.CreateCreditBillOut; }
        }

        protected override string EditOperationType
        {
            get { return KeyOperationType.EditCreditBillOut; }
        }

        protected override void saveWithParent()
        {
            OutSourcedTask task = _creditBill.OutSourcedTask;
            _db.SaveCreditBill(_creditBill);
            if (task != null)
            {
                _db.SaveOutSourceState(task);
            }
        }

        protected override void printPreview()
        {
            var def = ReportManager.SelectReportPrompt<OutCreditBillReport>();
            if (def != null)
                ReportManager.ShowPreview(def, _creditBill);
        }

        protected override void print()
        {
            var def = ReportManager.SelectReportPrompt<OutCreditBillReport>();
            if (def != null)
                ReportManager.ShowPrintDialog(def, _creditBill);
        }

        protected override void designReport()
        {
            var def = ReportManager.SelectCustomReportPrompt<OutCreditBillReport>();
            if (def != null)
                ReportManager.ShowDesignForm(def, _creditBill);
        }
    }
}
