/*
 * Dialog for one cash payment (CashBill) made against an outsourced task. It either creates a new
 * bill already attached to its task or shows a stored one. Both entry points bind _cashBill and
 * its task to the two BindingSources, start the EditorWatcher, and call setCreating. After that,
 * invalidateStates derives the title, button and editor states from the creating, exclusive and
 * modified flags and from the bill's transient and finished state. Saving and deleting each run in
 * one database transaction and undo their in-memory flag changes on failure. Exclusive access
 * comes through NetClient OpenData and is released on close, and its callbacks are marshalled to
 * the UI thread with Invoke.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using GalvaDor.Core;
using EvmeZa;

using log4net;

using DevExpress.XtraEditors.DXErrorProvider;
using TorneDex.Database;
using TorneDex.Net;
using GalvaDor.Util;
using GalvaDor.Net;
using TorneDex.Reports;
using TorneDex.Util;
using Newtonsoft.Json;
using System.Runtime;
using DevExpress.XtraGrid.Columns;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// Dialog for one outsourced-task cash payment (现付单). A bill is edited only while this form
    /// holds exclusive access to its id on the server; otherwise the form is read-only.
    /// </summary>
    public class CashOutBillForm: DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region ui fields

        private System.ComponentModel.IContainer components;
        DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
            DevExpress.XtraBars.BarButtonItem _saveAndCompleteAction;
            DevExpress.XtraBars.BarButtonItem _deleteAction;
            DevExpress.XtraBars.BarButtonItem _jiZhangCmd;
            DevExpress.XtraBars.BarButtonItem _jieSuanCmd;
            DevExpress.XtraBars.BarButtonItem _feiDanCmd;
            DevExpress.XtraBars.BarButtonItem _printPreviewAction;
            DevExpress.XtraBars.BarButtonItem _printAction;
            DevExpress.XtraBars.BarButtonItem _openAttachFolderCmd;
            DevExpress.XtraBars.BarButtonItem _designReportAction;
            DevExpress.XtraBars.Ribbon.RibbonPage _homeRibbonPage;
            DevExpress.XtraBars.Ribbon.RibbonPageGroup _basicRibbonGroup;
            DevExpress.XtraBars.Ribbon.RibbonPageGroup _printRibbonGroup;
        DevExpress.XtraLayout.LayoutControl _centralLayout;
            DevExpress.XtraEditors.TextEdit _amountEdit;
            DevExpress.XtraEditors.DateEdit _timeEdit;
            DevExpress.XtraEditors.ComboBoxEdit _handledByEdit;
            DevExpress.XtraEditors.TextEdit _nameEdit;
            DevExpress.XtraLayout.LayoutControlGroup _centralLayoutGroup;
                DevExpress.XtraLayout.LayoutControlItem _nameItem;
                DevExpress.XtraLayout.LayoutControlItem _handledByItem;
                DevExpress.XtraLayout.LayoutControlItem _timeItem;
                DevExpress.XtraLayout.LayoutControlItem _amountEditItem;
                 DevExpress.XtraEditors.MemoEdit _remarkEdit;
                 DevExpress.XtraLayout.LayoutControlItem _remarkItem;
                DevExpress.XtraEditors.ComboBoxEdit _financialTargetEdit;
                 DevExpress.XtraLayout.LayoutControlItem _financialTargetItem;
                DevExpress.XtraEditors.ComboBoxEdit _payMethodEdit;
                 DevExpress.XtraLayout.LayoutControlItem _payMethodItem;
                DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
                    DevExpress.XtraEditors.TextEdit _ostUncollectedAmountEdit;
                    DevExpress.XtraLayout.LayoutControlItem _ostUncollectedAmountEditItem;

        DevExpress.XtraBars.BarButtonItem _saveAction;
        #endregion
        private const string WINDOW_TITLE = "外协现付";

        private readonly EditorWatcher _editorWatcher;
        /// <summary>
        /// The shared database, taken when the form is constructed.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;

        /// <summary>
        /// Replaced in the object initializers of PerformCreate and PerformView before anything is
        /// bound.
        /// </summary>
        private CashBill _cashBill = new CashBill();
        /// <summary>
        /// Starts true. For a viewed bill the OpenData reply sets the real value, while a new bill
        /// keeps true and is therefore editable.
        /// </summary>
        private bool _isExclusive = true;
        /// <summary>
        /// Changed after construction only through setCreating, so the title and buttons follow.
        /// </summary>
        private bool _isCreating = true;
        /// <summary>
        /// Set by the editor watcher on any change. It is cleared after a successful save and by
        /// the OpenData reply.
        /// </summary>
        private bool _isModified;

        private AutoTooltipValidationProvider _validationProvider;
        private System.Windows.Forms.BindingSource _cashBillBindingSource;
        private DevExpress.XtraEditors.TextEdit _ostSupplierEdit;
        private DevExpress.XtraEditors.TextEdit _ostEdit;
        private DevExpress.XtraLayout.LayoutControlItem _ostEditItem;
        private DevExpress.XtraLayout.LayoutControlItem _ostSupplierEditItem;
        private DevExpress.XtraEditors.TextEdit _ostCollectedAmountEdit;
        private DevExpress.XtraLayout.LayoutControlItem _ostCollectedAmountEditItem;
        private DevExpress.XtraEditors.TextEdit _supposedAmountEdit;
        private DevExpress.XtraLayout.LayoutControlItem _supposedAmountEditItem;
        private System.Windows.Forms.BindingSource _outSourcedTaskBindingSource;

        private readonly ILog _log
            = LogManager.GetLogger(typeof(CashOutBillForm));

        public CashOutBillForm()
        {
            // Built before InitializeComponent; watchModifications gives it the editors later.
            _editorWatcher = new EditorWatcher();
            
            InitializeComponent();
            setupUi();

            // 授权
            Load += (sender, e) => {
                applySecurityStrategy();
            };
            // Stays attached until Closed removes it, so a permission change while the form is
            // open updates the buttons.
            _db.SecurityStrategyChanged += applySecurityStrategy;

            // The pay-method handler is attached only once the form is shown, then run once by
            // hand. That one call fills the account combo with the list for the bound pay method
            // and reselects the bill's own account.
            Shown += (sender, e) =>
            {
                _payMethodEdit.EditValueChanged += _payMethodEdit_EditValueChanged;
                _payMethodEdit_EditValueChanged(this, null);
            };

            Closed += (sender, args) => {
                _db.SecurityStrategyChanged -= applySecurityStrategy;
                // Only an exclusive holder releases the server-side open marker on the bill id; a
                // read-only viewer leaves it to its owner.
                if (_isExclusive) {
                    NetClient.Instance.CloseData(_cashBill.Id, null);
                }
            };
        }

        // 创建新的现付单。ownerTask是必须传进来的。
        public static bool PerformCreate(OutSourcedTask ownerTask)
        {
            // Both amounts start at the task's unpaid total. For example, a task with 600 unpaid
            // starts the bill at 600 due and 600 paid. The account defaults to the first cash box,
            // or null if there is none.
            var fCashBill = new CashOutBillForm()
            {
                _cashBill = new CashBill()
                {
                    Name = "外协现付",
                    CashflowDirection = CashflowDirection.Out,
                    TransferAccountType = "外协支付",
                    PayMethod = "现金",
                    FinancialTarget = CashCollect.Instance.AllCashBoxes.FirstOrDefault(),
                    SupposedAmount = ownerTask.UncollectedAmount,
                    ActualAmount = ownerTask.UncollectedAmount
                }
            };

            // The bill is attached to the task before showing, so the task bindings below have
            // data. If the dialog closes with the bill still unsaved, it is detached again so the
            // task gets no stray bill.
            ownerTask.AddCashBill(fCashBill._cashBill);
            
            fCashBill._cashBillBindingSource.DataSource = fCashBill._cashBill;
            fCashBill._outSourcedTaskBindingSource.DataSource = fCashBill._cashBill.OutSourcedTask;
            // setCreating runs after binding, because invalidateStates reads the bill and its
            // task.
            fCashBill.setCreating(true);
            fCashBill.watchModifications();
            // Modal, so the transient check below runs only after the dialog has closed.
            fCashBill.ShowDialog();

            if (fCashBill._cashBill.Persistence.IsTransient) {
                ownerTask.RemoveCashBill(fCashBill._cashBill);
            }

            // Returns true only when the bill was persisted.
            return !fCashBill._cashBill.Persistence.IsTransient;
        }

        // 查看现付单。
        public static void PerformView(string cashBillId)
        {
            // A missing id returns without opening anything.
            var cashBill = DbManager.Database.LoadCashBill(cashBillId);
            if (cashBill == null) return;

            // A bill already open in this process is brought forward rather than opened a second
            // time.
            var reused = UiUtil.ReuseExistingFormInstance<CashOutBillForm>((view) => {
                return view._cashBill != null
                    && view._cashBill.Id != null
                    && view._cashBill.Id.Equals(cashBill.Id);
            });
            if (!reused)
            {
                // Treated as exclusive until the server replies; this form is modeless.
                var fCashBill = new CashOutBillForm()
                {
                    _cashBill = cashBill,
                    _isCreating = false,
                    _isExclusive = true
                };

                fCashBill._cashBillBindingSource.DataSource = fCashBill._cashBill;
                fCashBill._outSourcedTaskBindingSource.DataSource = fCashBill._cashBill.OutSourcedTask;
                fCashBill.setCreating(false);
                fCashBill.watchModifications();
                // Shown before the lock request, so the window appears at once and its title
                // changes when the reply arrives.
                fCashBill.Show();
                // The server's reply decides exclusive or read-only. It is applied through Invoke
                // because the callback is not on the UI thread. The modified flag is cleared so
                // the title and buttons show the loaded state.
                NetClient.Instance.OpenData(fCashBill._cashBill.Id, (NetMessage response) => {
                    fCashBill._isExclusive = response.Success;
                    fCashBill._isModified = false;
                    fCashBill.Invoke(new Action(fCashBill.invalidateStates));
                });
            }
        }

        #region Ribbonのアイテム
        private void _saveAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Continues only when this form holds exclusive access.
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) return;

            // Only an unsaved, modified bill gets this far, because invalidateStates disables Save
            // otherwise.
            var saved = saveCashBill();
            if (saved && _isCreating)
            {
                // After the first save the new id is claimed on the server and the form switches
                // from creating to viewing.
                NetClient.Instance.OpenData(_cashBill.Id, (NetMessage response) => {
                    _isExclusive = response.Success;
                    Invoke(new Action(() => {
                        setCreating(false);
                    }));
                });
            }
        }

        /// <summary>
        /// Saves the bill, and optionally finishes the owner task, in one transaction. If it fails,
        /// IsReceived and IsFinished are set back so the objects in memory match the rolled-back
        /// data. Returns false when validation or saving fails.
        /// </summary>
        private bool saveCashBill(bool setsOwnerTaskAsFinished = false)
        {
            // A failed validation returns before the transaction starts, so nothing needs undoing.
            if (!validate()) return false;
                        
            bool success = true;

            var ownerTask = _cashBill.OutSourcedTask;
            // Disabled for the duration of the save. The catch turns it back on, and on success
            // setModified(false) recomputes it.
            _saveAction.Enabled = false;
            UiUtil.showWaitForm(this);
            // The transaction is tagged with the operation kind and the bill.
            _db.BeginTransaction(KeyOperationType.CreateCashBillOut, _cashBill);
            try {
                // These flags are set inside the try block so the catch can undo them together
                // with the rollback.
                _cashBill.IsReceived = true;
                // Copies the paid amount as it stands at save time.
                _cashBill.CashOfActualAmount = _cashBill.ActualAmount;

                _db.SaveCashBill(_cashBill);
                if (ownerTask != null) {
                    if (setsOwnerTaskAsFinished) {
                        ownerTask.IsFinished = true;
                        _db.SaveOutSourcedTask(ownerTask);
                    }
                }
                // The task state is saved whether or not the task is being finished.
                _db.SaveOutSourceState(ownerTask);
                _db.Commit(_cashBill.Id);
                // Clearing the flag refreshes the buttons. An unmodified, saved bill can no longer
                // be saved again.
                setModified(false);
            } catch (Exception ex) {
                _cashBill.IsReceived = false;
                if(ownerTask != null) {
                    if (setsOwnerTaskAsFinished) {
                        ownerTask.IsFinished = false;
                    }
                }
                success = false;
                _saveAction.Enabled = true;
                UiUtil.hideWaitForm(this);
                // Rolled back after the in-memory flags have been restored.
                _db.Rollback();
                _log.Error("保存现付单失败", ex);
                // The error is logged and shown, and the method returns false so that callers skip
                // the server claim.
                UiUtil.mbError(this, ex.Message, "保存现付单失败");
            } finally {
                UiUtil.hideWaitForm(this);
            }

            return success;
        }

        private void _saveAndCompleteAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) return;
            // Validation runs before the prompt so the remainder below is based on a valid amount.
            if (!validate()) return;

            // Without an owner task the prompt is skipped and the bill is saved directly.
            var ownerTask = _cashBill.OutSourcedTask;
            if (ownerTask != null) {
                // The remainder left unpaid after this payment. For example, 600 unpaid minus 500
                // paid leaves 100, so the user must confirm before the task is marked finished
                // anyway.
                var uncollectedAmount = ownerTask.UncollectedAmount - _cashBill.ActualAmount;
                // A remainder of zero or less needs no confirmation; for example, 500 unpaid and
                // 500 paid leaves 0. Answering no saves nothing.
                if (uncollectedAmount.isGreaterThan(0) && !UiUtil.mbYesNo(this, string.Format("关联外协单还有 {0:n2} 元未付，是否保存现付单并完成外协单？", uncollectedAmount), "确认"))
                {
                    return;
                }
            }

            // Passing true marks the task finished inside the same transaction as the bill.
            var saved = saveCashBill(true);
            if (saved && _isCreating)
            {
                NetClient.Instance.OpenData(_cashBill.Id, (NetMessage response) => {
                    _isExclusive = response.Success;
                    Invoke(new Action(() => {
                        setCreating(false);
                    }));
                });
            }
        }

        private void _deleteAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) return;
            // A bill without a task is not deleted here, because the delete routine works through
            // the task.
            if (_cashBill.OutSourcedTask == null) return;

            // The server check passes only when the owner task is not open elsewhere. The callback
            // runs off the UI thread.
            NetClient.Instance.QuestionLock(_cashBill.OutSourcedTask.Id, (NetMessage message) => {
                if (message.Success)
                {
                    var confirmed = false;
                    // Invoke is synchronous, so confirmed is set before it is read on the next
                    // line.
                    Invoke(new Action(() => {
                        confirmed = UiUtil.mbOkCancel(this, "确实要删除该现付单？", "确认");
                    }));
                    // Cancelling the prompt ends the callback with nothing changed.
                    if (!confirmed) return;
                    // Runs on the callback thread. The delete routine marshals the commit and the
                    // close back to the UI thread.
                    deleteCashBillOfOutSourcedTask();
                }
                else
                {
                    Invoke(new Action(() => {
                        UiUtil.mbError(this, "当前现付单所属外协单处于打开状态无法删除", "错误");
                    }));
                }
            });
        }

        private void _printPreviewAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null pick means the user backed out, and nothing is shown.
            var targetReport = ReportManager.SelectReportPrompt<OutCashBillReport>();
            if (targetReport != null)
            {
                ReportManager.ShowPreview<CashBill>(targetReport, _cashBill);
                // Re-runs invalidateStates, so the title shows the bill's current PrintCount.
                invalidateStates();
            }
        }

        private void _printAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var targetReport = ReportManager.SelectReportPrompt<OutCashBillReport>();
            if (targetReport != null)
            {
                ReportManager.ShowPrintDialog<CashBill>(targetReport, _cashBill);
                invalidateStates();
            }
        }

        private void _designReportAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Design uses the custom-report picker, unlike preview and print.
            var targetReport = ReportManager.SelectCustomReportPrompt<OutCashBillReport>();
            if (targetReport != null)
            {
                ReportManager.ShowDesignForm<CashBill>(targetReport, _cashBill);
                invalidateStates();
            }
        }
        #endregion

        #region ui events handlers

        private class NameValidationRule : ValidationRule
        {
            public NameValidationRule()
            {
                ErrorText = string.Format("【支出名目】为必填项");
                ErrorType = ErrorType.Critical;
            }

            /// <summary>
            /// An empty or null name fails. A value that cannot be converted to text also fails
            /// instead of throwing.
            /// </summary>
            public override bool Validate(System.Windows.Forms.Control control, object value)
            {
                string st;
                try
                {
                    st = Convert.ToString(value);
                }
                catch { return false; }

                return !string.IsNullOrEmpty(st);
            }
        }

        private class AmountValidationRule : ValidationRule
        {
            public AmountValidationRule()
            {
                ErrorText = "【本次现付】应大于零且小于等于【本次应付】";
                ErrorType = ErrorType.Critical;
            }

            /// <summary>
            /// Valid only when 0 &lt; amount &lt;= SupposedAmount. With 600 due, 0 and 600.01 fail
            /// and 600 passes. Non-numeric input fails.
            /// </summary>
            public override bool Validate(System.Windows.Forms.Control control, object value)
            {
                double amount;
                try
                {
                    // A null value converts to 0, which then fails the greater-than-zero test
                    // below.
                    amount = Convert.ToDouble(value);
                }
                catch { return false; }

                // SupposedAmount is read from the form that owns the edited control; with no
                // owning form the value fails.
                var form = (CashOutBillForm)control.FindForm();
                if (form == null)
                    return false;

                // The cap is the bill's SupposedAmount, read from the object rather than from the
                // editor text.
                var max = form._cashBill.SupposedAmount;
                if (amount.isGreaterThan(0))
                    return amount.isLessThanOrEqualTo(max);
                else
                    return false;
            }
        }
        #endregion

        private void _payMethodEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Cash lists cash boxes and transfer lists banks. Any other method leaves the current
            // list in place.
            if (PayMethod.IsCash(_payMethodEdit.Text))
            {
                _financialTargetEdit.fillCombo(CashCollect.Instance.AllCashBoxes); // 缺省为库存现金.
            }
            if (PayMethod.IsTransfer(_payMethodEdit.Text))
            {
                _financialTargetEdit.fillCombo(CashCollect.Instance.AllBanks);
            }
            // Reselects the bill's account after the list is refilled, because refilling does not
            // keep the selection.
            _financialTargetEdit.EditValue = _cashBill.FinancialTarget;
        }

        //////////////////////////////////////////////////////////////////////////////

        private void setupUi()
        {
            // settings ui
            {
                // sources
                _saveAction.ItemClick += _saveAction_ItemClick;
                _saveAndCompleteAction.ItemClick += _saveAndCompleteAction_ItemClick;
                _deleteAction.ItemClick += _deleteAction_ItemClick;
                _printPreviewAction.ItemClick += _printPreviewAction_ItemClick;
                _printAction.ItemClick += _printAction_ItemClick;
                _designReportAction.ItemClick += _designReportAction_ItemClick;
                // Both rules are attached here and run together in validate().
                _validationProvider.SetValidationRule(_nameEdit, new NameValidationRule());
                _handledByEdit.EditValue = LoginInfo.Instance.Name;
                // Cleared first, so the combo holds only the list from PayMethod.Method().
                _payMethodEdit.Properties.Items.Clear();
                _payMethodEdit.fillItems(PayMethod.Method());
                _validationProvider.SetValidationRule(_amountEdit, new AmountValidationRule());
            }
        }

        /// <summary>
        /// Every state change goes through here so the title and button states stay in sync.
        /// </summary>
        private void setCreating(bool value)
        {
            _isCreating = value;
            invalidateStates();
        }

        private void setModified(bool value)
        {
            _isModified = value;
            invalidateStates();
        }

        private void invalidateStates()
        {
            if (_isCreating)
            {
                // For example, "* 新建-外协现付" while a new bill has unsaved edits.
                Text = string.Format("{0}新建-{1}",
                    _isModified ? "* " : "", WINDOW_TITLE);
            }
            else
            {
                // For example, "* 查看-外协现付-{id}- [独占]-打印次数[2]". The star marks unsaved edits.
                Text = string.Format("{0}查看-{1}-{2}-{3}-打印次数[{4}]", 
                    _isModified ? "* " : "", 
                    WINDOW_TITLE, 
                    _cashBill.Id, 
                    _isExclusive ? " [独占]" : " [只读]",
                    _cashBill.PrintCount);
            }

            bool notCreating = !_isCreating;
            bool inViewing = notCreating && _isExclusive;
            // A new bill is always editable; an existing one only while held exclusively.
            bool isInEditable = _isCreating ? true : inViewing; // 创建中和查看时的独占状态，可以编辑。
            // Transient means the bill is not yet stored. This, rather than _isCreating, decides
            // whether saving or deleting is offered.
            bool isTransient = _cashBill.Persistence.IsTransient;
            var ownerTask = _cashBill.OutSourcedTask;
            bool isFinished = ownerTask != null && ownerTask.IsFinished;

            // Saving is offered only for an unsaved bill that has been changed and whose task is
            // not finished. A persisted bill cannot be saved again, only deleted.
            _saveAction.Enabled = isInEditable && isTransient && _isModified && !isFinished;
            _saveAndCompleteAction.Enabled = _saveAction.Enabled;
            // Delete is offered only for stored bills that the form may edit.
            _deleteAction.Enabled = isInEditable && !isTransient;
            
            // Preview waits until the edits are saved, so the report shows the stored data.
            _printPreviewAction.Enabled = !_isCreating && !_isModified;
            // Print and design do not wait for unsaved edits, unlike preview.
            _printAction.Enabled = !_isCreating;
            _designReportAction.Enabled = !_isCreating;

            // 打印按钮组是否显示决定于权限。
            var canPrint = SecurityStrategy.IsGranted(GlobalAccess.Print);
            // Repeats the print visibility from applySecurityStrategy, so every state refresh
            // re-applies it. Delete visibility is set only in applySecurityStrategy.
            _printPreviewAction.show(canPrint);
            _printAction.show(canPrint);
            _designReportAction.show(canPrint);
            _printRibbonGroup.showIfAnyItemLinkVisible();
            
            // property sheet
            _nameEdit.setEditable(isFinished ? false : isTransient);
            _payMethodEdit.setEditable(isFinished ? false : isTransient);
            _financialTargetEdit.setEditable(isFinished ? false : isTransient);
            _amountEdit.setEditable(isFinished ? false : isTransient);
            _remarkEdit.setEditable(isFinished ? false : isTransient);
        }

        /// <summary>
        /// Reopens the task, detaches and deletes the bill, and saves the task state, all in one
        /// transaction. On failure the task's original IsFinished value is restored. Requires an
        /// owner task.
        /// </summary>
        private void deleteCashBillOfOutSourcedTask()
        {
            Action action = null;
            var ownerTask = _cashBill.OutSourcedTask;
            // Kept so the catch can put the task's flag back.
            var isFinished = ownerTask.IsFinished;
            // Called from the network callback thread, so only the commit, the close and the error
            // box go through Invoke.
            _db.BeginTransaction(KeyOperationType.DeleteCashBillOut, _cashBill);
            try {
                // Removing a payment reopens the task before it is saved.
                ownerTask.IsFinished = false;
                ownerTask.RemoveCashBill(_cashBill);
                _db.SaveOutSourcedTask(ownerTask);
                _db.DeleteCashBill(_cashBill);
                _db.SaveOutSourceState(ownerTask);
                if (action == null) {
                    action = () => {
                        _db.Commit(_cashBill.Id);
                    };
                }
                // The commit and the close run on the UI thread; the close happens only after the
                // commit has returned.
                Invoke(action);
                Invoke(new Action(Close));
            } catch (Exception ex) {
                ownerTask.IsFinished = isFinished;
                // The rollback is issued from the callback thread.
                _db.Rollback();
                _log.Error("_deleteAction_ItemClick", ex);
                Invoke(new Action(() => {
                    UiUtil.mbError(this, ex.Message, "删除失败");
                }));
            }
        }

        private bool validate()
        {
            // Pending editor input is pushed into the bound objects first, otherwise validation
            // would see stale values.
            this._cashBillBindingSource.EndEdit();
            // Both sources are ended, though only the bill's fields can be edited.
            this._outSourcedTaskBindingSource.EndEdit();

            return this._validationProvider.Validate();
        }

        private void applySecurityStrategy()
        {
            // 打印按钮组是否显示决定于权限。
            var canPrint = SecurityStrategy.IsGranted(GlobalAccess.Print);
            _printPreviewAction.show(canPrint);
            _printAction.show(canPrint);
            _designReportAction.show(canPrint);
            _printRibbonGroup.showIfAnyItemLinkVisible();

            // 删除
            var deletePermission
                = SecurityStrategy.GetObjectPermission(typeof(CashBill));
            // Visibility follows the CashBill object permission, while invalidateStates only
            // enables or disables the button.
            _deleteAction.show(deletePermission.CanDelete);
        }

        private void watchModifications()
        {
            // Handled-by and time are watched as well, though both editors are set read-only in
            // the layout below.
            _editorWatcher.addEditors(new List<DevExpress.XtraEditors.BaseEdit>() {
                _nameEdit,
                _handledByEdit,
                _timeEdit,
                _payMethodEdit,
                _financialTargetEdit,
                _amountEdit,
                _remarkEdit,
            });

            // Any change in a watched editor marks the bill modified. That flag is what enables
            // Save.
            _editorWatcher.onValueChanged += (sender, e) => {
                // setModified also re-runs invalidateStates, which is what turns Save on.
                setModified(true);
            };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and bindings. Each Binding names a property of CashBill or OutSourcedTask as a
        /// string, so those property names must stay in step with the bound types.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashOutBillForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._saveAndCompleteAction = new DevExpress.XtraBars.BarButtonItem();
            this._deleteAction = new DevExpress.XtraBars.BarButtonItem();
            this._jiZhangCmd = new DevExpress.XtraBars.BarButtonItem();
            this._jieSuanCmd = new DevExpress.XtraBars.BarButtonItem();
            this._feiDanCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewAction = new DevExpress.XtraBars.BarButtonItem();
            this._printAction = new DevExpress.XtraBars.BarButtonItem();
            this._openAttachFolderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._designReportAction = new DevExpress.XtraBars.BarButtonItem();
            this._saveAction = new DevExpress.XtraBars.BarButtonItem();
            this._homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._basicRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._printRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._supposedAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._cashBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._ostCollectedAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._outSourcedTaskBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._ostSupplierEdit = new DevExpress.XtraEditors.TextEdit();
            this._ostEdit = new DevExpress.XtraEditors.TextEdit();
            this._ostUncollectedAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._payMethodEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._financialTargetEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._amountEdit = new DevExpress.XtraEditors.TextEdit();
            this._handledByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._nameEdit = new DevExpress.XtraEditors.TextEdit();
            this._timeEdit = new DevExpress.XtraEditors.DateEdit();
            this._centralLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._nameItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._handledByItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._remarkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._timeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._amountEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._payMethodItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._financialTargetItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._ostUncollectedAmountEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._ostCollectedAmountEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._supposedAmountEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._ostEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._ostSupplierEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._supposedAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBillBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostCollectedAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._outSourcedTaskBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostSupplierEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostUncollectedAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostUncollectedAmountEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostCollectedAmountEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._supposedAmountEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostSupplierEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _ribbon
            // 
            this._ribbon.ApplicationButtonAnimationLength = 0;
            this._ribbon.ExpandCollapseItem.Id = 0;
            this._ribbon.ExpandCollapseItem.Name = "";
            this._ribbon.GalleryAnimationLength = 0;
            this._ribbon.GroupAnimationLength = 0;
            this._ribbon.ItemAnimationLength = 0;
            this._ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._ribbon.ExpandCollapseItem,
            this._saveAndCompleteAction,
            this._deleteAction,
            this._jiZhangCmd,
            this._jieSuanCmd,
            this._feiDanCmd,
            this._printPreviewAction,
            this._printAction,
            this._openAttachFolderCmd,
            this._designReportAction,
            this._saveAction});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 14;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._homeRibbonPage});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(676, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _saveAndCompleteAction
            // 
            this._saveAndCompleteAction.Caption = "保存并完成 ";
            this._saveAndCompleteAction.Description = "保存当前现付单，并将相关单据设置为完成";
            this._saveAndCompleteAction.Id = 2;
            this._saveAndCompleteAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this._saveAndCompleteAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveAndCompleteAction.LargeGlyph")));
            this._saveAndCompleteAction.Name = "_saveAndCompleteAction";
            toolTipTitleItem1.Text = "保存并完成 (Ctrl+M)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "保存当前现收单/现付单，并完成关联订单/外协单。";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._saveAndCompleteAction.SuperTip = superToolTip1;
            // 
            // _deleteAction
            // 
            this._deleteAction.Caption = "删除";
            this._deleteAction.Id = 3;
            this._deleteAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteAction.LargeGlyph")));
            this._deleteAction.Name = "_deleteAction";
            // 
            // _jiZhangCmd
            // 
            this._jiZhangCmd.Caption = "记账";
            this._jiZhangCmd.Id = 4;
            this._jiZhangCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jiZhangCmd.LargeGlyph")));
            this._jiZhangCmd.Name = "_jiZhangCmd";
            // 
            // _jieSuanCmd
            // 
            this._jieSuanCmd.Caption = "结算";
            this._jieSuanCmd.Id = 5;
            this._jieSuanCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jieSuanCmd.LargeGlyph")));
            this._jieSuanCmd.Name = "_jieSuanCmd";
            // 
            // _feiDanCmd
            // 
            this._feiDanCmd.Caption = "废单";
            this._feiDanCmd.Id = 6;
            this._feiDanCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_feiDanCmd.LargeGlyph")));
            this._feiDanCmd.Name = "_feiDanCmd";
            // 
            // _printPreviewAction
            // 
            this._printPreviewAction.Caption = "打印预览";
            this._printPreviewAction.Description = "预览报表";
            this._printPreviewAction.Id = 7;
            this._printPreviewAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewAction.LargeGlyph")));
            this._printPreviewAction.Name = "_printPreviewAction";
            toolTipTitleItem2.Text = "预览";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "预览报表";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._printPreviewAction.SuperTip = superToolTip2;
            // 
            // _printAction
            // 
            this._printAction.Caption = "打印";
            this._printAction.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
            this._printAction.Id = 8;
            this._printAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this._printAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printAction.LargeGlyph")));
            this._printAction.Name = "_printAction";
            toolTipTitleItem3.Text = "打印 (Ctrl+P)";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._printAction.SuperTip = superToolTip3;
            // 
            // _openAttachFolderCmd
            // 
            this._openAttachFolderCmd.Caption = "附属文件夹";
            this._openAttachFolderCmd.Id = 10;
            this._openAttachFolderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this._openAttachFolderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_openAttachFolderCmd.LargeGlyph")));
            this._openAttachFolderCmd.Name = "_openAttachFolderCmd";
            toolTipTitleItem4.Text = "附属文件夹 (Ctrl+E)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "通过资源浏览器浏打开关联目录，通过文件操作增加附件";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._openAttachFolderCmd.SuperTip = superToolTip4;
            // 
            // _designReportAction
            // 
            this._designReportAction.Caption = "设计报表";
            this._designReportAction.Description = "在打印前修改报表样式";
            this._designReportAction.Id = 11;
            this._designReportAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this._designReportAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportAction.LargeGlyph")));
            this._designReportAction.Name = "_designReportAction";
            toolTipTitleItem5.Text = "设计报表 (Ctrl+D)";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "在打印前修改报表样式";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._designReportAction.SuperTip = superToolTip5;
            // 
            // _saveAction
            // 
            this._saveAction.Caption = "保存";
            this._saveAction.Id = 12;
            this._saveAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this._saveAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveAction.LargeGlyph")));
            this._saveAction.Name = "_saveAction";
            toolTipTitleItem6.Text = "保存 (Ctrl+S)";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "保存当前现收单/现付单";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this._saveAction.SuperTip = superToolTip6;
            // 
            // _homeRibbonPage
            // 
            this._homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._basicRibbonGroup,
            this._printRibbonGroup});
            this._homeRibbonPage.Name = "_homeRibbonPage";
            this._homeRibbonPage.Text = "现付单";
            // 
            // _basicRibbonGroup
            // 
            this._basicRibbonGroup.ItemLinks.Add(this._saveAction);
            this._basicRibbonGroup.ItemLinks.Add(this._saveAndCompleteAction);
            this._basicRibbonGroup.ItemLinks.Add(this._deleteAction);
            this._basicRibbonGroup.Name = "_basicRibbonGroup";
            this._basicRibbonGroup.ShowCaptionButton = false;
            this._basicRibbonGroup.Text = "操作";
            // 
            // _printRibbonGroup
            // 
            this._printRibbonGroup.ItemLinks.Add(this._printPreviewAction);
            this._printRibbonGroup.ItemLinks.Add(this._printAction);
            this._printRibbonGroup.ItemLinks.Add(this._designReportAction);
            this._printRibbonGroup.Name = "_printRibbonGroup";
            this._printRibbonGroup.ShowCaptionButton = false;
            this._printRibbonGroup.Text = "打印";
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._supposedAmountEdit);
            this._centralLayout.Controls.Add(this._ostCollectedAmountEdit);
            this._centralLayout.Controls.Add(this._ostSupplierEdit);
            this._centralLayout.Controls.Add(this._ostEdit);
            this._centralLayout.Controls.Add(this._ostUncollectedAmountEdit);
            this._centralLayout.Controls.Add(this._payMethodEdit);
            this._centralLayout.Controls.Add(this._financialTargetEdit);
            this._centralLayout.Controls.Add(this._remarkEdit);
            this._centralLayout.Controls.Add(this._amountEdit);
            this._centralLayout.Controls.Add(this._handledByEdit);
            this._centralLayout.Controls.Add(this._nameEdit);
            this._centralLayout.Controls.Add(this._timeEdit);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 147);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._centralLayout.OptionsView.HighlightFocusedItem = true;
            this._centralLayout.Root = this._centralLayoutGroup;
            this._centralLayout.Size = new System.Drawing.Size(676, 291);
            this._centralLayout.TabIndex = 1;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _supposedAmountEdit
            // 
            this._supposedAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "SupposedAmount", true));
            this._supposedAmountEdit.Location = new System.Drawing.Point(64, 172);
            this._supposedAmountEdit.MenuManager = this._ribbon;
            this._supposedAmountEdit.Name = "_supposedAmountEdit";
            this._supposedAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._supposedAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._supposedAmountEdit.Properties.ReadOnly = true;
            this._supposedAmountEdit.Size = new System.Drawing.Size(271, 20);
            this._supposedAmountEdit.StyleController = this._centralLayout;
            this._supposedAmountEdit.TabIndex = 17;
            // 
            // _cashBillBindingSource
            // 
            this._cashBillBindingSource.DataSource = typeof(CashBill);
            // 
            // _ostCollectedAmountEdit
            // 
            this._ostCollectedAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._outSourcedTaskBindingSource, "CollectedAmount", true));
            this._ostCollectedAmountEdit.Location = new System.Drawing.Point(64, 140);
            this._ostCollectedAmountEdit.MenuManager = this._ribbon;
            this._ostCollectedAmountEdit.Name = "_ostCollectedAmountEdit";
            this._ostCollectedAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._ostCollectedAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ostCollectedAmountEdit.Properties.ReadOnly = true;
            this._ostCollectedAmountEdit.Size = new System.Drawing.Size(271, 20);
            this._ostCollectedAmountEdit.StyleController = this._centralLayout;
            this._ostCollectedAmountEdit.TabIndex = 16;
            // 
            // _outSourcedTaskBindingSource
            // 
            this._outSourcedTaskBindingSource.DataSource = typeof(OutSourcedTask);
            // 
            // _ostSupplierEdit
            // 
            this._ostSupplierEdit.CausesValidation = false;
            this._ostSupplierEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Supplier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._ostSupplierEdit.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this._cashBillBindingSource, "Supplier", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._ostSupplierEdit.Location = new System.Drawing.Point(399, 108);
            this._ostSupplierEdit.MenuManager = this._ribbon;
            this._ostSupplierEdit.Name = "_ostSupplierEdit";
            this._ostSupplierEdit.Properties.ReadOnly = true;
            this._ostSupplierEdit.Size = new System.Drawing.Size(265, 20);
            this._ostSupplierEdit.StyleController = this._centralLayout;
            this._ostSupplierEdit.TabIndex = 15;
            // 
            // _ostEdit
            // 
            this._ostEdit.CausesValidation = false;
            this._ostEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "OutSourcedTask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._ostEdit.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this._cashBillBindingSource, "OutSourcedTask", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._ostEdit.Location = new System.Drawing.Point(64, 108);
            this._ostEdit.MenuManager = this._ribbon;
            this._ostEdit.Name = "_ostEdit";
            this._ostEdit.Properties.ReadOnly = true;
            this._ostEdit.Size = new System.Drawing.Size(271, 20);
            this._ostEdit.StyleController = this._centralLayout;
            this._ostEdit.TabIndex = 14;
            // 
            // _ostUncollectedAmountEdit
            // 
            this._ostUncollectedAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._outSourcedTaskBindingSource, "UncollectedAmount", true));
            this._ostUncollectedAmountEdit.Location = new System.Drawing.Point(399, 140);
            this._ostUncollectedAmountEdit.MenuManager = this._ribbon;
            this._ostUncollectedAmountEdit.Name = "_ostUncollectedAmountEdit";
            this._ostUncollectedAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._ostUncollectedAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._ostUncollectedAmountEdit.Properties.ReadOnly = true;
            this._ostUncollectedAmountEdit.Size = new System.Drawing.Size(265, 20);
            this._ostUncollectedAmountEdit.StyleController = this._centralLayout;
            this._ostUncollectedAmountEdit.TabIndex = 13;
            // 
            // _payMethodEdit
            // 
            this._payMethodEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "PayMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._payMethodEdit.Location = new System.Drawing.Point(64, 76);
            this._payMethodEdit.MenuManager = this._ribbon;
            this._payMethodEdit.Name = "_payMethodEdit";
            this._payMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._payMethodEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._payMethodEdit.Size = new System.Drawing.Size(271, 20);
            this._payMethodEdit.StyleController = this._centralLayout;
            this._payMethodEdit.TabIndex = 10;
            // 
            // _financialTargetEdit
            // 
            this._financialTargetEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "FinancialTarget", true));
            this._financialTargetEdit.Location = new System.Drawing.Point(399, 76);
            this._financialTargetEdit.MenuManager = this._ribbon;
            this._financialTargetEdit.Name = "_financialTargetEdit";
            this._financialTargetEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._financialTargetEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._financialTargetEdit.Size = new System.Drawing.Size(265, 20);
            this._financialTargetEdit.StyleController = this._centralLayout;
            this._financialTargetEdit.TabIndex = 9;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Remark", true));
            this._remarkEdit.Location = new System.Drawing.Point(64, 204);
            this._remarkEdit.MenuManager = this._ribbon;
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(600, 75);
            this._remarkEdit.StyleController = this._centralLayout;
            this._remarkEdit.TabIndex = 8;
            // 
            // _amountEdit
            // 
            this._amountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "ActualAmount", true));
            this._amountEdit.Location = new System.Drawing.Point(399, 172);
            this._amountEdit.MenuManager = this._ribbon;
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._amountEdit.Properties.Appearance.Options.UseFont = true;
            this._amountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._amountEdit.Properties.Mask.BeepOnError = true;
            this._amountEdit.Properties.Mask.EditMask = "n2";
            this._amountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this._amountEdit.Size = new System.Drawing.Size(265, 20);
            this._amountEdit.StyleController = this._centralLayout;
            this._amountEdit.TabIndex = 7;
            // 
            // _handledByEdit
            // 
            this._handledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "HandledBy", true));
            this._handledByEdit.Location = new System.Drawing.Point(64, 44);
            this._handledByEdit.MenuManager = this._ribbon;
            this._handledByEdit.Name = "_handledByEdit";
            this._handledByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this._handledByEdit.Properties.ReadOnly = true;
            this._handledByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._handledByEdit.Size = new System.Drawing.Size(271, 20);
            this._handledByEdit.StyleController = this._centralLayout;
            this._handledByEdit.TabIndex = 5;
            // 
            // _nameEdit
            // 
            this._nameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Name", true));
            this._nameEdit.Location = new System.Drawing.Point(64, 12);
            this._nameEdit.MenuManager = this._ribbon;
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(600, 20);
            this._nameEdit.StyleController = this._centralLayout;
            this._nameEdit.TabIndex = 4;
            // 
            // _timeEdit
            // 
            this._timeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Time", true));
            this._timeEdit.EditValue = null;
            this._timeEdit.Location = new System.Drawing.Point(399, 44);
            this._timeEdit.MenuManager = this._ribbon;
            this._timeEdit.Name = "_timeEdit";
            this._timeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this._timeEdit.Properties.Mask.EditMask = "f";
            this._timeEdit.Properties.ReadOnly = true;
            this._timeEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this._timeEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._timeEdit.Size = new System.Drawing.Size(265, 20);
            this._timeEdit.StyleController = this._centralLayout;
            this._timeEdit.TabIndex = 6;
            // 
            // _centralLayoutGroup
            // 
            this._centralLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this._centralLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._centralLayoutGroup.GroupBordersVisible = false;
            this._centralLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._nameItem,
            this._handledByItem,
            this._remarkItem,
            this._timeItem,
            this._amountEditItem,
            this._payMethodItem,
            this._financialTargetItem,
            this._ostUncollectedAmountEditItem,
            this._ostCollectedAmountEditItem,
            this._supposedAmountEditItem,
            this._ostEditItem,
            this._ostSupplierEditItem});
            this._centralLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this._centralLayoutGroup.Name = "_centralLayoutGroup";
            this._centralLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this._centralLayoutGroup.Size = new System.Drawing.Size(676, 291);
            this._centralLayoutGroup.Text = "_centralLayoutGroup";
            this._centralLayoutGroup.TextVisible = false;
            // 
            // _nameItem
            // 
            this._nameItem.Control = this._nameEdit;
            this._nameItem.CustomizationFormText = "现付名目";
            this._nameItem.Location = new System.Drawing.Point(0, 0);
            this._nameItem.Name = "_nameItem";
            this._nameItem.Size = new System.Drawing.Size(664, 32);
            this._nameItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._nameItem.Text = "现付名目";
            this._nameItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _handledByItem
            // 
            this._handledByItem.Control = this._handledByEdit;
            this._handledByItem.CustomizationFormText = "经手人员";
            this._handledByItem.Location = new System.Drawing.Point(0, 32);
            this._handledByItem.Name = "_handledByItem";
            this._handledByItem.Size = new System.Drawing.Size(335, 32);
            this._handledByItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._handledByItem.Text = "经手人员";
            this._handledByItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _remarkItem
            // 
            this._remarkItem.Control = this._remarkEdit;
            this._remarkItem.CustomizationFormText = "说明备注";
            this._remarkItem.Location = new System.Drawing.Point(0, 192);
            this._remarkItem.Name = "_remarkItem";
            this._remarkItem.Size = new System.Drawing.Size(664, 87);
            this._remarkItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._remarkItem.Text = "说明备注";
            this._remarkItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _timeItem
            // 
            this._timeItem.Control = this._timeEdit;
            this._timeItem.CustomizationFormText = "业务时间";
            this._timeItem.Location = new System.Drawing.Point(335, 32);
            this._timeItem.Name = "_timeItem";
            this._timeItem.Size = new System.Drawing.Size(329, 32);
            this._timeItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._timeItem.Text = "业务时间";
            this._timeItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _amountEditItem
            // 
            this._amountEditItem.Control = this._amountEdit;
            this._amountEditItem.CustomizationFormText = "本次现付";
            this._amountEditItem.Location = new System.Drawing.Point(335, 160);
            this._amountEditItem.Name = "_amountEditItem";
            this._amountEditItem.Size = new System.Drawing.Size(329, 32);
            this._amountEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._amountEditItem.Text = "本次现付";
            this._amountEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _payMethodItem
            // 
            this._payMethodItem.Control = this._payMethodEdit;
            this._payMethodItem.CustomizationFormText = "支付方式";
            this._payMethodItem.Location = new System.Drawing.Point(0, 64);
            this._payMethodItem.Name = "_payMethodItem";
            this._payMethodItem.Size = new System.Drawing.Size(335, 32);
            this._payMethodItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._payMethodItem.Text = "支付方式";
            this._payMethodItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _financialTargetItem
            // 
            this._financialTargetItem.Control = this._financialTargetEdit;
            this._financialTargetItem.CustomizationFormText = "支付帐号";
            this._financialTargetItem.Location = new System.Drawing.Point(335, 64);
            this._financialTargetItem.Name = "_financialTargetItem";
            this._financialTargetItem.Size = new System.Drawing.Size(329, 32);
            this._financialTargetItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._financialTargetItem.Text = "操作帐户";
            this._financialTargetItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _ostUncollectedAmountEditItem
            // 
            this._ostUncollectedAmountEditItem.Control = this._ostUncollectedAmountEdit;
            this._ostUncollectedAmountEditItem.CustomizationFormText = "外协未付";
            this._ostUncollectedAmountEditItem.Location = new System.Drawing.Point(335, 128);
            this._ostUncollectedAmountEditItem.Name = "_ostUncollectedAmountEditItem";
            this._ostUncollectedAmountEditItem.Size = new System.Drawing.Size(329, 32);
            this._ostUncollectedAmountEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._ostUncollectedAmountEditItem.Text = "外协未付";
            this._ostUncollectedAmountEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _ostCollectedAmountEditItem
            // 
            this._ostCollectedAmountEditItem.Control = this._ostCollectedAmountEdit;
            this._ostCollectedAmountEditItem.CustomizationFormText = "外协已付";
            this._ostCollectedAmountEditItem.Location = new System.Drawing.Point(0, 128);
            this._ostCollectedAmountEditItem.Name = "_ostCollectedAmountEditItem";
            this._ostCollectedAmountEditItem.Size = new System.Drawing.Size(335, 32);
            this._ostCollectedAmountEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._ostCollectedAmountEditItem.Text = "外协已付";
            this._ostCollectedAmountEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _supposedAmountEditItem
            // 
            this._supposedAmountEditItem.Control = this._supposedAmountEdit;
            this._supposedAmountEditItem.CustomizationFormText = "本次应付";
            this._supposedAmountEditItem.Location = new System.Drawing.Point(0, 160);
            this._supposedAmountEditItem.Name = "_supposedAmountEditItem";
            this._supposedAmountEditItem.Size = new System.Drawing.Size(335, 32);
            this._supposedAmountEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._supposedAmountEditItem.Text = "本次应付";
            this._supposedAmountEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _ostEditItem
            // 
            this._ostEditItem.Control = this._ostEdit;
            this._ostEditItem.CustomizationFormText = "外协单";
            this._ostEditItem.Location = new System.Drawing.Point(0, 96);
            this._ostEditItem.Name = "_ostEditItem";
            this._ostEditItem.Size = new System.Drawing.Size(335, 32);
            this._ostEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._ostEditItem.Text = "外协单";
            this._ostEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _ostSupplierEditItem
            // 
            this._ostSupplierEditItem.Control = this._ostSupplierEdit;
            this._ostSupplierEditItem.CustomizationFormText = "供应商";
            this._ostSupplierEditItem.Location = new System.Drawing.Point(335, 96);
            this._ostSupplierEditItem.Name = "_ostSupplierEditItem";
            this._ostSupplierEditItem.Size = new System.Drawing.Size(329, 32);
            this._ostSupplierEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._ostSupplierEditItem.Text = "供应商";
            this._ostSupplierEditItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 14);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // _validationProvider
            // 
            this._validationProvider.ValidationMode = ValidationMode.Auto;
            // 
            // CashOutBillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 438);
            this.Controls.Add(this._centralLayout);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashOutBillForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "外协现付";
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._supposedAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBillBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostCollectedAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._outSourcedTaskBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostSupplierEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostUncollectedAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._timeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostUncollectedAmountEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostCollectedAmountEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._supposedAmountEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ostSupplierEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
