/*
 * Shows one credit bill in a ribbon window, lets the user edit its amount, time, handlers and
 * remark, and saves, audits or unaudits it together with its parent. A subclass opens the window
 * through showModal or showModeless, which store the bill and mode and call bind to fill the
 * editors. From then on, user edits mark the form modified and refresh the commands through
 * invalidateStates. Every command goes through saveBill, which validates, copies the editors into
 * the bill, sets or clears the audit fields and runs saveWithParent inside a database transaction,
 * putting the bill's values back if that throws.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Util;
using TorneDex.Database;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 记账单界面：应收（CreditBillInForm）与应付（CreditBillOutForm）共用的编辑、审核、打印部分。
    /// The fields and print commands follow SmallCreditBillForm; the bill is shown from its order or
    /// outsourced task, and the subclass saves it together with that parent.
    /// </summary>
    public abstract partial class CreditBillForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Only View is ever tested by the shown code: it makes the editors read-only and hides
        /// save and audit. Edit and Audit behave alike here.
        /// </summary>
        protected enum EditMode
        {
            /// <summary>只读查看</summary>
            View,

            /// <summary>编辑（未审核时）</summary>
            Edit,

            /// <summary>编辑并审核</summary>
            Audit,
        }

        /// <summary>
        /// One database handle serves the employee list, the permission-change event and the save
        /// transaction.
        /// </summary>
        protected readonly EvmeZa _db = DbManager.Database;
        protected readonly log4net.ILog _log;
        protected CreditBill _creditBill;
        /// <summary>
        /// Stays View until open stores the caller's mode, so a permission event that arrives
        /// earlier leaves everything read-only.
        /// </summary>
        private EditMode _mode = EditMode.View;
        /// <summary>
        /// Set by any user edit and cleared only after a successful commit. Together with a missing
        /// id, it decides whether save is enabled.
        /// </summary>
        private bool _isModified;
        /// <summary>
        /// True while bind writes into the editors, so editor_EditValueChanged ignores those writes
        /// instead of marking the bill modified.
        /// </summary>
        private bool _isBinding;
        private readonly DXValidationProvider _validationProvider = new AutoTooltipValidationProvider();

        protected CreditBillForm()
        {
            // GetType gives the runtime subclass, so log entries carry the concrete form's name.
            _log = log4net.LogManager.GetLogger(GetType());
            InitializeComponent();

            _handledByEdit.fillCombo(_db.LoadSafeEmployees().Select(employee => employee.Name));
            setupValidationRules();

            _saveCmd.ItemClick += _saveCmd_ItemClick;
            _auditCmd.ItemClick += _auditCmd_ItemClick;
            _unauditCmd.ItemClick += _unauditCmd_ItemClick;
            _printPreviewCmd.ItemClick += (sender, e) => printPreview();
            _printCmd.ItemClick += (sender, e) => print();
            _designReportCmd.ItemClick += (sender, e) => designReport();

            // These five editors are the only editable fields. invalidateStates makes the same
            // list read-only, so the two lists must stay in step.
            foreach (BaseEdit editor in new BaseEdit[] { _amountEdit, _creditTimeEdit, _handledByEdit, _clientHandleEdit, _remarkEdit })
            {
                editor.EditValueChanged += editor_EditValueChanged;
            }

            // Keeps the commands in step with permission changes while the window is open.
            _db.SecurityStrategyChanged += invalidateStates;
            // Unsubscribes on close so the database event stops calling into a closed form.
            FormClosed += (sender, e) => _db.SecurityStrategyChanged -= invalidateStates;
        }

        #region 子类提供

        /// <summary>“应收记账单”或“应付记账单”</summary>
        protected abstract string BillCaption { get; }

        /// <summary>审核只对应收记账单开放</summary>
        protected virtual bool CanAudit
        {
            // The default hides both audit commands; a subclass returns true to offer them.
            get { return false; }
        }

        /// <summary>
        /// The highest amount the parent can take on credit: what it still lacks, plus what this bill
        /// already holds.
        /// </summary>
        protected abstract double MaxCreditAmount { get; }

        /// <summary>
        /// Writes the bill and its parent inside the open transaction.
        /// </summary>
        protected abstract void saveWithParent();

        /// <summary>
        /// Passed to BeginTransaction on a plain save: the create type while the bill has no id,
        /// the edit type once it has one.
        /// </summary>
        protected abstract string CreateOperationType { get; }

        protected abstract string EditOperationType { get; }

        protected abstract void printPreview();

        protected abstract void print();

        protected abstract void designReport();

        #endregion

        #region 打开

        /// <summary>
        /// The open window of the given form type that shows the bill with this id is brought
        /// forward; a bill not yet saved (no id) never matches.
        /// </summary>
        protected static bool activateInstance<T>(string creditBillId) where T : CreditBillForm
        {
            // A null or empty id returns false at once, so the caller opens a new window for an
            // unsaved bill.
            if (string.IsNullOrEmpty(creditBillId))
            {
                return false;
            }
            // Only windows already showing a bill are compared, by exact string equality of the
            // id. The first match is brought forward.
            T form = UiUtil.FindForms<T>().FirstOrDefault(f => f._creditBill != null && creditBillId.Equals(f._creditBill.Id));
            if (form != null)
            {
                UiUtil.RestoreAndSetForeground(form);
            }
            return form != null;
        }

        /// <summary>
        /// Modal. True when the bill is in the database as the window closes: saved here, or saved
        /// before it was opened.
        /// </summary>
        protected bool showModal(CreditBill bill, EditMode mode)
        {
            open(bill, mode);
            ShowDialog();
            // Reads the same bill object the window edited, so an id it gained during the dialog
            // counts as saved.
            return !string.IsNullOrEmpty(bill.Id);
        }

        protected void showModeless(CreditBill bill, EditMode mode)
        {
            open(bill, mode);
            Show();
        }

        /// <summary>
        /// bind must come after both assignments, because it reads _creditBill and its closing
        /// invalidateStates reads _mode.
        /// </summary>
        private void open(CreditBill bill, EditMode mode)
        {
            _creditBill = bill;
            _mode = mode;
            bind();
        }

        #endregion

        #region 命令

        private void _saveCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The operation type is chosen from the id at click time. A second save of the same
            // window records the edit type once the bill has an id.
            string operationType = string.IsNullOrEmpty(_creditBill.Id) ? CreateOperationType : EditOperationType;
            saveBill(operationType, null);
        }

        private void _auditCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Checked again at click time, because permission can change while the window is open.
            if (!SecurityStrategy.IsGranted(GlobalAccess.AuditCredit))
            {
                UiUtil.mbError(this, "当前账号没有记账审核权限", "错误");
                return;
            }
            // The fields shown are saved with the audit, in the same transaction.
            saveBill(KeyOperationType.AuditCreditBill, true);
        }

        private void _unauditCmd_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!SecurityStrategy.IsGranted(GlobalAccess.AuditCredit))
            {
                UiUtil.mbError(this, "当前账号没有记账审核权限", "错误");
                return;
            }
            // Only the person recorded as auditor may take the audit back.
            if (_creditBill.AuditBy != LoginInfo.Instance.Name)
            {
                UiUtil.mbError(this, "审核操作人不一致，不能撤销", "错误");
                return;
            }
            // Passing false clears the audit fields. The editor contents are written in the same
            // save.
            saveBill(KeyOperationType.UnAuditCreditBill, false);
        }

        /// <summary>
        /// Copies the editors into the bill, sets or clears the audit when asked, and saves the bill
        /// with its parent in one transaction. On failure the bill gets its former values back.
        /// </summary>
        private bool saveBill(string operationType, bool? audit)
        {
            // A failed validation returns before the bill is touched, so nothing needs restoring.
            if (!_validationProvider.Validate())
            {
                return false;
            }
            double amount = Convert.ToDouble(_amountEdit.EditValue);
            // Example: the parent lacks 300 and the bill already holds 200, so the maximum is 500.
            // Entering 600 is refused; entering 500 goes on.
            if (amount.isGreaterThan(MaxCreditAmount))
            {
                UiUtil.mbError(this, string.Format("记账金额不能超过 {0:n2} 元（单据未结金额）", MaxCreditAmount), "错误");
                return false;
            }
            // Example: 150 already collected, so entering 100 is refused. The bill never records
            // less than has been settled against it.
            if (amount.isLessThan(_creditBill.CollectedAmount))
            {
                UiUtil.mbError(this, string.Format("记账金额不能少于已结算的 {0:n2} 元", _creditBill.CollectedAmount), "错误");
                return false;
            }

            // Snapshot taken before prepareSave and the audit changes, so restore can undo both.
            // The auditor name is kept separately, and restore reads that copy.
            var former = (CreditBill)_creditBill.Clone();
            string formerAuditBy = _creditBill.AuditBy;
            // Runs before the audit branch, so audit and unaudit also save whatever the editors
            // hold.
            prepareSave(amount);
            // A null audit (plain save) leaves the audit fields as they were. The audit time comes
            // from LoginInfo's system time.
            if (audit == true)
            {
                _creditBill.IsAudited = true;
                _creditBill.AuditBy = LoginInfo.Instance.Name;
                _creditBill.AuditTime = LoginInfo.Instance.SystemDateTime;
            }
            else if (audit == false)
            {
                _creditBill.IsAudited = false;
                _creditBill.AuditBy = "";
                _creditBill.AuditTime = null;
            }

            bool succeed = true;
            UiUtil.showWaitForm(this);
            // saveWithParent writes inside this transaction. Commit reads _creditBill.Id only
            // after saveWithParent has run.
            _db.BeginTransaction(operationType, _creditBill);
            try
            {
                saveWithParent();
                _db.Commit(_creditBill.Id);
                // Reached only after a successful commit. On failure the flag stays set, so save
                // remains enabled.
                _isModified = false;
            }
            catch (Exception ex)
            {
                succeed = false;
                UiUtil.hideWaitForm(this);
                // Rolls back the database first, then restores the in-memory bill, so both return
                // to their state before the click.
                _db.Rollback();
                restore(former, formerAuditBy);
                _log.Error("保存记账单失败", ex);
                UiUtil.mbError(this, ex.Message, "保存记账单失败");
            }
            finally
            {
                UiUtil.hideWaitForm(this);
            }
            // Runs on success and failure alike. After a failure the editors show the restored
            // values, replacing what the user typed.
            bind();
            return succeed;
        }

        /// <summary>
        /// An empty date editor gives a null credit time. Both names are trimmed, while the remark
        /// is kept exactly as typed.
        /// </summary>
        private void prepareSave(double amount)
        {
            _creditBill.CreditAmount = amount;
            _creditBill.CreditTime = _creditTimeEdit.EditValue == null ? (DateTime?)null : _creditTimeEdit.DateTime;
            _creditBill.HandledBy = _handledByEdit.Text.Trim();
            _creditBill.ClientHanlde = _clientHandleEdit.Text.Trim();
            _creditBill.Remark = _remarkEdit.Text;
        }

        /// <summary>
        /// Puts back only the fields that prepareSave and the audit branches change; the id and
        /// parent fields are untouched.
        /// </summary>
        private void restore(CreditBill former, string formerAuditBy)
        {
            _creditBill.CreditAmount = former.CreditAmount;
            _creditBill.CreditTime = former.CreditTime;
            _creditBill.HandledBy = former.HandledBy;
            _creditBill.ClientHanlde = former.ClientHanlde;
            _creditBill.Remark = former.Remark;
            _creditBill.IsAudited = former.IsAudited;
            _creditBill.AuditBy = formerAuditBy;
            _creditBill.AuditTime = former.AuditTime;
        }

        #endregion

        #region 界面

        private void setupValidationRules()
        {
            // saveBill checks these rules through Validate before any other step.
            _validationProvider.SetValidationRule(_amountEdit, new GreaterThanZeroValidationRule
            {
                ErrorText = "“记账金额”必须为合法浮点数值且大于零"
            });
            _validationProvider.SetValidationRule(_handledByEdit, new NotNullOrEmptyValidationRule
            {
                ErrorText = "“经手人”必须填写"
            });
        }

        /// <summary>
        /// Reacts only to user edits, because bind raises _isBinding around its own writes.
        /// </summary>
        private void editor_EditValueChanged(object sender, EventArgs e)
        {
            if (!_isBinding)
            {
                _isModified = true;
                invalidateStates();
            }
        }

        /// <summary>
        /// Shows the bill and its parent in the editors.
        /// </summary>
        private void bind()
        {
            // Set inside try/finally so an exception in bind cannot leave later user edits
            // ignored.
            _isBinding = true;
            try
            {
                _parentIdEdit.EditValue = _creditBill.ParentId;
                _parentNameEdit.EditValue = _creditBill.ParentName;
                _partyEdit.EditValue = _creditBill.ClientOrSupplier;
                _contactEdit.EditValue = _creditBill.ParentContactName;
                // Placeholder text for a bill without an id; invalidateStates marks the title as
                // new in that case.
                _idEdit.EditValue = string.IsNullOrEmpty(_creditBill.Id) ? "（保存后生成）" : _creditBill.Id;
                _typeEdit.EditValue = _creditBill.TransferAccountType;
                _amountEdit.EditValue = _creditBill.CreditAmount;
                _creditTimeEdit.EditValue = _creditBill.CreditTime;
                _handledByEdit.EditValue = _creditBill.HandledBy;
                _clientHandleEdit.EditValue = _creditBill.ClientHanlde;
                // Settled and open amounts are display-only text with two decimals and group
                // separators.
                _collectedEdit.EditValue = _creditBill.CollectedAmount.ToString("n2");
                _uncollectedEdit.EditValue = _creditBill.UncollectedAmount.ToString("n2");
                _auditStateEdit.EditValue = _creditBill.IsAudited ? "已审核" : "未审核";
                _auditByEdit.EditValue = _creditBill.AuditBy;
                _auditTimeEdit.EditValue = _creditBill.AuditTime.HasValue
                    ? _creditBill.AuditTime.Value.ToString("yyyy-MM-dd HH:mm") : "";
                _remarkEdit.EditValue = _creditBill.Remark;
            }
            finally
            {
                _isBinding = false;
            }
            // Called once after the flag is cleared, so the commands match the freshly bound bill.
            invalidateStates();
        }

        /// <summary>
        /// An audited bill, or one opened for viewing, is read-only; print needs a saved bill.
        /// </summary>
        private void invalidateStates()
        {
            // _creditBill can still be null if a permission event arrives before open. It then
            // counts as new and unaudited.
            bool isNew = string.IsNullOrEmpty(_creditBill == null ? null : _creditBill.Id);
            bool isAudited = _creditBill != null && _creditBill.IsAudited;
            bool editable = _mode != EditMode.View && !isAudited;

            // Example: a new bill gives the caption plus "：新建". A saved bill in View mode gives
            // the caption, "：", its id and "（只读）".
            Text = string.Format("{0}{1}{2}", BillCaption,
                isNew ? "：新建" : "：" + _creditBill.Id,
                _mode == EditMode.View ? "（只读）" : isAudited ? "（已审核）" : "");

            foreach (var editor in new BaseEdit[] { _amountEdit, _creditTimeEdit, _handledByEdit, _clientHandleEdit, _remarkEdit })
            {
                editor.Properties.ReadOnly = !editable;
            }

            // Save needs an editable bill that is either unsaved or changed. Audit stays enabled
            // even without changes.
            _saveCmd.Enabled = editable && (isNew || _isModified);
            _auditCmd.Enabled = editable;
            // Unaudit is enabled only for an audited bill outside View mode, where audit itself is
            // disabled.
            _unauditCmd.Enabled = _mode != EditMode.View && isAudited;
            _printPreviewCmd.Enabled = !isNew;
            _printCmd.Enabled = !isNew;
            _designReportCmd.Enabled = !isNew;

            bool canSave = _mode != EditMode.View;
            // Enabled and visible are separate. The audit commands appear only when the subclass
            // allows auditing, the mode is not View and the user holds audit access. The group
            // hides when none of its items are visible.
            bool canAudit = CanAudit && canSave && SecurityStrategy.IsGranted(GlobalAccess.AuditCredit);
            _saveCmd.show(canSave);
            _auditCmd.show(canAudit);
            _unauditCmd.show(canAudit);
            _czRibbonGroup.showIfAnyItemLinkVisible();

            // Print commands are shown to users with print access but enabled only once the bill
            // has an id.
            bool canPrint = SecurityStrategy.IsGranted(GlobalAccess.Print);
            _printPreviewCmd.show(canPrint);
            _printCmd.show(canPrint);
            _designReportCmd.show(canPrint);
            _dyRibbonGroup.showIfAnyItemLinkVisible();
        }

        #endregion
    }
}
