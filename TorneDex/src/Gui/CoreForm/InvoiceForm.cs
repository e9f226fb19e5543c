/*
 * Edits one invoice in a ribbon form, either a new one built by PerformCreate or a stored one
 * loaded by PerformView, with its fields bound to the designer editors through
 * InvoiceBindingSource. The ribbon buttons move InvoiceState between kept, fished and discarded
 * and then persist it through saveInvoice, which validates and writes the invoice in a
 * transaction. The flags _isCreating, _isModified and _isExclusive are shared state read by
 * invalidateStates, which rebuilds the title, button enablement, editor editability and
 * visibility. setCreating and setModified change two of these flags and refresh the UI in one
 * step. Exclusivity comes from NetClient.OpenData when viewing or after the first save, and
 * CloseData runs on close while the form holds it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using log4net;
using TorneDex.Gui.Components;
using TorneDex.Net;
using TorneDex.Util;
using EvmeZa;
using EvmeZa.XpoBuffer;
using GalvaDor.Core;
using GalvaDor.Net;
using TorneDex.Database;

namespace TorneDex.Gui.CoreForm {
    public partial class InvoiceForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        private EditorWatcher _editorWatcher = new EditorWatcher();
        /// <summary>
        /// Shared database handle; this form subscribes to its SecurityStrategyChanged event and
        /// unsubscribes in Closed.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;
            
        /// <summary>
        /// A single popup instance is reused for every client pick: _clientEdit_Popup seeds it and
        /// _clientEdit_CloseUp reads its Result back.
        /// </summary>
        private readonly ClientPopup _clientPopup = new ClientPopup() { Size = new System.Drawing.Size(572, 320) };
        /// <summary>
        /// Starts true so a new, unsaved invoice can be edited; for a stored invoice it becomes the
        /// OpenData response. While false, every action handler stops at mbNonExclusiveError and
        /// invalidateStates disables all action buttons.
        /// </summary>
        private bool _isExclusive = true;
        /// <summary>
        /// True until a new invoice is saved and OpenData answers; it selects the "新建" title and
        /// keeps the delete button disabled.
        /// </summary>
        private bool _isCreating = true;
        private bool _isModified;
        /// <summary>
        /// Assigned by the object initializers in PerformCreate and PerformView after the
        /// constructor runs, so constructor code cannot rely on it; invalidateStates does nothing
        /// while it is null.
        /// </summary>
        private Invoice _invoice;
        private readonly ILog _log = log4net.LogManager.GetLogger(typeof(InvoiceForm));

        /// <summary>
        /// Also used by the designer code for the ribbon page caption and the initial form caption.
        /// </summary>
        private const string WINDOW_TITLE = "发票";

        public InvoiceForm() {

            InitializeComponent();
            setupUi();
            Load += (sender, e) => {
                applySecurityStrategy();
            };

            _db.SecurityStrategyChanged += applySecurityStrategy;

            Shown += (sender, e) => {
            };

            // Only prompts when there are unsaved changes: Yes saves and keeps the form open if
            // the save fails, Cancel keeps it open, and No closes without saving.
            FormClosing += (sender, e) => {
                if (_isModified) {
                    var r = UiUtil.mbYesNoCancel(this, "当前已发生改变是否保存", "确认");
                    if (r == System.Windows.Forms.DialogResult.Yes) {
                        e.Cancel = !saveInvoice();
                    }
                    if (r == System.Windows.Forms.DialogResult.Cancel) {
                        e.Cancel = true;
                    }
                }
            };
            // Releases the server-side lock taken by OpenData, but only when this form obtained
            // it.
            Closed += (sender, e) => {
                _db.SecurityStrategyChanged -= applySecurityStrategy;
                if (_isExclusive) {
                    NetClient.Instance.CloseData(_invoice.Id, null);
                }
            };
            InvoiceBindingSource.BindingComplete += (sender, args) => {
            };
        }

        #region 主要界面逻辑
        /// <summary>
        /// The new invoice is stamped with the logged-in user's name and the system time, and
        /// starts in KeepState. The data source is not set here; setModified(true) calls
        /// invalidateStates, which binds _invoice and sets the title to "* 新建-发票".
        /// </summary>
        public static void PerformCreate() {
            var form = new InvoiceForm() {
                _invoice = new Invoice {
                    HandleBy = LoginInfo.Instance.Name,
                    Time = LoginInfo.Instance.SystemDateTime,
                    InvoiceState = InvoiceState.KeepState,
                },
            };
            form.setModified(true);
            form.Show();
            form.watchModifications();
        }

        public static void PerformView(string invoiceId) {
            var invoice = DbManager.Database.LoadInvoice(invoiceId);
            if (invoice == null) {
                return;
            }
            // Returns when the predicate matches an already open form for the same invoice Id, so
            // at most one form is opened per invoice through this path.
            var reused = UiUtil.ReuseExistingFormInstance<InvoiceForm>(it => it._invoice != null && it._invoice.Id.Equals(invoice.Id));
            if (reused) {
                return;
            }
            var form = new InvoiceForm {
                _invoice = invoice,
                _isCreating = false,
                _isExclusive = true
            };
            form.InvoiceBindingSource.DataSource = form._invoice;
            form.setModified(false);
            form.Show();
            form.watchModifications();
            // The response arrives through a callback; Invoke moves the state refresh onto the UI
            // thread, and _isModified is cleared again so the form opens unmodified.
            NetClient.Instance.OpenData(form._invoice.Id, response => {
                form._isExclusive = response.Success;
                form._isModified = false;
                form.Invoke(new Action(form.invalidateStates));
            });
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// After the first successful save of a new invoice, the lock is requested and creating
        /// mode ends, which switches the title to the view format and enables delete.
        /// </summary>
        private void _saveAction_ItemClick(object sender, ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }

            var isSaved = saveInvoice();
            if (isSaved && _isCreating) {
                NetClient.Instance.OpenData(_invoice.Id, response => {
                    _isExclusive = response.Success;
                    this.Invoke(new Action(() => {
                        setCreating(false);
                    }));
                });
            }
        }

        /// <summary>
        /// Steps the state back one level: discarded becomes fished and fished becomes kept. A kept
        /// invoice is left unchanged but is still saved.
        /// </summary>
        private void _undoButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            if (_invoice.InvoiceState == InvoiceState.DiscdardedState) {
                _invoice.InvoiceState = InvoiceState.FishedState;
            } else if (_invoice.InvoiceState == InvoiceState.FishedState) {
                _invoice.InvoiceState = InvoiceState.KeepState;
            }
            saveInvoice();
        }

        private void _discdardedButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            _invoice.InvoiceState = InvoiceState.DiscdardedState;
            saveInvoice();
        }

        /// <summary>
        /// Mirrors the save handler: a new invoice that is issued directly also takes the lock and
        /// leaves creating mode once the save succeeds.
        /// </summary>
        private void _fishedButton_ItemClick(object sender, ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            _invoice.InvoiceState = InvoiceState.FishedState;
            var isSaved = saveInvoice();
            if (isSaved && _isCreating) {
                NetClient.Instance.OpenData(_invoice.Id, response => {
                    _isExclusive = response.Success;
                    this.Invoke(new Action(() => {
                        setCreating(false);
                    }));
                });
            }
        }

        /// <summary>
        /// EndEdit pushes pending editor values into _invoice before validation, so the rules check
        /// what will be stored. A validation failure returns false with no database work. On
        /// success, setModified(false) refreshes the UI and the button enablement, including the
        /// save button.
        /// </summary>
        private bool saveInvoice() {
            InvoiceBindingSource.EndEdit();
            if (!validate()) {
                return false;
            }
            var result = true;
            _saveButton.Enabled = false;
            UiUtil.showWaitForm(this);
            try {
                _db.BeginTransaction(_invoice);
                _db.SaveInvoice(_invoice);
                _db.Commit();
                setModified(false);
            } catch (Exception e) {
                result = false;
                _saveButton.Enabled = true;
                UiUtil.hideWaitForm(this);
                _db.Rollback();
                _log.Error("保存现收单失败", e);
                UiUtil.mbError(this, e.Message, "保存现收单失败");
            } finally {
                UiUtil.hideWaitForm(this);
            }
            return result;
        }

        private void _deleteAction_ItemClick(object sender, ItemClickEventArgs e) {
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }
            if (UiUtil.mbYesNo(this, "是否删除当前单据", "确认")) {
                try {
                    _db.BeginTransaction();
                    _db.DeleteInvoice(_invoice);
                    _db.Commit();
                    // Cleared before Close so that FormClosing does not offer to save an invoice
                    // that no longer exists.
                    _isModified = false;
                    Close();
                } catch (Exception ex) {
                    _db.Rollback();
                    _log.Error("删除发票失败", ex);
                    UiUtil.mbError(this, ex.Message, "删除发票失败");
                }
            }
        }

        #endregion

        #region 逻辑函数
        private void setupUi() {
            _saveButton.ItemClick += _saveAction_ItemClick;
            _fishedButton.ItemClick += _fishedButton_ItemClick;
            _discdardedButton.ItemClick += _discdardedButton_ItemClick;
            _undoButton.ItemClick += _undoButton_ItemClick;
            _deleteAction.ItemClick += _deleteAction_ItemClick;
        }

        private void setCreating(bool value) {
            _isCreating = value;
            invalidateStates();
        }

        private void setModified(bool value) {
            _isModified = value;
            invalidateStates();
        }

        /// <summary>
        /// Example titles: a new, edited invoice shows "* 新建-发票", and an unmodified, locked invoice
        /// with Id A1 shows "查看-发票-A1- [独占]". The three state blocks each set all five buttons, and
        /// the non-exclusive block comes last so it overrides them.
        /// </summary>
        private void invalidateStates() {
            if (_invoice == null) {
                return;
            }
            //业务状态
            if (_isCreating) {
                Text = string.Format("{0}新建-{1}", _isModified ? "* " : "", WINDOW_TITLE);
            } else {
                Text = string.Format("{0}查看-{1}-{2}-{3}", _isModified ? "* " : "", WINDOW_TITLE, _invoice.Id, _isExclusive ? " [独占]" : " [只读]");
            }
            InvoiceBindingSource.DataSource = _invoice;

            if (_invoice.InvoiceState == InvoiceState.KeepState) {
                _saveButton.Enabled = true;
                _fishedButton.Enabled = true;
                _discdardedButton.Enabled = false;
                _undoButton.Enabled = false;
                _deleteAction.Enabled = !_isCreating;
            }
            if (_invoice.InvoiceState == InvoiceState.FishedState) {
                _saveButton.Enabled = true;
                _fishedButton.Enabled = false;
                _discdardedButton.Enabled = true;
                _undoButton.Enabled = true;
                _deleteAction.Enabled = !_isCreating;
            }
            if (_invoice.InvoiceState == InvoiceState.DiscdardedState) {
                _saveButton.Enabled = true;
                _fishedButton.Enabled = false;
                _discdardedButton.Enabled = false;
                _undoButton.Enabled = true;
                _deleteAction.Enabled = !_isCreating;
            }
            if (!_isExclusive) {
                _saveButton.Enabled = false;
                _fishedButton.Enabled = false;
                _discdardedButton.Enabled = false;
                _undoButton.Enabled = false;
                _deleteAction.Enabled = false;
            }
            var permission = SecurityStrategy.GetObjectPermission(typeof(Invoice));
            // Fields are editable only while this form holds the lock, the invoice is kept and the
            // user may write or create.
            // The remark stays editable in every state, and the handler is never editable.
            var editable = _isExclusive && _invoice.InvoiceState == InvoiceState.KeepState && (permission.CanWrite || permission.CanCreate);
            _clientPopupContainerEdit.setEditable(editable);
            _invoiceNameEdit.setEditable(editable);
            _invoiceKeyEdit.setEditable(editable);
            _invoiceTypeEdit.setEditable(editable);
            _timeEdit.setEditable(editable);
            _invoiceAmountEdit.setEditable(editable);
            _handledByEdit.setEditable(false);
            _memoEdit.setEditable(editable);
            _remarkEdit.setEditable(_isExclusive && (permission.CanWrite  || permission.CanCreate));

            // Visibility follows permissions only, while the enablement set above follows state
            // and lock; a button must pass both to be usable.
            _fishedButton.show(permission.CanWrite);
            _saveButton.show(permission.CanWrite || permission.CanCreate);
            _discdardedButton.show(permission.CanWrite);
            _undoButton.show(permission.CanWrite);
            _deleteAction.show(permission.CanDelete);

            // The type list is refilled on every refresh from the buffer's current invoice types.
            _invoiceTypeEdit.fillItems(XpoBuffer.InvoiceTypeList());
        }

        /// <summary>
        /// Any exception thrown by the provider is treated as a failed validation, so a save is
        /// refused rather than crashing.
        /// </summary>
        private bool validate() {
            try {
                return _ValidationProvider.Validate();
            } catch (Exception ) {
                return false;
            }
        }

        private void _clientEdit_Popup(object sender, EventArgs e) {
            _clientPopup.RefreshData();
            _clientPopup.FilterText = "";
            _clientPopup.Result = _invoice.Client;
        }

        private void _clientEdit_CloseUp(object sender, CloseUpEventArgs e) {
            // Only a normal close commits the popup's Result as the editor value; cancel and other
            // close modes keep the previous client.
            e.AcceptValue = e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal;
            if (e.AcceptValue) {
                e.Value = _clientPopup.Result;
            }
        }

        /// <summary>
        /// Runs at Load and again on every SecurityStrategyChanged event; it wires the client popup
        /// and re-applies the delete permission without a full invalidateStates.
        /// </summary>
        private void applySecurityStrategy() {
            _clientPopupContainerEdit.Properties.PopupControl = _clientPopup;
            _clientPopupContainerEdit.Popup += _clientEdit_Popup;
            _clientPopupContainerEdit.CloseUp += _clientEdit_CloseUp;

            //权限控制
            var permission = SecurityStrategy.GetObjectPermission(typeof(Invoice));
            _deleteAction.show(permission.CanDelete);
        }

        /// <summary>
        /// 实现对那些需要监视ui变化的控件监视
        /// </summary>
        private void watchModifications() {
            // Any value change in these editors marks the form modified, which updates the title
            // marker and makes FormClosing prompt. The handler editor is included even though
            // invalidateStates never makes it editable.
            _editorWatcher.addEditors(new List<DevExpress.XtraEditors.BaseEdit> {
                _clientPopupContainerEdit,
                _handledByEdit,
                _timeEdit,
                _invoiceNameEdit,
                _invoiceKeyEdit,
                _invoiceAmountEdit,
                _remarkEdit,
                _memoEdit,
                _invoiceTypeEdit,
            });
            _editorWatcher.onValueChanged += (sender, e) => {
                setModified(true);
            };
        }
        #endregion
    }
}
