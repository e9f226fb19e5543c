/*
 * Runs a ribbon window that creates, views, audits, discards and prints one prepay bill, bound
 * through a BindingSource to the PrepayBill held in _prepayBill. PerformCreate binds a fresh bill
 * before showing the form; PerformEdit shows the form first, asks NetClient for exclusive access,
 * and binds the loaded bill inside the callback through Invoke. Changes to the creating, modified
 * and exclusive flags, to the selected client, or to the security strategy all funnel into
 * invalidateStates. That method recomputes the title and which actions and editors are shown or
 * enabled. Saves and discards each run inside a _db transaction that is committed with the bill id
 * or rolled back on any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using TorneDex.Gui.Components;
using TorneDex.Util;
using TorneDex.Reports;
using TorneDex.Net;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Util;

namespace TorneDex.Gui.CoreForm
{
    public partial class PrepayBillForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 构造
        /// </summary>
        protected PrepayBillForm()
        {
            // _prepayBill starts as a blank bill so code that reads it before prepareCreate or
            // prepareEdit runs, such as the Closed handler using its Id, has an object;
            // _isExclusive and _isCreating start true until a server response or prepareEdit
            // changes them.
            _db = Database.DbManager.Database;
            _prepayBill = new GalvaDor.Core.PrepayBill();
            _isExclusive = true;
            _isCreating = true;
            // The popup gets a fixed size here and becomes the client editor's PopupControl in
            // setupUi.
            _clientPopup = new ClientPopup() { Size = new System.Drawing.Size(572, 320) };
            _log = log4net.LogManager.GetLogger(typeof(PrepayBillForm));

            // Must run before setupUi and before the Shown handler, both of which use the
            // designer-created controls.
            InitializeComponent();

            // Handlers are wired on first display; for PerformCreate this means the defaults bound
            // in prepareCreate are set before these handlers exist, so they do not fire for them.
            this.Shown += (object sender, System.EventArgs args) =>
            {
                this._saveAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._saveAction_ItemClick);
                this._discardAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._discardAction_ItemClick);
                this._auditAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._auditAction_ItemClick);
                this._unauditAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._unauditAction_ItemClick);
                this._printPreviewAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._printPreviewAction_ItemClick);
                this._printAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._printAction_ItemClick);
                this._designReportAction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this._designReportAction_ItemClick);
                // A change of payment method can open a payment dialog and save the bill; see
                // _payMethodEdit_EditValueChanged.
                this._payMethodEdit.EditValueChanged += new System.EventHandler(this._payMethodEdit_EditValueChanged);
                this._clientEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this._clientEdit_KeyDown);
                this._clientEdit.EditValueChanged += new System.EventHandler(this._clientEdit_EditValueChanged);
                this._clientEdit.Popup += new System.EventHandler(this._clientEdit_Popup);
                this._clientEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this._clientEdit_CloseUp);
                this._clientEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this._clientEdit_ButtonClick);
            };

            setupUi();

            // Removed again in Closed; otherwise the database object would keep a reference to the
            // closed form through this handler.
            _db.SecurityStrategyChanged += invalidateStates;

            this.FormClosing += (object sender, FormClosingEventArgs e) =>
            {
                // Only a user-initiated close asks about unsaved changes; other close reasons,
                // such as a system shutdown, close without asking.
                if (e.CloseReason != CloseReason.UserClosing)
                    return;
                // A read-only form cannot save, so it never prompts even when its fields were
                // changed.
                if (this._isModified && this._isExclusive)
                {
                    // Yes saves first, No closes and drops the edits, Cancel keeps the form open.
                    var result = UiUtil.mbYesNoCancel(this, "是否保存修改?", "确认");
                    bool saveFailed = false;
                    if (DialogResult.Yes == result)
                    {
                        // savePrepayBill returns false both when validation fails and when the
                        // database save throws.
                        saveFailed = !this.savePrepayBill();
                    }
                    // Cancel, or Yes with a save that did not succeed, keeps the form open. Otherwise it closes.
                    e.Cancel = DialogResult.Cancel == result || saveFailed;
                }
            };

            // Unsubscribes from the strategy event and, while this form holds exclusivity,
            // releases it on the server for the bill id.
            this.Closed += (object sender, System.EventArgs args) =>
            {
                _db.SecurityStrategyChanged -= invalidateStates;
                if (this._isExclusive)
                    NetClient.Instance.CloseData(this._prepayBill.Id, null);
            };
        }

        /// <summary>
        /// 执行新建
        /// </summary>
        public static void PerformCreate()
        {
            // prepareCreate binds a fresh bill with defaults before the form becomes visible.
            var f = new PrepayBillForm();
            f.prepareCreate();
            f.Show();
        }

        /// <summary>
        /// 执行编辑
        /// </summary>
        public static void PerformEdit(string prepayBillId)
        {
            // Returns silently when no bill is found; when ReuseExistingFormInstance returns true
            // for an open form with the same id, no second form is created.
            var b = Database.DbManager.Database.LoadPrepayBill(prepayBillId);
            if (b == null)
                return;
            if (UiUtil.ReuseExistingFormInstance<PrepayBillForm>(it => it._prepayBill.Id.Equals(prepayBillId)))
                return;
            var f = new PrepayBillForm();
            f.Show();
            // The form is shown before the bill is bound; Invoke then runs prepareEdit on the
            // form's UI thread, whichever thread the callback arrives on.
            NetClient.Instance.OpenData(prepayBillId, response =>
            {
                // A failed request leaves the form read-only: invalidateStates marks the title
                // [只读] and disables save and discard.
                f._isExclusive = response.Success;

                f.Invoke(new Action(() => f.prepareEdit(b)));
            });
        }

        private void _saveAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Nothing is saved when mbNonExclusiveError returns false for the current exclusivity
            // flag.
            if (!UiUtil.mbNonExclusiveError(this, this._isExclusive))
                return;
            bool saveOk = savePrepayBill();

            // 如果是新建，自动获取数据独占权
            if (saveOk && _isCreating)
            {
                // After the first successful save of a new bill, exclusivity is requested for its
                // id, and only when the reply arrives does the form leave creating mode and switch
                // its title to the view format.
                NetClient.Instance.OpenData(this._prepayBill.Id, response =>
                {
                    this._isExclusive = response.Success;

                    this.Invoke(new Action(() =>
                    {
                        this.setCreating(false);
                    }));
                });
            }
        }

        private bool savePrepayBill()
        {
            // Pushes pending editor values into the bill so validation and the save see the latest
            // input.
            this.endEdit();

            // On failure the validation provider has flagged the editors and the database is not
            // touched.
            if (!this._validationProvider.Validate())
                return false;

            bool saved = true;
            // On success setModified(false) calls invalidateStates, which recomputes Enabled; on
            // failure the catch block turns the button back on.
            this._saveAction.Enabled = false;
            UiUtil.showWaitForm(this);
            _db.BeginTransaction(KeyOperationType.CreatePrepayBill, this._prepayBill);
            try
            {
                this._db.SavePrepayBill(this._prepayBill);
                this._db.Commit(this._prepayBill.Id);
                setModified(false);
            }
            catch (Exception ex)
            {
                UiUtil.hideWaitForm(this);
                this._saveAction.Enabled = true;
                saved = false;
                // Rollback undoes the transaction opened above; the method then reports the error
                // and returns false.
                _db.Rollback();
                _log.Error("保存预存单失败", ex);
                UiUtil.mbError(this, ex.Message, "保存预存单失败");
                return false;
            }
            finally
            {
                UiUtil.hideWaitForm(this);
            }

            // 销售客户变更时，修改预存客户提醒
            if (saved)
            {
                // The client's tooltip and surplus are read again after the save; a null client
                // shows a surplus of 0.
                var client = _prepayBill.Client;
                synchronizeClientToolTip(this._clientEdit, client);
                _clientPrepaySurplusAmountEdit.EditValue = client != null ? client.PrepaySurplusAmount : 0;
            }

            return saved;
        }

        private void _discardAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!UiUtil.mbNonExclusiveError(this, this._isExclusive))
                return;

            // Discarding is refused with an error showing both amounts in c2 format when
            // isLessThan reports the client's surplus below this bill's amount.
            if (_prepayBill.Client.PrepaySurplusAmount
                .isLessThan(_prepayBill.PrepayAmount))
            {
                UiUtil.mbError(this,
                    string.Format("关联客户预存结余不足（{0:c2}），不能置废该预存单（{1:c2}）",
                        _prepayBill.Client.PrepaySurplusAmount, _prepayBill.PrepayAmount),
                    "错误");
                return;
            }

            if (!UiUtil.mbOkCancel(this, "确实要置废该预存单?", "确认"))
                return;

            // Remembers the button's current state so a failed discard restores it instead of
            // forcing it on.
            bool bk = this._discardAction.Enabled;
            this._discardAction.Enabled = false;
            _db.BeginTransaction(KeyOperationType.DeletePrepayBill, this._prepayBill);
            try
            {
                this._db.DiscardPrepayBill(this._prepayBill);
                this._db.Commit(this._prepayBill.Id);
                // The form closes only after a successful commit; a failure keeps it open with the
                // error shown.
                this.Close();
            }
            catch (Exception ex)
            {
                this._discardAction.Enabled = bk;
                _db.Rollback();
                _log.Error("置废预存单失败", ex);
                UiUtil.mbError(this, ex.Message, "置废预存单失败");
            }
        }

        private void _auditAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Audit stamps AuditTime with LoginInfo's system time and saves; IsAudited and
            // AuditedBy are not assigned here, so after a successful save their editors, with the
            // time editor, reread whatever the bill now reports through ReadValue.
            _prepayBill.AuditTime = LoginInfo.Instance.SystemDateTime;
            bool suc = savePrepayBill();
            if (suc)
            {
                var bind = _auditTimeEdit.DataBindings["EditValue"];
                if (null != bind) bind.ReadValue();
                bind = _isAuditedEdit.DataBindings["EditValue"];
                if (null != bind) bind.ReadValue();
                bind = _auditedByEdit.DataBindings["EditValue"];
                if (null != bind) bind.ReadValue();
            }
        }

        private void _unauditAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Unaudit clears AuditTime to null and AuditedBy to an empty string, saves, and on
            // success refreshes the same three editors.
            _prepayBill.AuditTime = null;
            _prepayBill.AuditedBy = "";
            bool suc = savePrepayBill();
            if (suc)
            {
                var bind = _auditTimeEdit.DataBindings["EditValue"];
                if (null != bind) bind.ReadValue();
                bind = _isAuditedEdit.DataBindings["EditValue"];
                if (null != bind) bind.ReadValue();
                bind = _auditedByEdit.DataBindings["EditValue"];
                if (null != bind) bind.ReadValue();
            }
        }


        private void _printPreviewAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A null report means nothing was selected and nothing happens; after showing a
            // report, invalidateStates refreshes the title, which includes PrintCount.
            var rpt = ReportManager.SelectReportPrompt<PrepayBillReport>();
            if (null != rpt)
            {
                ReportManager.ShowPreview(rpt, this._prepayBill);
                this.invalidateStates();
            }
        }

        private void _printAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rpt = ReportManager.SelectReportPrompt<PrepayBillReport>();
            if (null != rpt)
            {
                ReportManager.ShowPrintDialog(rpt, this._prepayBill);
                this.invalidateStates();
            }
        }

        private void _designReportAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rpt = ReportManager.SelectCustomReportPrompt<PrepayBillReport>();
            if (null != rpt)
            {
                ReportManager.ShowDesignForm(rpt, this._prepayBill);
                this.invalidateStates();
            }
        }

        private void _clientEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Escape, F4, Tab, Backspace or Delete opens the client popup
            // rather than editing the text in place.
            if (e.KeyCode != Keys.Escape &&
                e.KeyCode != Keys.F4 &&
                e.KeyCode != Keys.Tab &&
                e.KeyCode != Keys.Back &&
                e.KeyCode != Keys.Delete)
            {
                this._clientEdit.ShowPopup();
            }
        }

        private void _clientEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            // A value that is not a Client becomes null, giving an empty tooltip and a surplus of
            // 0; invalidateStates follows because the selected client gates most other editors.
            Client client = this._clientEdit.EditValue as Client;
            synchronizeClientToolTip(this._clientEdit, client);
            this._clientPrepaySurplusAmountEdit.EditValue = client != null ? client.PrepaySurplusAmount : 0;

            invalidateStates();
        }

        private void _clientEdit_Popup(object sender, System.EventArgs e)
        {
            // Each opening reloads the client list, clears the filter and preselects the current
            // client.
            this._clientPopup.RefreshData();
            this._clientPopup.FilterText = "";
            this._clientPopup.Result = this._clientEdit.EditValue as Client;
        }

        private void _clientEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a Normal close copies the popup's Result into the editor; any other close mode
            // leaves the previous value.
            e.AcceptValue = e.CloseMode == PopupCloseMode.Normal;
            if (e.AcceptValue)
                e.Value = this._clientPopup.Result;
        }

        private void _clientEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                // A null result from ClientForm changes nothing; otherwise the popup list is
                // reloaded so it contains the new client, and both the editor and the bill get it.
                Client client = ClientForm.PerformCreate();
                if (null != client)
                {
                    _clientPopup.RefreshData();
                    _clientEdit.EditValue = client;
                    this._prepayBill.Client = client;
                }
                return;
            }

            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                // Editing needs a selected client; the edited instance returned by ClientForm
                // replaces the old one in the editor and in the bill.
                Client client = this._clientEdit.EditValue as Client;
                if (null != client)
                {
                    client = ClientForm.PerformEdit(client.Id);
                    if (null != client)
                    {
                        _clientPopup.RefreshData();
                        _clientEdit.EditValue = client;
                        this._prepayBill.Client = client;
                    }
                }
                return;
            }

            // 选择散客档案
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.OfficeDown)
            {
                Client client = _db.LoadClient("0");
                _clientEdit.EditValue = client;
                this._prepayBill.Client = client;
                return;
            }
        }

        private void setupUi()
        {
            // invalidateStates never shows these buttons or re-adds these layout items.
            _auditAction.hide();   // 默认隐藏"审核"按钮
            _unauditAction.hide();   // 默认隐藏"反审核"按钮
            this._centralLayoutGroup.Remove(this._auditTimeItem);     // 默认隐藏
            this._centralLayoutGroup.Remove(this._isAuditedItem);     // 默认隐藏
            this._centralLayoutGroup.Remove(this._auditedByItem);     // 默认隐藏

            // The handler defaults to the logged-in name; the designer makes that combo read-only
            // with text editing disabled.
            this._handledByEdit.EditValue = LoginInfo.Instance.Name;

            UiUtil.fillCombo(this._auditedByEdit, _db.LoadSafeEmployees());

            this._clientEdit.Properties.PopupControl = this._clientPopup;

            this._validationProvider.SetValidationRule(this._clientEdit, new ClientValidationRule());

            // GotFocus selects all the text and sets Tag to true; the MouseUp of the click that
            // gave focus selects all again once and then clears Tag, so later clicks place the
            // caret normally.
            this._prepayAmountEdit.GotFocus += _prepayAmountEdit_GotFocus;
            this._prepayAmountEdit.MouseUp += _prepayAmountEdit_MouseUp;

            // Save is blocked until the amount converts to a number that isGreaterThan reports as
            // above zero.
            this._validationProvider.SetValidationRule(this._prepayAmountEdit, new PrepayAmountValidationRule());

            this._payMethodEdit.Properties.Items.Clear();
            this._payMethodEdit.fillItems(PayMethod.Method());

            // Initially lists cash boxes, matching the first cash box that prepareCreate puts into
            // FinancialTarget.
            UiUtil.fillCombo(this._financialTargetEdit, GalvaDor.Core.CashCollect.Instance.AllCashBoxes);
        }

        private void _prepayAmountEdit_GotFocus(object sender, System.EventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (null == te)
                return;
            te.SelectAll();
            te.Tag = true;
        }

        private void _prepayAmountEdit_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TextEdit te = sender as TextEdit;
            if (null == te)
                return;
            if (e.Button == System.Windows.Forms.MouseButtons.Left && (bool)te.Tag)
                te.SelectAll();
            te.Tag = false;
        }

        // 支付方式 改变事件
        private void _payMethodEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            // The two checks are independent; when neither matches, the account list stays
            // unchanged.
            if (PayMethod.IsCash(_payMethodEdit.Text))  // 现金, 钱箱
                UiUtil.fillCombo(this._financialTargetEdit, GalvaDor.Core.CashCollect.Instance.AllCashBoxes);
            if (PayMethod.IsTransfer(_payMethodEdit.Text))  // 转账, 银行
                UiUtil.fillCombo(this._financialTargetEdit, GalvaDor.Core.CashCollect.Instance.AllBanks);
            // Reassigns the bill's current target so the combo shows it again after its item list
            // was replaced.
            this._financialTargetEdit.EditValue = _prepayBill.FinancialTarget;
            // For these two method texts, when save is currently enabled and the form is
            // exclusive, a payment dialog is opened with the operator, an item name built from the
            // client name, the method and the bill amount; OK triggers the same save as the ribbon
            // button.
            if (_payMethodEdit.Text == "微信" || _payMethodEdit.Text == "支付宝")
            {
                if (_saveAction.Enabled)
                {
                    if (!UiUtil.mbNonExclusiveError(this, this._isExclusive))
                        return;

                    Wuhensoft.Pay.FrmPay f = new Wuhensoft.Pay.FrmPay();
                    f.Operator = _handledByEdit.Text;
                    f.PayItemName = "客户预存/" + _prepayBill.Client.Name;
                    f.PayMethod = _payMethodEdit.Text;
                    f.PayRealAmount = _prepayBill.PrepayAmount;
                    f.StoreId = "YOUR_STORE_ID";
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        this._saveAction_ItemClick(null, null);
                    }
                }
            }
        }

        private void prepareCreate()
        {
            // The default target is null when there are no cash boxes, since FirstOrDefault
            // returns null on an empty sequence.
            _prepayBill = new GalvaDor.Core.PrepayBill()
            {
                // 缺省值
                PayMethod = "现金",
                FinancialTarget = CashCollect.Instance.AllCashBoxes.FirstOrDefault()   // 缺省钱箱
            };
            this._prepayBillBindingSource.DataSource = this._prepayBill;
            this.setCreating(true);
            // Subscribing after DataSource is assigned keeps the rebinding itself from marking the
            // bill modified.
            watchModifications();
        }

        private void prepareEdit(GalvaDor.Core.PrepayBill prepayBill)
        {
            // Runs through Invoke from the OpenData callback and replaces the blank bill created
            // in the constructor.
            this._prepayBill = prepayBill;
            this._prepayBillBindingSource.DataSource = this._prepayBill;
            this.setCreating(false);
            watchModifications();
        }

        private void setCreating(bool value)
        {
            this._isCreating = value;
            invalidateStates();
        }

        private void setModified(bool value)
        {
            this._isModified = value;
            invalidateStates();
        }

        private void endEdit()
        {
            // Commits the current edit of the binding source into _prepayBill.
            this._prepayBillBindingSource.EndEdit();
        }

        /// <summary>
        /// The title is built from the flags: a modified, exclusive bill with Id P001 and
        /// PrintCount 2 shows "* 查看-预存单-P001 [独占]-打印次数[2]", and a new bill shows "新建-预存单", with a
        /// leading "* " once modified.
        /// </summary>
        private void invalidateStates()
        {
            // 标题栏
            if (this._isCreating)
                this.Text = string.Format("{0}新建-预存单", this._isModified ? "* " : "");
            else
                this.Text = string.Format("{0}查看-预存单-{1}{2}-打印次数[{3}]",
                    this._isModified && this._isExclusive ? "* " : "",
                    this._prepayBill.Id,
                    this._isExclusive ? " [独占]" : " [只读]",
                    this._prepayBill.PrintCount);

            // isNewObject follows persistence, not _isCreating: after the first save the bill is
            // no longer transient while _isCreating stays true until the OpenData reply.
            bool saved = !this._isCreating;
            bool editable = saved && this._isExclusive;
            bool savable = this._isCreating ? true : editable;
            bool isNewObject = this._prepayBill.Persistence.IsTransient;

            // 获取安全权限
            GalvaDor.Core.ObjectAccessPermission perm = SecurityStrategy.GetObjectPermission(typeof(GalvaDor.Core.PrepayBill));

            // 基本操作菜单项

            this._saveAction.Enabled = 
                savable && (this._isModified || isNewObject);
            // Visibility comes from permissions and enabled state from the bill's state, so a
            // button can be visible yet disabled.
            this._saveAction.show(perm.CanWrite || perm.CanCreate);
            // Discard requires a saved, exclusive, persisted bill that is neither audited nor
            // already discarded.
            this._discardAction.Enabled = 
                editable &&
                !isNewObject &&
                !this._prepayBill.IsAudited &&
                !this._prepayBill.IsDiscarded;
            this._discardAction.show(perm.CanDelete);
            // Hides the whole group when none of its item links is visible.
            this._basicRibbonGroup.showIfAnyItemLinkVisible();

            bool allowPrint = GalvaDor.Core.SecurityStrategy.IsGranted(GalvaDor.Core.GlobalAccess.Print);

            // 打印操作菜单项
            this._printPreviewAction.Enabled = !isNewObject && !this._isModified;
            this._printPreviewAction.show(allowPrint);
            this._printAction.Enabled = !isNewObject && !this._isModified;
            this._printAction.show(allowPrint);
            this._designReportAction.Enabled = !isNewObject && !this._isModified;
            this._designReportAction.show(allowPrint);
            this._printRibbonGroup.showIfAnyItemLinkVisible();

            // 更新控件的可编辑状态

            bool isClientSelected = this._clientEdit.EditValue is GalvaDor.Core.Client;

            // The client can be chosen only while the bill is transient, so it is fixed after the
            // first save.
            this._clientEdit.setEditable(perm.CanWrite && isNewObject);
            bool allowClient = GalvaDor.Core.SecurityStrategy.IsGranted(typeof(PrepayBill), "Client", GalvaDor.Core.PropertyAccess.Read);
            // Without read access to the Client property the editor text is masked.
            this._clientEdit.displayTextAsPassword(!allowClient);

            GalvaDor.Core.ObjectAccessPermission clientPerm = GalvaDor.Core.SecurityStrategy.GetObjectPermission(typeof(GalvaDor.Core.Client));
            DevExpress.XtraEditors.Controls.EditorButton createButton = _clientEdit.findButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus);
            // The create and edit buttons also follow the Client type's own create and write
            // permissions.
            if (null != createButton)
                createButton.Enabled = _clientEdit.isEditable() && clientPerm.CanCreate;
            DevExpress.XtraEditors.Controls.EditorButton editButton = _clientEdit.findButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis);
            if (null != editButton)
                editButton.Enabled = _clientEdit.isEditable() && clientPerm.CanWrite;
            this._auditedByEdit.setEditable(perm.CanWrite && !this._prepayBill.IsAudited);  // 快捷方式，PrepayBill.Write授权, 并且未审核，才可编辑AuditedBy

            // These editors need write permission, a selected client and a transient bill, so
            // picking a client unlocks them.
            this._clientHandledByEdit.setEditable(perm.CanWrite && isClientSelected && isNewObject);
            this._prepayAmountEdit.setEditable(perm.CanWrite && isClientSelected && isNewObject);
            bool allowPrice = GalvaDor.Core.SecurityStrategy.IsGranted(typeof(PrepayBill), "价格", GalvaDor.Core.PropertyAccess.Read);
            // The amount is masked unless read access is granted for the property name checked
            // above.
            this._prepayAmountEdit.displayTextAsPassword(!allowPrice);

            this._payMethodEdit.setEditable(perm.CanWrite && isClientSelected && isNewObject);
            this._financialTargetEdit.setEditable(perm.CanWrite && isClientSelected && isNewObject);
            this._remarkEdit.setEditable(perm.CanWrite && isClientSelected && isNewObject);
        }

        private static void synchronizeClientToolTip(DevExpress.XtraEditors.BaseEdit clientEdit, GalvaDor.Core.Client client)
        {
            bool allowClient = GalvaDor.Core.SecurityStrategy.IsGranted(typeof(GalvaDor.Core.PrepayBill), "Client", GalvaDor.Core.PropertyAccess.Read);
            // The digest shows only when Client read access is granted and a client is set;
            // otherwise the tooltip is empty.
            clientEdit.ToolTip = allowClient ? (client != null ? client.ToDigest() : "") : "";
        }

        private void watchModifications()
        {
            // Every ListChanged from the binding source marks the bill modified; successful saves
            // clear the flag through setModified(false).
            this._prepayBillBindingSource.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) =>
            {
                this.setModified(true);
            };
        }

        private class ClientValidationRule : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            public ClientValidationRule()
            {
                this.ErrorText = "【预存客户】为必填项";
                this.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            }

            public override bool Validate(System.Windows.Forms.Control control, object value)
            {
                // Passes only for a Client instance, so an empty or null editor fails.
                return value is Client;
            }
        }

        private class PrepayAmountValidationRule : DevExpress.XtraEditors.DXErrorProvider.ValidationRule
        {
            public PrepayAmountValidationRule()
            {
                this.ErrorText = "【预存金额】应大于零";
                this.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            }

            public override bool Validate(System.Windows.Forms.Control control, object value)
            {
                double v;
                try
                {
                    // A null value converts to 0, and a value that cannot be converted throws,
                    // which is caught and reported as invalid.
                    v = Convert.ToDouble(value);
                }
                catch
                {
                    return false;
                }
                return v.isGreaterThan(0d);
            }
        }

        private readonly EvmeZa _db;
        private GalvaDor.Core.PrepayBill _prepayBill;
        /// <summary>
        /// Overwritten by the server reply in PerformEdit and after the first save of a new bill.
        /// </summary>
        private bool _isExclusive;
        /// <summary>
        /// Stays true from construction until prepareEdit or the OpenData reply after the first
        /// save.
        /// </summary>
        private bool _isCreating;
        /// <summary>
        /// Set by any ListChanged event and cleared by a successful save.
        /// </summary>
        private bool _isModified;
        private readonly ClientPopup _clientPopup;
        private readonly log4net.ILog _log;
    }
}
