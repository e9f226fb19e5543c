/*
 * Runs one window for a single refund bill: it creates, views and edits the bill, saves or deletes
 * it in a database transaction, and prints it through report definitions. PerformCreate binds a
 * fresh bill. PerformEdit loads a bill, shows the window and asks the network client for an edit
 * lock, and the reply decides between exclusive and read-only mode. Editors read and write the
 * bill through one BindingSource, and once a bill is bound every list change marks the window
 * modified. invalidateStates recomputes the title, the ribbon actions and which editors are
 * editable, from the creating, modified and exclusive flags, the bill's persistence and the
 * security permissions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalvaDor.Core;
using DevExpress.XtraEditors;
using TorneDex.Util;
using DevExpress.XtraEditors.DXErrorProvider;
using TorneDex.Database;
using TorneDex.Reports;
using GalvaDor.Util;
using GalvaDor.Net;
using log4net;
using EvmeZa;
using TorneDex.Gui.Components;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// Instances are made only through PerformCreate or PerformEdit, which call prepareCreate or
    /// prepareEdit so that a real bill is bound before the window is used.
    /// </summary>
    public class RefundBillForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Read from DbManager once, in the constructor. It is used for transactions, client and
        /// employee loads, and its SecurityStrategyChanged event, which this window subscribes to
        /// until it closes.
        /// </summary>
        private readonly EvmeZa _db;
        /// <summary>
        /// Replaced by prepareCreate or prepareEdit. The binding source, the validation rules, the
        /// title and the Closed handler all read whichever instance is current, so any replacement
        /// must also reset the binding source's DataSource.
        /// </summary>
        private RefundBill _refundBill; // core object
        /// <summary>
        /// Starts true, so a new bill that holds no server lock is still editable. A form still in
        /// create state also makes the CloseData call on close.
        /// </summary>
        private bool _isExclusive = true;
        /// <summary>
        /// Stays true until prepareEdit runs, or until the lock reply after a first save arrives.
        /// It picks the title format and, through hasId in invalidateStates, whether delete can be
        /// enabled.
        /// </summary>
        private bool _isCreating = true;
        /// <summary>
        /// Set by the ListChanged handler that watchModifications attaches, and cleared by a
        /// successful save. It gates the save button, the print actions and the closing prompt.
        /// </summary>
        private bool _isModified;
        /// <summary>
        /// One popup is reused on every open of the client editor. Its Result carries the chosen
        /// client from _clientEdit_Popup, through the user's pick, to _clientEdit_CloseUp.
        /// </summary>
        private readonly ClientPopup _clientPopup = new ClientPopup()
        {
            Size = new Size(572, 320),
        }; // GUI components
        private readonly ILog _log = LogManager.GetLogger(typeof(RefundBillForm));

        /// <summary>
        /// Owns the binding source created in InitializeComponent, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage _homeRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _basicRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _printRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _saveAction;
        private DevExpress.XtraBars.BarButtonItem _deleteAction;
        private DevExpress.XtraBars.BarButtonItem _printPreviewAction;
        private DevExpress.XtraBars.BarButtonItem _printAction;
        private DevExpress.XtraBars.BarButtonItem _designReportAction;
        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraLayout.LayoutControlGroup _centralLayoutGroup;
        private DevExpress.XtraEditors.DateEdit _refundTimeEdit;
        private DevExpress.XtraLayout.LayoutControlItem _refundTimeItem;
        private DevExpress.XtraEditors.ComboBoxEdit _handledByEdit;
        private DevExpress.XtraLayout.LayoutControlItem _handledByItem;
        private DevExpress.XtraEditors.TextEdit _clientHandledByEdit;
        private DevExpress.XtraEditors.TextEdit _clientPrepaySurplusAmountEdit;
        private DevExpress.XtraEditors.PopupContainerEdit _clientEdit;
        private DevExpress.XtraLayout.LayoutControlItem _clientItem;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepayAmountSurplusItem;
        private DevExpress.XtraLayout.LayoutControlItem _clientHandledByItem;
        private DevExpress.XtraEditors.TextEdit _refundAmountEdit;
        private DevExpress.XtraLayout.LayoutControlItem _refundAmountItem;
        private DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraLayout.LayoutControlItem _remarkItem;
        /// <summary>
        /// Typed to RefundBill in InitializeComponent, then given the actual bill by prepareCreate
        /// or prepareEdit. Every bound editor goes through it.
        /// </summary>
        private System.Windows.Forms.BindingSource _refundBillBindingSource;
        /// <summary>
        /// Holds the client, amount and target rules set in setupUi. saveRefundBill runs all of
        /// them through Validate.
        /// </summary>
        private AutoTooltipValidationProvider _validationProvider;
        private DevExpress.XtraBars.BarButtonItem _auditAction;
        private DevExpress.XtraBars.BarButtonItem _unauditAction;
        private DevExpress.XtraEditors.DateEdit _auditTimeEdit;
        private DevExpress.XtraLayout.LayoutControlItem _auditTimeItem;
        private DevExpress.XtraEditors.CheckEdit _isAuditedEdit;
        private DevExpress.XtraLayout.LayoutControlItem _isAuditedItem;
        private DevExpress.XtraEditors.ComboBoxEdit _auditedByEdit;
        private DevExpress.XtraLayout.LayoutControlItem _auditedByItem;
        private DevExpress.XtraEditors.ComboBoxEdit _financialTargetEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _payMethodEdit;
        private DevExpress.XtraLayout.LayoutControlItem _payMethodItem;
        private DevExpress.XtraLayout.LayoutControlItem _financialTargetItem;

        /// <summary>
        /// 添加功能
        /// </summary>
        protected RefundBillForm()
        {
            _db = DbManager.Database;
            // Gives _refundBill a value from construction on, so code that runs before
            // prepareCreate or prepareEdit still has a bill to read.
            _refundBill = new RefundBill();

            // Must come first, because setupUi and the event wiring below use the controls it
            // creates.
            InitializeComponent();
            
            // Handlers are attached only when the form is first shown, so editor values set in the
            // constructor never reach them.
            Shown += (sender, args) =>
                         {
                             _saveAction.ItemClick += _saveAction_ItemClick;
                             _deleteAction.ItemClick += _deleteAction_ItemClick;
                             _auditAction.ItemClick += _auditAction_ItemClick;
                             _unauditAction.ItemClick += _unauditAction_ItemClick;
                             _printPreviewAction.ItemClick += _printPreviewAction_ItemClick;
                             _printAction.ItemClick += _printAction_ItemClick;
                             _designReportAction.ItemClick += _designReportAction_ItemClick;
                             _clientEdit.KeyDown += _clientEdit_KeyDown;
                             _clientEdit.EditValueChanged += _clientEdit_EditValueChanged;
                             _clientEdit.Popup += _clientEdit_Popup;
                             _clientEdit.CloseUp += _clientEdit_CloseUp;
                             _clientEdit.ButtonClick += _clientEdit_ButtonClick;
                             _refundAmountEdit.GotFocus += _refundAmountEdit_GotFocus;
                             _refundAmountEdit.MouseUp += _refundAmountEdit_MouseUp;
                             _payMethodEdit.EditValueChanged += _payMethodEdit_EditValueChanged;
                         };

            // Runs before any Shown handler is attached, so the combos it fills here raise none of
            // this window's handlers.
            this.setupUi();

            // Permission changes re-evaluate which actions are shown and which editors are
            // editable.
            _db.SecurityStrategyChanged += invalidateStates;

            // Runs before Closed. Setting e.Cancel here keeps the window open, and with it any
            // lock it holds.
            FormClosing += (sender, e) =>
                               {
                                   // Only user closes ask about unsaved changes. Closes for other
                                   // reasons, such as shutdown or application exit, skip the
                                   // prompt.
                                   if (e.CloseReason != CloseReason.UserClosing)
                                   {
                                       return;
                                   }

                                   // 检查未保存的修改
                                   if (_isModified && _isExclusive)
                                   {
                                       var r = UiUtil.mbYesNoCancel(this, "是否保存修改?", "确认");
                                       // Starts true, so a No answer leaves e.Cancel false and the
                                       // window closes without saving.
                                       var saved = true;
                                       if (DialogResult.Yes == r)
                                       {
                                           saved = saveRefundBill();
                                       }

                                       // Cancel, or a save that does not succeed, keeps the
                                       // window open. No discards the changes.
                                       e.Cancel = DialogResult.Cancel == r || !saved;
                                   }
                               };

            // ReSharper disable EventExceptionNotDocumented
            this.Closed += (sender, e) =>
                               {
                                   // Stops the database event from calling invalidateStates on a
                                   // closed window.
                                   _db.SecurityStrategyChanged -= invalidateStates;
                                   // 对独占的退款单，退出时关闭可能的编辑
                                   if (_isExclusive)
                                   {
                                       // Releases the server edit lock taken by OpenData, so other
                                       // clients can open the bill exclusively.
                                       Net.NetClient.Instance.CloseData(_refundBill.Id, null);
                                   }
                               };
            // ReSharper restore EventExceptionNotDocumented
        }

        /// <summary>
        /// Opens a window for a new bill. No lock is requested here; the first successful save asks
        /// for one once the bill has an Id.
        /// </summary>
        public static void PerformCreate()
        {
            // The bill is bound before Show, so it is in place when the Shown handler attaches the
            // event handlers.
            var f = new RefundBillForm();
            f.prepareCreate();
            f.Show();
        }

        /// <summary>
        /// Loads the bill synchronously and shows the window, then asks for the edit lock. The bill
        /// is bound only when the reply comes back.
        /// </summary>
        public static void PerformEdit(string refundBillId)
        {
            // 加载退款单，如果失败，直接返回
            var refundBill = DbManager.Database.LoadRefundBill(refundBillId);
            // A bill that fails to load opens no window.
            if (null == refundBill)
            {
                return;
            }

            // A bill that is already open in a window is brought back rather than opened twice.
            // Windows are matched by Id.
            var reused =
                UiUtil.ReuseExistingFormInstance<RefundBillForm>(
                    it => it._refundBill.Id.Equals(refundBillId));
            if (!reused)
            {
                // Shown before the lock reply, so until prepareEdit runs the window holds the
                // constructor's bill and the create-state title.
                var f = new RefundBillForm();

                // a)获取退款单编辑锁 
                // b)失败，以只读模式打开（显示禁用了编辑，保存功能的退款单窗口)
                //      成功，以独占模式打开 
                f.Show();
                // _isExclusive is set before the Invoke, so the invalidateStates call inside
                // prepareEdit already sees the lock result. Invoke runs prepareEdit and its editor
                // updates on the window's UI thread.
                Net.NetClient.Instance.OpenData(refundBillId, response =>
                {
                    // A refused lock opens the bill read-only. Save and delete then stop at
                    // mbNonExclusiveError, and the closing prompt is skipped.
                    f._isExclusive = response.Success;
                    f.Invoke(new Action(() =>
                    {
                        // 使用从服务器加载的对象
                        f.prepareEdit(refundBill);
                    }));
                });
            }
        }

        /// <summary>
        /// Save button handler. It saves, and after the first successful save of a new bill it asks
        /// for the lock.
        /// </summary>
        private void _saveAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Read-only windows stop here.
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
            {
                return;
            }

            var success = saveRefundBill();
            // Only a bill saved for the first time needs a lock here. An existing bill went
            // through OpenData in PerformEdit.
            if (success && _isCreating)
            {
                // A newly saved bill now has an Id, so it is locked on the server and the window
                // leaves create state. Until the reply arrives, _isCreating stays true.
                Net.NetClient.Instance.OpenData(_refundBill.Id, response =>
                                                                    {
                                                                        // Written before the Invoke, so setCreating(false)
                                                                        // builds the title with the lock result.
                                                                        _isExclusive = response.Success;
                                                                        // setCreating changes editors and the title, so it
                                                                        // goes through Invoke to run on the UI thread.
                                                                        Invoke(new Action(() => setCreating(
                                                                                                    false)));
                                                                    });
            }
        }

        /// <summary>
        /// 保存退款单
        /// </summary>
        private bool saveRefundBill()
        {
            // Pushes editor values still being typed into _refundBill. Without this, the last edit
            // would be missed by validation and by the save.
            endEdit();
            // A failed rule returns here, before the save button or the wait form are touched, so
            // the button keeps its state.
            if (!_validationProvider.Validate())
            {
                return false;
            }

            bool success = true;
            // Disabled to stop a second save while this one runs. On success, setModified
            // recomputes the enabled state. On failure, the catch block turns it back on.
            _saveAction.Enabled = false;
            
            UiUtil.showWaitForm(this, null, null);
            // The transaction is opened with the bill as its context object. Commit is given the
            // bill's Id after SaveRefundBill has run.
            _db.BeginTransaction(KeyOperationType.CreateRefundBill, _refundBill);
            try
            {
                _db.SaveRefundBill(_refundBill);
                _db.Commit(_refundBill.Id);
                // Clears the asterisk and re-runs invalidateStates, which recomputes Save, Delete
                // and the print actions for the now stored bill.
                setModified(false);
            }
            catch (Exception ex)
            {
                UiUtil.hideWaitForm(this);
                _saveAction.Enabled = true;
                success = false;
                // The save button was re-enabled above, so the user can retry after the rollback.
                _db.Rollback();

                // Logged with the exception before the user sees the message.
                _log.Error("保存退款单失败", ex);
                UiUtil.mbError(this, ex.Message, "保存退款单失败");
            }
            finally
            {
                UiUtil.hideWaitForm(this);
            }

            // After a save, the tooltip and the surplus editor are read again from the bill's
            // client.
            if (success)
            {
                // 同步上下文单据
                Client client = _refundBill.Client;
                synchronizeClientToolTip(_clientEdit, client);
                // With no client on the bill the surplus shows 0.
                _clientPrepaySurplusAmountEdit.EditValue = null != client ? client.PrepaySurplusAmount : 0d;
            }

            return success;
        }

        /// <summary>
        /// Asks for confirmation, then deletes the bill in a transaction and closes the window on
        /// success.
        /// </summary>
        private void _deleteAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive))
            {
                return;
            }

            if (!UiUtil.mbOkCancel(this, "确实要删除该退款单?", "确认"))
            {
                return;
            }

            // Disabled so a second delete cannot start while this one runs. It is turned back on
            // only on failure, because success closes the window.
            _deleteAction.Enabled = false;
            // After commit, Close runs the Closed handler, which releases the lock.
            _db.BeginTransaction(KeyOperationType.DeleteRefundBill, _refundBill);
            try
            {
                _db.DeleteRefundBill(_refundBill);
                _db.Commit(_refundBill.Id);
                Close();
            }
            catch (Exception ex)
            {
                // Re-enabled so the user can retry after the rollback.
                _deleteAction.Enabled = true;
                _db.Rollback();

                _log.Error("删除退款单失败", ex);
                UiUtil.mbError(this, ex.Message, "删除退款单失败");
            }
        }

        /// <summary>
        /// Stamps the audit time from the system clock shown in LoginInfo, then runs the normal
        /// save path, validation included.
        /// </summary>
        private void _auditAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The audit actions are hidden by setupUi. The audit time is stamped before saving,
            // and readAuditBindings refreshes the editors only after a successful save.
            _refundBill.AuditTime = LoginInfo.Instance.SystemDateTime;
            var success = saveRefundBill();
            if (success)
            {
                readAuditBindings();
            }
        }

        private void _unauditAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both audit fields are cleared on the bill, then it is saved through the same path as
            // a normal save.
            _refundBill.AuditTime = null;
            _refundBill.AuditedBy = "";

            var success = saveRefundBill();
            if (success)
            {
                readAuditBindings();
            }
        }

        /// <summary>
        /// The audit fields were changed on the bill in code rather than through the editors, so
        /// the bound editors are refreshed from the bill after saving.
        /// </summary>
        private void readAuditBindings()
        {
            // The audit editors get no data bindings in InitializeComponent, so each lookup can
            // return null. The checks avoid an exception.
            var auditTimeBinding = _auditTimeEdit.DataBindings["EditValue"];
            if (null != auditTimeBinding)
            {
                auditTimeBinding.ReadValue();
            }
            var isAuditedBinding = _isAuditedEdit.DataBindings["EditValue"];
            if (null != isAuditedBinding)
            {
                isAuditedBinding.ReadValue();
            }
            var auditedByBinding = _auditedByEdit.DataBindings["EditValue"];
            if (null != auditedByBinding)
            {
                auditedByBinding.ReadValue();
            }
        }

        /// <summary>
        /// Opens a preview of the bill with a report the user picks.
        /// </summary>
        private void _printPreviewAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 选择报表
            var reportDefinition = ReportManager.SelectReportPrompt<RefundBillReport>();
            // A null definition means no report was chosen, and nothing else happens.
            if (null != reportDefinition)
            {
                // The bill object itself is handed to the report.
                ReportManager.ShowPreview(reportDefinition, _refundBill);
                // Printing can change PrintCount, which is shown in the title.
                invalidateStates();
            }
        }

        /// <summary>
        /// Same flow as preview, but opens the print dialog.
        /// </summary>
        private void _printAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 选择报表
            var reportDefinition = ReportManager.SelectReportPrompt<RefundBillReport>();
            if (null != reportDefinition)
            {
                ReportManager.ShowPrintDialog(reportDefinition, _refundBill);
                invalidateStates();
            }
        }

        /// <summary>
        /// Uses SelectCustomReportPrompt rather than SelectReportPrompt, then opens the designer
        /// for the chosen definition with the bill.
        /// </summary>
        private void _designReportAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // 选择报表
            var reportDefinition = ReportManager.SelectCustomReportPrompt<RefundBillReport>();
            if (null != reportDefinition)
            {
                ReportManager.ShowDesignForm(reportDefinition, _refundBill);
                invalidateStates();
            }
        }

        /// <summary>
        /// 在文本框中开始按键输入时，立即弹出选择器
        /// </summary>
        private void _clientEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys used to close, move focus or clear the text keep their normal handling. Any
            // other key opens the client picker.
            if (e.KeyCode != Keys.Escape
                && e.KeyCode != Keys.F4
                && e.KeyCode != Keys.Tab
                && e.KeyCode != Keys.Back
                && e.KeyCode != Keys.Delete)
            {
                _clientEdit.ShowPopup();
            }
        }

        /// <summary>
        /// Runs for picks from the popup, for the button actions and for binding updates alike.
        /// </summary>
        private void _clientEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The as cast gives null for null and for any value that is not a Client.
            var client = _clientEdit.EditValue as Client;
            synchronizeClientToolTip(_clientEdit, client);
            // With no client the surplus is 0, so the amount rule rejects any positive amount.
            // States are recomputed because most editors are editable only once a client is
            // chosen.
            _clientPrepaySurplusAmountEdit.EditValue = null != client ? client.PrepaySurplusAmount : 0d;
            invalidateStates();
        }

        /// <summary>
        /// Runs as the popup opens, before the user can pick.
        /// </summary>
        private void _clientEdit_Popup(object sender, EventArgs e)
        {
            // The list is reloaded and unfiltered on every open, and the current client is
            // preselected.
            _clientPopup.RefreshData();
            _clientPopup.FilterText = "";
            _clientPopup.Result = _clientEdit.EditValue as Client;
        }

        /// <summary>
        /// Hands the popup's pick to the editor as its new value.
        /// </summary>
        private void _clientEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a normal close takes the picked client. Any other close mode keeps the previous
            // value.
            e.AcceptValue = e.CloseMode == PopupCloseMode.Normal;
            if (e.AcceptValue)
            {
                // The value is whatever the popup's Result holds, which can be null.
                e.Value = _clientPopup.Result;
            }
        }

        /// <summary>
        /// Chooses by the kind of button pressed. Kinds other than Plus, Ellipsis and Glyph do
        /// nothing here.
        /// </summary>
        private void _clientEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // 新建客户
                var client = ClientForm.PerformCreate();
                if (null != client)
                {
                    // Reloaded so the new client shows in the list the next time the popup opens.
                    _clientPopup.RefreshData();
                    // Setting EditValue raises EditValueChanged, which updates the tooltip, the
                    // surplus and the editor states.
                    _clientEdit.EditValue = client;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // 修改客户
                var editClient = _clientEdit.EditValue as Client;
                // Only an existing Client can be opened for editing. With none chosen, the button
                // does nothing.
                if (null != editClient)
                {
                    // The edit form returns null when nothing was saved, and the editor keeps its
                    // value.
                    var client = ClientForm.PerformEdit(editClient.Id);
                    if (null != client)
                    {
                        _clientPopup.RefreshData();
                        _clientEdit.EditValue = client;
                    }
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                // 零售客户
                var client = _db.LoadClient("0");
                _clientEdit.EditValue = client;
            }
        }

        #region 保存退款金额

        /// <summary>
        /// Selecting all on focus lets typed text replace the amount. Tag true marks that the next
        /// mouse-up comes from the click that gave focus.
        /// </summary>
        private void _refundAmountEdit_GotFocus(object sender, EventArgs e)
        {
            var textEdit = sender as TextEdit;
            if (null == textEdit)
            {
                return;
            }
            textEdit.SelectAll();
            textEdit.Tag = true;
        }

        /// <summary>
        /// A click that gives focus also places the caret, which undoes the SelectAll from
        /// GotFocus. The Tag flag re-selects only on that first left click, and later clicks
        /// position the caret normally.
        /// </summary>
        private void _refundAmountEdit_MouseUp(object sender, MouseEventArgs e)
        {
            var textEdit = sender as TextEdit;
            if (null == textEdit)
            {
                return;
            }
            if (e.Button == MouseButtons.Left && (bool)textEdit.Tag)
            {
                textEdit.SelectAll();
            }
            // Cleared after every mouse-up, so only the first click after focus re-selects.
            textEdit.Tag = false;
        }

        #endregion

        /// <summary>
        /// Refills the target list to match the chosen pay method.
        /// </summary>
        private void _payMethodEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Cash lists cash boxes and transfer lists banks. Any other method leaves the list as
            // it was. The bill's current target is then written back into the editor after the
            // refill.
            if (PayMethod.IsCash(_payMethodEdit.Text))
            {
                UiUtil.fillCombo(_financialTargetEdit, CashCollect.Instance.AllCashBoxes);
            }
            if (PayMethod.IsTransfer(_payMethodEdit.Text))
            {
                UiUtil.fillCombo(_financialTargetEdit, CashCollect.Instance.AllBanks);
            }
            // Puts the bill's current target back in the editor after the item list changed.
            _financialTargetEdit.EditValue = _refundBill.FinancialTarget;
        }

        /// <summary>
        /// Does one-time setup for the constructor: it hides the audit parts, fills the combos and
        /// attaches the validation rules.
        /// </summary>
        private void setupUi()
        {
            // Audit actions and fields are hidden, and their layout items are removed, in this
            // window.
            _auditAction.hide();
            _unauditAction.hide();
            _centralLayoutGroup.Remove(_auditTimeItem);
            _centralLayoutGroup.Remove(_isAuditedItem);
            _centralLayoutGroup.Remove(_auditedByItem);

            // The editor is read-only and bound to HandledBy. The logged-in user's name is placed
            // here before any bill is bound.
            _handledByEdit.EditValue = LoginInfo.Instance.Name;

            // 填充下拉列表
            UiUtil.fillCombo(_auditedByEdit,  _db.LoadSafeEmployees());

            
            // Makes the shared ClientPopup the drop-down of the client editor.
            _clientEdit.Properties.PopupControl = _clientPopup;
            _validationProvider.SetValidationRule(_clientEdit, new ClientValidationRule());
            _validationProvider.SetValidationRule(_refundAmountEdit, new RefundAmountValidationRule());
            // Cleared first so the pay method list holds only the entries from PayMethod.Method.
            _payMethodEdit.Properties.Items.Clear();
            _payMethodEdit.fillItems(PayMethod.Method());
            // This matches the cash default that prepareCreate gives a new bill.
            UiUtil.fillCombo(_financialTargetEdit, CashCollect.Instance.AllCashBoxes);
            _validationProvider.SetValidationRule(_financialTargetEdit, new FinancialTargetValidationRule());
        }

        #region 各种验证器定义

        /// <summary>
        /// Passes only when the editor's value is a Client instance. Null and any other type fail.
        /// </summary>
        class ClientValidationRule : ValidationRule
        {
            public ClientValidationRule()
            {
                ErrorText = "【退款客户】为必填项";
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                return value is Client;
            }
        }

        /// <summary>
        /// Checks the amount against the surplus editor of the form that holds the control.
        /// </summary>
        class RefundAmountValidationRule : ValidationRule
        {
            public RefundAmountValidationRule()
            {
                ErrorType = ErrorType.Critical;
                ErrorText = "【退款金额】应大于零，且应小于等于【当前结余】";
            }

            /// <summary>
            /// The amount must be above zero and no more than the surplus shown in the balance
            /// editor. Example: with a surplus of 100.00, an amount of 100.00 passes, while 100.01
            /// and 0 fail. Null converts to 0 and fails. Text that does not convert throws and is
            /// caught, which also fails. If the control is not on a RefundBillForm, the check
            /// fails.
            /// </summary>
            public override bool Validate(Control control, object value)
            {
                try
                {
                    var payAmount = Convert.ToDouble(value);
                    var validRange = payAmount.isGreaterThan(0);
                    var greaterThanRestBalance = false;
                    // 根据当前的结余验证
                    var form = control.FindForm() as RefundBillForm;
                    if (null != form)
                    {
                        var restBalance = Convert.ToDouble(form._clientPrepaySurplusAmountEdit.EditValue);
                        greaterThanRestBalance = payAmount.isLessThanOrEqualTo(restBalance);
                    }

                    // Both parts must hold. For example, with a surplus of 30.00 an amount of
                    // 20.00 passes, while -5 fails on the range check.
                    return validRange && greaterThanRestBalance;
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Checks that the chosen cash box or bank holds enough for the refund.
        /// </summary>
        private class FinancialTargetValidationRule : ValidationRule
        {
            public FinancialTargetValidationRule()
            {
                ErrorType = ErrorType.Critical;
                ErrorText = "【出账账户】余额不足，无法完成退款操作。请选择其他账户。";
            }

            /// <summary>
            /// Reads the target and amount from the bill, not from the value passed in, so it
            /// relies on saveRefundBill calling endEdit before Validate. A target that is neither a
            /// CashBox nor a Bank counts as balance 0, so no positive refund passes. Example: a
            /// cash box holding 50.00 with a refund of 80.00 fails, and the message shows both
            /// amounts.
            /// </summary>
            public override bool Validate(Control control, object value)
            {
                var form = control.FindForm() as RefundBillForm;
                if (null == form)
                {
                    return false;
                }

                var financialTarget = form._refundBill.FinancialTarget;
                // Stays 0 when the target is null or of another type.
                double restBalance = 0;
                var cashBox = financialTarget as CashBox;
                if (null != cashBox)
                {
                    restBalance = cashBox.CashAmount;
                }
                var bank = financialTarget as Bank;
                if (null != bank)
                {
                    restBalance = bank.Amount;
                }

                var refundAmount = form._refundBill.RefundAmount;
                // Equal amounts pass. A balance of 80.00 with a refund of 80.00 is accepted.
                var greaterThanRestBalance = restBalance.isGreaterThanOrEqualTo(refundAmount);

                if (!greaterThanRestBalance)
                {
                    // The message is rewritten with both amounts in c2 currency format, so the
                    // tooltip shows the actual balance and refund.
                    ErrorText = string.Format("【出账账户】余额不足（{0:c2}），无法完成退款操作（{1:c2}）。\r\n请选择其他账户。", restBalance, refundAmount);
                }

                return greaterThanRestBalance;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Binds a new bill and puts the window in create state.
        /// </summary>
        private void prepareCreate()
        {
            // A new bill defaults to cash and the first cash box. The target is null when there
            // are no cash boxes.
            _refundBill = new RefundBill
                             {
                                 PayMethod = "现金", 
                                 FinancialTarget = CashCollect.Instance.AllCashBoxes.FirstOrDefault(),
                             };
            // Binding a new DataSource refreshes every bound editor from this bill.
            _refundBillBindingSource.DataSource = _refundBill;
            setCreating(true);
            watchModifications();
        }

        /// <summary>
        /// Binds the bill loaded by PerformEdit. It runs inside the Invoke after the lock reply.
        /// </summary>
        private void prepareEdit(RefundBill refundBill)
        {
            _refundBill = refundBill;
            _refundBillBindingSource.DataSource = _refundBill;
            // Leaves create state, so the title shows the Id, the lock mode and the print count.
            setCreating(false);
            // Attached after the DataSource change, like in prepareCreate.
            watchModifications();
        }

        /// <summary>
        /// Every change to the creating flag goes through here, so the title and actions follow it.
        /// </summary>
        private void setCreating(bool value)
        {
            _isCreating = value;
            invalidateStates();
        }

        /// <summary>
        /// Every change to the modified flag goes through here, so the asterisk, Save and the print
        /// actions follow it.
        /// </summary>
        private void setModified(bool value)
        {
            _isModified = value;
            invalidateStates();
        }

        /// <summary>
        /// Commits the pending edit on the binding source's current item into the bill.
        /// </summary>
        private void endEdit()
        {
            _refundBillBindingSource.EndEdit();
        }

        /// <summary>
        /// Recomputes the title, the action states and editor editability from the flags, the bill
        /// and the permissions. It runs on every flag change, after print or design, and when the
        /// security strategy changes.
        /// </summary>
        private void invalidateStates()
        {
            if (_isCreating)
            {
                // For example, a modified new bill shows "* 新建-退款单".
                Text = string.Format("{0}新建-退款单", (_isModified ? "* " : ""));
            }
            else
            {
                // For example, a bill with Id R1, held exclusively, modified and printed twice
                // shows "* 查看-退款单-R1 [独占]-打印次数[2]". In read-only mode the asterisk is left out
                // even when modified.
                Text = string.Format("{0}查看-退款单-{1}{2}-打印次数[{3}]"
                    , _isModified && _isExclusive ? "* " : ""
                    , _refundBill.Id, _isExclusive ? " [独占]" : " [只读]"
                    , _refundBill.PrintCount
                );
            }

            var hasId = !_isCreating;
            // The bill must be saved and held exclusively.
            var canOperate = hasId && _isExclusive;
            // _refundBill 新建或者独占的情况下，保存可用
            _saveAction.Enabled = (_isCreating || canOperate)
                                  && (_isModified || _refundBill.Persistence.IsTransient);
            // The RefundBill permissions decide which actions are shown, while the conditions
            // above decide which are enabled.
            var p = SecurityStrategy.GetObjectPermission(typeof(RefundBill));
            _saveAction.show(p.CanWrite || p.CanCreate);
            // 独占、持久化的、且未审核的方可删除
            _deleteAction.Enabled = canOperate && (!_refundBill.Persistence.IsTransient) && !_refundBill.IsAudited;
            _deleteAction.show(p.CanDelete);
            // Hides the group when none of its item links are visible.
            _basicRibbonGroup.showIfAnyItemLinkVisible();

            // 打印相关功能显示
            var canPrint = SecurityStrategy.IsGranted(GlobalAccess.Print);
            // Printing and report design need a saved bill with no pending edits, so the report
            // shows stored data.
            _printPreviewAction.Enabled = !_refundBill.Persistence.IsTransient && !_isModified;
            _printPreviewAction.show(canPrint);
            _printAction.Enabled = !_refundBill.Persistence.IsTransient && !_isModified;
            _printAction.show(canPrint);
            _designReportAction.Enabled = !_refundBill.Persistence.IsTransient && !_isModified;
            _designReportAction.show(canPrint);
            _printRibbonGroup.showIfAnyItemLinkVisible();
            
            // Most fields below can be edited only once a client is chosen.
            var validClient = _clientEdit.EditValue is Client;
            // The client, and the fields below that depend on it, can be changed only before the
            // first save.
            _clientEdit.setEditable(p.CanWrite && _refundBill.Persistence.IsTransient);
            var allowSeeClient = SecurityStrategy.IsGranted(typeof(RefundBill), "Client", PropertyAccess.Read);
            // Without read permission, the client text is masked as a password.
            _clientEdit.displayTextAsPassword(!allowSeeClient);

            // The auditor can be changed only while the bill is not audited.
            _auditedByEdit.setEditable(p.CanWrite && !_refundBill.IsAudited);
            _clientHandledByEdit.setEditable(p.CanWrite && validClient && _refundBill.Persistence.IsTransient);
            _refundAmountEdit.setEditable(p.CanWrite && validClient && _refundBill.Persistence.IsTransient);
            // Read permission on this property decides whether the amount is masked as a password.
            var allowSeeRefundAmount = SecurityStrategy.IsGranted(typeof(RefundBill), "价格", PropertyAccess.Read);
            _refundAmountEdit.displayTextAsPassword(!allowSeeRefundAmount);

            _payMethodEdit.setEditable(p.CanWrite && validClient && _refundBill.Persistence.IsTransient);

            _financialTargetEdit.setEditable(p.CanWrite && validClient && _refundBill.Persistence.IsTransient);
            _remarkEdit.setEditable(p.CanWrite && validClient && _refundBill.Persistence.IsTransient);
        }

        /// <summary>
        /// Static, so it works on whatever editor and client it is given. It is used after a client
        /// change and after each save.
        /// </summary>
        private static void synchronizeClientToolTip(DevExpress.XtraEditors.BaseEdit clientEdit, Client client)
        {
            bool allowSeeClient = SecurityStrategy.IsGranted(typeof(RefundBill), "Client", PropertyAccess.Read);
            // The tooltip is empty when the client may not be read or when none is chosen.
            clientEdit.ToolTip = allowSeeClient ? (null != client ? client.ToDigest() : "") : "";
        }

        /// <summary>
        /// Each call attaches another handler, so it should run once per bound bill, as
        /// prepareCreate and prepareEdit do.
        /// </summary>
        private void watchModifications()
        {
            // Attached after DataSource is set, so the reset raised by binding the bill does not
            // mark it modified. Any later change to the bound item sets the asterisk and enables
            // Save.
            _refundBillBindingSource.ListChanged += (sender, e) => setModified(true);
        }

        /// <summary>
        /// Disposes the component container, and with it the binding source, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the ribbon with its seven actions in two groups, and a layout control with
        /// twelve editors. Eight of them are bound to bill properties through the binding source:
        /// PayMethod and FinancialTarget update on each change, the others on validation. The audit
        /// editors and the surplus editor are not bound.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundBillForm));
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this._clientPrepaySurplusAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._saveAction = new DevExpress.XtraBars.BarButtonItem();
            this._deleteAction = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewAction = new DevExpress.XtraBars.BarButtonItem();
            this._printAction = new DevExpress.XtraBars.BarButtonItem();
            this._designReportAction = new DevExpress.XtraBars.BarButtonItem();
            this._auditAction = new DevExpress.XtraBars.BarButtonItem();
            this._unauditAction = new DevExpress.XtraBars.BarButtonItem();
            this._homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._basicRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._printRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._financialTargetEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._refundBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._payMethodEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._auditedByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._isAuditedEdit = new DevExpress.XtraEditors.CheckEdit();
            this._auditTimeEdit = new DevExpress.XtraEditors.DateEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._refundAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._clientHandledByEdit = new DevExpress.XtraEditors.TextEdit();
            this._handledByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._refundTimeEdit = new DevExpress.XtraEditors.DateEdit();
            this._clientEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._centralLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._refundTimeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._handledByItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepayAmountSurplusItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientHandledByItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._refundAmountItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._remarkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._auditTimeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._isAuditedItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._auditedByItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._payMethodItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._financialTargetItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundBillBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditedByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundTimeEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundTimeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountSurplusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundAmountItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditedByItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _clientPrepaySurplusAmountEdit
            // 
            this._clientPrepaySurplusAmountEdit.Location = new System.Drawing.Point(415, 66);
            this._clientPrepaySurplusAmountEdit.MenuManager = this._ribbon;
            this._clientPrepaySurplusAmountEdit.Name = "_clientPrepaySurplusAmountEdit";
            this._clientPrepaySurplusAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._clientPrepaySurplusAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._clientPrepaySurplusAmountEdit.Properties.ReadOnly = true;
            this._clientPrepaySurplusAmountEdit.Size = new System.Drawing.Size(125, 20);
            this._clientPrepaySurplusAmountEdit.StyleController = this._centralLayout;
            this._clientPrepaySurplusAmountEdit.TabIndex = 16;
            // 
            // _ribbon
            // 
            this._ribbon.ExpandCollapseItem.Id = 0;
            this._ribbon.ExpandCollapseItem.Name = "";
            this._ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._ribbon.ExpandCollapseItem,
            this._saveAction,
            this._deleteAction,
            this._printPreviewAction,
            this._printAction,
            this._designReportAction,
            this._auditAction,
            this._unauditAction});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 9;
            this._ribbon.Name = "_ribbon";
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._homeRibbonPage});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(732, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _saveAction
            // 
            this._saveAction.Caption = "保存";
            this._saveAction.Id = 1;
            this._saveAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this._saveAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveAction.LargeGlyph")));
            this._saveAction.Name = "_saveAction";
            toolTipTitleItem1.Text = "保存 (Ctrl+S)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "保存退款单";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._saveAction.SuperTip = superToolTip1;
            // 
            // _deleteAction
            // 
            this._deleteAction.Caption = "删除";
            this._deleteAction.Id = 2;
            this._deleteAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete));
            this._deleteAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteAction.LargeGlyph")));
            this._deleteAction.Name = "_deleteAction";
            toolTipTitleItem2.Text = "删除 (Ctrl+Delete)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "删除退款单";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._deleteAction.SuperTip = superToolTip2;
            // 
            // _printPreviewAction
            // 
            this._printPreviewAction.Caption = "打印预览";
            this._printPreviewAction.Id = 3;
            this._printPreviewAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewAction.LargeGlyph")));
            this._printPreviewAction.Name = "_printPreviewAction";
            toolTipTitleItem3.Text = "打印预览";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "预览退款单报表。";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._printPreviewAction.SuperTip = superToolTip3;
            // 
            // _printAction
            // 
            this._printAction.Caption = "打印";
            this._printAction.Id = 4;
            this._printAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this._printAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printAction.LargeGlyph")));
            this._printAction.Name = "_printAction";
            toolTipTitleItem4.Text = "打印 (Ctrl+P)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "打印退款单报表。\r\n可在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._printAction.SuperTip = superToolTip4;
            // 
            // _designReportAction
            // 
            this._designReportAction.Caption = "设计报表";
            this._designReportAction.Id = 5;
            this._designReportAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this._designReportAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportAction.LargeGlyph")));
            this._designReportAction.Name = "_designReportAction";
            toolTipTitleItem5.Text = "设计报表 (Ctrl+D)";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "设计退款单报表。\r\n可在打印前修改报表样式。";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._designReportAction.SuperTip = superToolTip5;
            // 
            // _auditAction
            // 
            this._auditAction.Caption = "审核";
            this._auditAction.Id = 6;
            this._auditAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_auditAction.LargeGlyph")));
            this._auditAction.Name = "_auditAction";
            // 
            // _unauditAction
            // 
            this._unauditAction.Caption = "反审核";
            this._unauditAction.Id = 8;
            this._unauditAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_unauditAction.LargeGlyph")));
            this._unauditAction.Name = "_unauditAction";
            // 
            // _homeRibbonPage
            // 
            this._homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._basicRibbonGroup,
            this._printRibbonGroup});
            this._homeRibbonPage.Name = "_homeRibbonPage";
            this._homeRibbonPage.Text = "退款单";
            // 
            // _basicRibbonGroup
            // 
            this._basicRibbonGroup.ItemLinks.Add(this._saveAction);
            this._basicRibbonGroup.ItemLinks.Add(this._deleteAction);
            this._basicRibbonGroup.ItemLinks.Add(this._auditAction, true);
            this._basicRibbonGroup.ItemLinks.Add(this._unauditAction);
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
            this._centralLayout.Controls.Add(this._financialTargetEdit);
            this._centralLayout.Controls.Add(this._payMethodEdit);
            this._centralLayout.Controls.Add(this._auditedByEdit);
            this._centralLayout.Controls.Add(this._isAuditedEdit);
            this._centralLayout.Controls.Add(this._auditTimeEdit);
            this._centralLayout.Controls.Add(this._remarkEdit);
            this._centralLayout.Controls.Add(this._refundAmountEdit);
            this._centralLayout.Controls.Add(this._clientHandledByEdit);
            this._centralLayout.Controls.Add(this._clientPrepaySurplusAmountEdit);
            this._centralLayout.Controls.Add(this._handledByEdit);
            this._centralLayout.Controls.Add(this._refundTimeEdit);
            this._centralLayout.Controls.Add(this._clientEdit);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 147);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._centralLayout.OptionsView.HighlightFocusedItem = true;
            this._centralLayout.Root = this._centralLayoutGroup;
            this._centralLayout.Size = new System.Drawing.Size(732, 318);
            this._centralLayout.TabIndex = 1;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _financialTargetEdit
            // 
            this._financialTargetEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._refundBillBindingSource, "FinancialTarget", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._financialTargetEdit.Location = new System.Drawing.Point(599, 94);
            this._financialTargetEdit.MenuManager = this._ribbon;
            this._financialTargetEdit.Name = "_financialTargetEdit";
            this._financialTargetEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._financialTargetEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._financialTargetEdit.Size = new System.Drawing.Size(123, 20);
            this._financialTargetEdit.StyleController = this._centralLayout;
            this._financialTargetEdit.TabIndex = 19;
            // 
            // _refundBillBindingSource
            // 
            this._refundBillBindingSource.DataSource = typeof(RefundBill);
            // 
            // _payMethodEdit
            // 
            this._payMethodEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._refundBillBindingSource, "PayMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._payMethodEdit.Location = new System.Drawing.Point(415, 94);
            this._payMethodEdit.MenuManager = this._ribbon;
            this._payMethodEdit.Name = "_payMethodEdit";
            this._payMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._payMethodEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._payMethodEdit.Size = new System.Drawing.Size(125, 20);
            this._payMethodEdit.StyleController = this._centralLayout;
            this._payMethodEdit.TabIndex = 18;
            // 
            // _auditedByEdit
            // 
            this._auditedByEdit.Location = new System.Drawing.Point(415, 38);
            this._auditedByEdit.MenuManager = this._ribbon;
            this._auditedByEdit.Name = "_auditedByEdit";
            this._auditedByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._auditedByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._auditedByEdit.Size = new System.Drawing.Size(307, 20);
            this._auditedByEdit.StyleController = this._centralLayout;
            this._auditedByEdit.TabIndex = 16;
            // 
            // _isAuditedEdit
            // 
            this._isAuditedEdit.Location = new System.Drawing.Point(297, 38);
            this._isAuditedEdit.MenuManager = this._ribbon;
            this._isAuditedEdit.Name = "_isAuditedEdit";
            this._isAuditedEdit.Properties.Caption = "已审核";
            this._isAuditedEdit.Properties.ReadOnly = true;
            this._isAuditedEdit.Size = new System.Drawing.Size(59, 19);
            this._isAuditedEdit.StyleController = this._centralLayout;
            this._isAuditedEdit.TabIndex = 17;
            // 
            // _auditTimeEdit
            // 
            this._auditTimeEdit.EditValue = null;
            this._auditTimeEdit.Location = new System.Drawing.Point(61, 38);
            this._auditTimeEdit.MenuManager = this._ribbon;
            this._auditTimeEdit.Name = "_auditTimeEdit";
            this._auditTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this._auditTimeEdit.Properties.DisplayFormat.FormatString = "f";
            this._auditTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._auditTimeEdit.Properties.EditFormat.FormatString = "f";
            this._auditTimeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._auditTimeEdit.Properties.ReadOnly = true;
            this._auditTimeEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._auditTimeEdit.Size = new System.Drawing.Size(228, 20);
            this._auditTimeEdit.StyleController = this._centralLayout;
            this._auditTimeEdit.TabIndex = 15;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._refundBillBindingSource, "Remark", true));
            this._remarkEdit.Location = new System.Drawing.Point(61, 122);
            this._remarkEdit.MenuManager = this._ribbon;
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(661, 186);
            this._remarkEdit.StyleController = this._centralLayout;
            this._remarkEdit.TabIndex = 11;
            // 
            // _refundAmountEdit
            // 
            this._refundAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._refundBillBindingSource, "RefundAmount", true));
            this._refundAmountEdit.Location = new System.Drawing.Point(61, 94);
            this._refundAmountEdit.MenuManager = this._ribbon;
            this._refundAmountEdit.Name = "_refundAmountEdit";
            this._refundAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._refundAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._refundAmountEdit.Properties.EditFormat.FormatString = "n2";
            this._refundAmountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._refundAmountEdit.Size = new System.Drawing.Size(295, 20);
            this._refundAmountEdit.StyleController = this._centralLayout;
            this._refundAmountEdit.TabIndex = 8;
            // 
            // _clientHandledByEdit
            // 
            this._clientHandledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._refundBillBindingSource, "ClientHandledBy", true));
            this._clientHandledByEdit.Location = new System.Drawing.Point(599, 66);
            this._clientHandledByEdit.MenuManager = this._ribbon;
            this._clientHandledByEdit.Name = "_clientHandledByEdit";
            this._clientHandledByEdit.Size = new System.Drawing.Size(123, 20);
            this._clientHandledByEdit.StyleController = this._centralLayout;
            this._clientHandledByEdit.TabIndex = 15;
            // 
            // _handledByEdit
            // 
            this._handledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._refundBillBindingSource, "HandledBy", true));
            this._handledByEdit.Location = new System.Drawing.Point(415, 10);
            this._handledByEdit.MenuManager = this._ribbon;
            this._handledByEdit.Name = "_handledByEdit";
            this._handledByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._handledByEdit.Properties.ReadOnly = true;
            this._handledByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._handledByEdit.Size = new System.Drawing.Size(307, 20);
            this._handledByEdit.StyleController = this._centralLayout;
            this._handledByEdit.TabIndex = 10;
            // 
            // _refundTimeEdit
            // 
            this._refundTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._refundBillBindingSource, "RefundTime", true));
            this._refundTimeEdit.EditValue = null;
            this._refundTimeEdit.Location = new System.Drawing.Point(61, 10);
            this._refundTimeEdit.MenuManager = this._ribbon;
            this._refundTimeEdit.Name = "_refundTimeEdit";
            this._refundTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this._refundTimeEdit.Properties.DisplayFormat.FormatString = "f";
            this._refundTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._refundTimeEdit.Properties.EditFormat.FormatString = "f";
            this._refundTimeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._refundTimeEdit.Properties.ReadOnly = true;
            this._refundTimeEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._refundTimeEdit.Size = new System.Drawing.Size(295, 20);
            this._refundTimeEdit.StyleController = this._centralLayout;
            this._refundTimeEdit.TabIndex = 12;
            // 
            // _clientEdit
            // 
            this._clientEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._refundBillBindingSource, "Client", true));
            this._clientEdit.Location = new System.Drawing.Point(61, 66);
            this._clientEdit.MenuManager = this._ribbon;
            this._clientEdit.Name = "_clientEdit";
            this._clientEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._clientEdit.Size = new System.Drawing.Size(295, 20);
            this._clientEdit.StyleController = this._centralLayout;
            this._clientEdit.TabIndex = 14;
            // 
            // _centralLayoutGroup
            // 
            this._centralLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this._centralLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._centralLayoutGroup.GroupBordersVisible = false;
            this._centralLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._refundTimeItem,
            this._handledByItem,
            this._clientItem,
            this._clientPrepayAmountSurplusItem,
            this._clientHandledByItem,
            this._refundAmountItem,
            this._remarkItem,
            this._auditTimeItem,
            this._isAuditedItem,
            this._auditedByItem,
            this._payMethodItem,
            this._financialTargetItem});
            this._centralLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this._centralLayoutGroup.Name = "_centralLayoutGroup";
            this._centralLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this._centralLayoutGroup.Size = new System.Drawing.Size(732, 318);
            this._centralLayoutGroup.Text = "_centralLayoutGroup";
            this._centralLayoutGroup.TextVisible = false;
            // 
            // _refundTimeItem
            // 
            this._refundTimeItem.Control = this._refundTimeEdit;
            this._refundTimeItem.CustomizationFormText = "业务时间";
            this._refundTimeItem.Location = new System.Drawing.Point(0, 0);
            this._refundTimeItem.Name = "_refundTimeItem";
            this._refundTimeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._refundTimeItem.Size = new System.Drawing.Size(354, 28);
            this._refundTimeItem.Text = "业务时间";
            this._refundTimeItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _handledByItem
            // 
            this._handledByItem.Control = this._handledByEdit;
            this._handledByItem.CustomizationFormText = "经手人员";
            this._handledByItem.Location = new System.Drawing.Point(354, 0);
            this._handledByItem.Name = "_handledByItem";
            this._handledByItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._handledByItem.Size = new System.Drawing.Size(366, 28);
            this._handledByItem.Text = "经手人员";
            this._handledByItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientItem
            // 
            this._clientItem.Control = this._clientEdit;
            this._clientItem.CustomizationFormText = "退款客户";
            this._clientItem.Location = new System.Drawing.Point(0, 56);
            this._clientItem.Name = "_clientItem";
            this._clientItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientItem.Size = new System.Drawing.Size(354, 28);
            this._clientItem.Text = "退款客户";
            this._clientItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientPrepayAmountSurplusItem
            // 
            this._clientPrepayAmountSurplusItem.Control = this._clientPrepaySurplusAmountEdit;
            this._clientPrepayAmountSurplusItem.CustomizationFormText = "预存结余";
            this._clientPrepayAmountSurplusItem.Location = new System.Drawing.Point(354, 56);
            this._clientPrepayAmountSurplusItem.Name = "_clientPrepayAmountSurplusItem";
            this._clientPrepayAmountSurplusItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepayAmountSurplusItem.Size = new System.Drawing.Size(184, 28);
            this._clientPrepayAmountSurplusItem.Text = "预存结余";
            this._clientPrepayAmountSurplusItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientHandledByItem
            // 
            this._clientHandledByItem.Control = this._clientHandledByEdit;
            this._clientHandledByItem.CustomizationFormText = "客方经手";
            this._clientHandledByItem.Location = new System.Drawing.Point(538, 56);
            this._clientHandledByItem.Name = "_clientHandledByItem";
            this._clientHandledByItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientHandledByItem.Size = new System.Drawing.Size(182, 28);
            this._clientHandledByItem.Text = "客方经手";
            this._clientHandledByItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _refundAmountItem
            // 
            this._refundAmountItem.Control = this._refundAmountEdit;
            this._refundAmountItem.CustomizationFormText = "退款金额";
            this._refundAmountItem.Location = new System.Drawing.Point(0, 84);
            this._refundAmountItem.Name = "_refundAmountItem";
            this._refundAmountItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._refundAmountItem.Size = new System.Drawing.Size(354, 28);
            this._refundAmountItem.Text = "退款金额";
            this._refundAmountItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _remarkItem
            // 
            this._remarkItem.Control = this._remarkEdit;
            this._remarkItem.CustomizationFormText = "说明备注";
            this._remarkItem.Location = new System.Drawing.Point(0, 112);
            this._remarkItem.Name = "_remarkItem";
            this._remarkItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._remarkItem.Size = new System.Drawing.Size(720, 194);
            this._remarkItem.Text = "说明备注";
            this._remarkItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _auditTimeItem
            // 
            this._auditTimeItem.Control = this._auditTimeEdit;
            this._auditTimeItem.CustomizationFormText = "审核时间";
            this._auditTimeItem.Location = new System.Drawing.Point(0, 28);
            this._auditTimeItem.Name = "_auditTimeItem";
            this._auditTimeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._auditTimeItem.Size = new System.Drawing.Size(287, 28);
            this._auditTimeItem.Text = "审核时间";
            this._auditTimeItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _isAuditedItem
            // 
            this._isAuditedItem.Control = this._isAuditedEdit;
            this._isAuditedItem.CustomizationFormText = "layoutControlItem9";
            this._isAuditedItem.Location = new System.Drawing.Point(287, 28);
            this._isAuditedItem.Name = "_isAuditedItem";
            this._isAuditedItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._isAuditedItem.Size = new System.Drawing.Size(67, 28);
            this._isAuditedItem.Text = "_isAuditedItem";
            this._isAuditedItem.TextSize = new System.Drawing.Size(0, 0);
            this._isAuditedItem.TextToControlDistance = 0;
            this._isAuditedItem.TextVisible = false;
            // 
            // _auditedByItem
            // 
            this._auditedByItem.Control = this._auditedByEdit;
            this._auditedByItem.CustomizationFormText = "审核人员";
            this._auditedByItem.Location = new System.Drawing.Point(354, 28);
            this._auditedByItem.Name = "_auditedByItem";
            this._auditedByItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._auditedByItem.Size = new System.Drawing.Size(366, 28);
            this._auditedByItem.Text = "审核人员";
            this._auditedByItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _payMethodItem
            // 
            this._payMethodItem.Control = this._payMethodEdit;
            this._payMethodItem.CustomizationFormText = "支付方式";
            this._payMethodItem.Location = new System.Drawing.Point(354, 84);
            this._payMethodItem.Name = "_payMethodItem";
            this._payMethodItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._payMethodItem.Size = new System.Drawing.Size(184, 28);
            this._payMethodItem.Text = "支付方式";
            this._payMethodItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _financialTargetItem
            // 
            this._financialTargetItem.Control = this._financialTargetEdit;
            this._financialTargetItem.CustomizationFormText = "出账账户";
            this._financialTargetItem.Location = new System.Drawing.Point(538, 84);
            this._financialTargetItem.Name = "_financialTargetItem";
            this._financialTargetItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._financialTargetItem.Size = new System.Drawing.Size(182, 28);
            this._financialTargetItem.Text = "出账账户";
            this._financialTargetItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // RefundBillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 465);
            this.Controls.Add(this._centralLayout);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RefundBillForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建退款单";
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundBillBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditedByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundTimeEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundTimeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountSurplusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._refundAmountItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditedByItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
