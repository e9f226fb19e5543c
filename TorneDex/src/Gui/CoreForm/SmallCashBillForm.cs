/*
 * Opens one small cash bill, incoming or outgoing, in a ribbon form, either as a new bill to edit
 * or as a stored bill to view. PerformCreate and PerformView build the form and assign the bill.
 * The Load handler binds the bill, then either fills defaults through reset or first asks the
 * server for an exclusive lock through OpenData, whose callback also ends in reset. reset calls
 * switchEditMode, which sets labels from the direction tables and enables commands from _isSave
 * and the bill's transient state, and then rebuilds the validation rules. Save validates, copies
 * the editors into the bill and stores it inside a database transaction; delete needs the lock.
 * Printing, preview and design choose the report type by direction, and permission changes rerun
 * applySecurityStrategy.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Util;
using log4net;
using System.Collections.Generic;
using TorneDex.Util;
using DevExpress.XtraEditors.DXErrorProvider;
using TorneDex.Net;
using GalvaDor.Net;
using TorneDex.Reports;
using TorneDex.Gui.Components;
using TorneDex.Database;

namespace TorneDex.Gui.CoreForm {
    /// <summary>
    /// All behaviour hangs on three pieces of state: the current bill and the two flags _isSave and
    /// _isExclusive. The command handlers read these rather than the controls to decide what they
    /// may do.
    /// </summary>
    public class SmallCashBillForm : RibbonForm {

        /// <summary>
        /// The four label tables are indexed directly by direction, so every CashflowDirection
        /// value needs an entry in each, or switchEditMode and setupValidationRules throw
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<CashflowDirection, string> OP_STRS = new Dictionary<CashflowDirection, string> {
            {CashflowDirection.In,"零星收入"},
            {CashflowDirection.Out,"零星支出"}
        };
        /// <summary>
        /// Supplies the ribbon page caption for each direction; switchEditMode applies it.
        /// </summary>
        private static readonly Dictionary<CashflowDirection, string> TITLE_STRS = new Dictionary<CashflowDirection, string> {
            {CashflowDirection.In,"现收单"},
            {CashflowDirection.Out,"现付单"}
        };
        /// <summary>
        /// Supplies the name field's label and the text of the name validation error for each
        /// direction.
        /// </summary>
        private static readonly Dictionary<CashflowDirection, string> NAME_STRS = new Dictionary<CashflowDirection, string> {
            {CashflowDirection.In,"收入名目"},
            {CashflowDirection.Out,"支出名目"}
        };
        /// <summary>
        /// Supplies the amount field's label and the text of the amount validation error for each
        /// direction.
        /// </summary>
        private static readonly Dictionary<CashflowDirection, string> AMOUNT_STRS = new Dictionary<CashflowDirection, string> {
            {CashflowDirection.In,"现收金额"},
            {CashflowDirection.Out,"现付金额"}
        };

        /// <summary>
        /// Container the designer registers the binding source with; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.BarButtonItem _createCashBillCmd;
        private DevExpress.XtraBars.BarButtonItem _saveCashBillCmd;
        private DevExpress.XtraBars.BarButtonItem _printPreviewCmd;
        private DevExpress.XtraBars.BarButtonItem _printCmd;
        private DevExpress.XtraBars.BarButtonItem _designReportCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPage _ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _czRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _dyRibbonGroup;
        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraEditors.DateEdit _dateEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _handleByEdit;
        private DevExpress.XtraEditors.TextEdit _nameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _nameLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.MemoEdit _remarkMemo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.ComboBoxEdit _financialTargetCombo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit _payMethodEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem _deleteCashBillCmd;
        private System.Windows.Forms.BindingSource _cashBillBindingSource;
        private DevExpress.XtraEditors.TextEdit _amountEdit;
        private DevExpress.XtraLayout.LayoutControlItem _amountLayoutItem;
     
        /// <summary>
        /// Taken once from DbManager.Database. Every load, transaction, save, delete, commit and
        /// rollback goes through it, and its SecurityStrategyChanged event is subscribed here and
        /// unsubscribed on close.
        /// </summary>
        private readonly EvmeZa _db;

        /// <summary>
        /// Set by PerformCreate or PerformView before Show; the Load handler reads it and fails if
        /// it is still null.
        /// </summary>
        private CashBill _cashBill;
        /// <summary>
        /// True once the bill is stored; with the bill's transient state it decides which fields
        /// are editable and which commands are enabled.
        /// </summary>
        private bool _isSave;
        /// <summary>
        /// True only while this form holds the server lock on the bill; delete and the lock release
        /// on close depend on it.
        /// </summary>
        private bool _isExclusive;

        /// <summary>
        /// Holds one rule each for the name, amount and remark editors. setupValidationRules
        /// assigns the rules and validate checks them all at once.
        /// </summary>
        private readonly DXValidationProvider _validationProvider;

        private readonly ILog _log;

        /// <summary>
        /// Starts as In and is overwritten by switchEditMode with the direction of the shown bill.
        /// The create command uses it to give a new bill the form's current mode, and the print
        /// handlers pass it back so the labels stay unchanged.
        /// </summary>
        private CashflowDirection _direction;

        /// <summary>
        /// Protected so forms are built only through PerformCreate and PerformView, which assign
        /// the bill first.
        /// </summary>
        protected SmallCashBillForm() {
            _db = DbManager.Database;
            _validationProvider = new AutoTooltipValidationProvider();
            _log = LogManager.GetLogger(typeof(SmallCashBillForm));
            _direction = CashflowDirection.In;

            // The designer fields are null until this runs, so every subscription below must come
            // after it.
            InitializeComponent();

            _createCashBillCmd.ItemClick += _createCashBillCmd_ItemClick;
            _saveCashBillCmd.ItemClick += _saveCashBillCmd_ItemClick;
            _deleteCashBillCmd.ItemClick += _deleteCashBillCmd_ItemClick;

            _printPreviewCmd.ItemClick += _printPreviewCmd_ItemClick;
            _printCmd.ItemClick += _printCmd_ItemClick;
            _designReportCmd.ItemClick += _designReportCmd_ItemClick;

            // Keeps the account list in step with the chosen pay method, both on user changes and
            // on binding updates.
            _payMethodEdit.SelectedValueChanged += _payMethodEdit_SelectedValueChanged;

            // Clicking the amount selects the whole value so the default 0 is overwritten rather
            // than appended to.
            _amountEdit.Click += (sender, e) => _amountEdit.SelectAll();

            // Runs once, when the form is first shown, which is after PerformCreate or PerformView
            // has set the bill.
            Load += (sender, e) => {
                // Applied before any data is shown, so hidden commands never appear even briefly.
                applySecurityStrategy();

                // The PayMethod and FinancialTarget editors are bound through this source, so from
                // here on selecting in those combos writes straight into the bill.
                _cashBillBindingSource.DataSource = _cashBill;
                // A bill with an Id is already stored and must be locked on the server before it
                // is shown; a new bill goes straight to its defaults.
                if (!string.IsNullOrEmpty(_cashBill.Id)) {
                    OpenData();
                } else {
                    reset();
                }
            };
            // Rerun when permissions change so the ribbon follows the current grant.
            _db.SecurityStrategyChanged += applySecurityStrategy;
            // Closing always unsubscribes from the database event, so a closed form no longer
            // reacts to permission changes.
            Closed += (sender, e) => {
                _db.SecurityStrategyChanged -= applySecurityStrategy;
                // Releases the lock only if it was granted, so a read-only viewer never frees
                // another user's lock.
                if (_isExclusive) {
                    TorneDex.Net.NetClient.Instance.CloseData(_cashBill.Id);
                }
            };
        }

        /// <summary>
        /// Builds a separate window on every call, with no reuse check. The bill has no Id, so the
        /// Load handler takes the reset path and shows defaults.
        /// </summary>
        public static void PerformCreate(CashflowDirection direction) {
            SmallCashBillForm form = new SmallCashBillForm();
            form._isSave = false;
            form._cashBill = new CashBill();
            form._cashBill.CashflowDirection = direction;
            // This name lasts only until save: prepareSave replaces it with the name editor's
            // text, which reset fills from OP_STRS.
            form._cashBill.Name = direction == CashflowDirection.In ? "自定义现收单" : "自定义支出单";
            form.Show();
        }

        /// <summary>
        /// Loads the stored bill first, so an Id with no matching row never creates a window.
        /// </summary>
        public static void PerformView(string cashBillId) {
            var cashBill = DbManager.Database.LoadCashBill(cashBillId);
            // An Id with no stored bill opens nothing and reports nothing.
            if (cashBill == null) {
                return;
            }

            // 已存在的实例不再打开新窗口
            bool reuse = UiUtil.ReuseExistingFormInstance<SmallCashBillForm>(it => (it._cashBill != null && it._cashBill.Id != null && it._cashBill.Id.Equals(cashBillId)));
            // The predicate matches an open form by bill Id; a new window is built only when the
            // helper reports that no existing form was reused.
            if (!reuse) {
                var form = new SmallCashBillForm();
                // A bill opened for viewing counts as saved, so switchEditMode makes its fields
                // read-only and enables printing.
                form._isSave = true;
                form._cashBill = cashBill;
                form.Show();
            }
        }

        /// <summary>
        /// Replaces the current bill in place instead of opening a new window, keeping the form's
        /// current direction.
        /// </summary>
        private void _createCashBillCmd_ItemClick(object sender, ItemClickEventArgs e) {
            // The lock on the bill being replaced is released before the form moves on to a new
            // blank bill.
            if (_isExclusive && _cashBill != null) {
                TorneDex.Net.NetClient.Instance.CloseData(_cashBill.Id);
            }
            _isExclusive = false;
            _isSave = false;
            _cashBill = new CashBill();
            _cashBill.CashflowDirection = _direction;
            _cashBill.Name = _direction == CashflowDirection.In ? "自定义现收单" : "自定义支出单";

            // The bindings are repointed before reset, so the editors and the pay method handler
            // work on the new bill and not the old one.
            _cashBillBindingSource.DataSource = _cashBill;
            reset();
        }

        /// <summary>
        /// Order matters here: validate, copy the editors into the bill, open a transaction, store
        /// the bill, commit by Id, then request the lock.
        /// </summary>
        private void _saveCashBillCmd_ItemClick(object sender, ItemClickEventArgs e) {
            // The validation provider already marks the failing fields, so the exception is
            // swallowed and the save is abandoned with no dialog.
            try {
                validate();
            } catch {
                return;
            }

            UiUtil.showWaitForm(this);
            try {
                // Edited values are copied into the bill before the transaction starts, so the
                // transaction sees the final amounts.
                prepareSave();
                // 更新现收现支 后的现金变更操作
                if (_cashBill.CashflowDirection == CashflowDirection.In) {
                    // The operation type depends on direction: incoming bills use
                    // CreateSmallCashBillIn and outgoing ones CreateSmallCashBillOut.
                    _db.BeginTransaction(KeyOperationType.CreateSmallCashBillIn, _cashBill);
                } else {
                    _db.BeginTransaction(KeyOperationType.CreateSmallCashBillOut, _cashBill);
                }

                // Copies the actual amount that prepareSave has just set. For example, an entry of
                // 25.5 gives 25.5 in SupposedAmount, ActualAmount and CashOfActualAmount.
                _cashBill.CashOfActualAmount = _cashBill.ActualAmount;

                _db.SaveCashBill(_cashBill); //保存数据库
                _isSave = true; //保存成功后 保存按钮不可用
                // Commit is keyed by the bill's Id, so it runs after SaveCashBill.
                _db.Commit(_cashBill.Id);//现金记录
                // Requests the lock for the saved bill; its callback reruns reset, which turns the
                // form read-only and enables printing.
                OpenData();
            } catch (Exception ex) {
                // A failure at any step from prepareSave through OpenData rolls back the open
                // transaction, logs the exception and shows its message.
                UiUtil.hideWaitForm(this);
                _db.Rollback();
                _log.Error("保存失败", ex);
                UiUtil.mbError(this, ex.Message, "保存失败");
            } finally {
                UiUtil.hideWaitForm(this);
            }
        }
        /// <summary>
        /// Deletes the shown bill inside a transaction whose type depends on direction, then closes
        /// the form.
        /// </summary>
        private void _deleteCashBillCmd_ItemClick(object sender, ItemClickEventArgs e) {
            // Deleting requires this form to hold the lock.
            if (!UiUtil.mbNonExclusiveError(this, _isExclusive)) {
                return;
            }

            if (!UiUtil.mbOkCancel(this, "是否删除当前单据？", "确认")) {
                return;
            }
            // Delete uses the same direction split as save, with the Delete operation types.
            if (_cashBill.CashflowDirection == CashflowDirection.In) {
                _db.BeginTransaction(KeyOperationType.DeleteSmallCashBillIn, _cashBill);
            } else {
                _db.BeginTransaction(KeyOperationType.DeleteSmallCashBillOut, _cashBill);
            }
            try {
                _db.DeleteCashBill(_cashBill);
                _db.Commit(_cashBill.Id);
                // Closing fires the Closed handler, which releases the lock on the deleted bill.
                Close();
            } catch (Exception ex) {
                // On failure the form stays open on the same bill after the rollback and error
                // message.
                _db.Rollback();
                _log.Error("删除失败", ex);
                UiUtil.mbError(this, ex.Message, "删除失败");
            }
        }

        /// <summary>
        /// If the user cancels the report selection prompt, the definition is null and nothing is
        /// shown.
        /// </summary>
        private void _printPreviewCmd_ItemClick(object sender, ItemClickEventArgs e) {
            // Incoming bills print with SmallCashBillReport and outgoing ones with
            // OutSmallCashBillReport; the same split is used for print and design.
            if (_cashBill.CashflowDirection == CashflowDirection.In) {
                ReportManager.ReportDefinition reportDefinition = ReportManager.SelectReportPrompt<SmallCashBillReport>();
                if (reportDefinition != null) {
                    ReportManager.ShowPreview(reportDefinition, _cashBill);
                    // Refreshes the title, which shows the print count.
                    switchEditMode(_direction);
                }
             } else {
                ReportManager.ReportDefinition reportDefinition = ReportManager.SelectReportPrompt<OutSmallCashBillReport>();
                if (reportDefinition != null) {
                    ReportManager.ShowPreview(reportDefinition, _cashBill);
                    switchEditMode(_direction);
                }
            }
        }

        /// <summary>
        /// Works like preview, but opens the print dialog for the chosen report.
        /// </summary>
        private void _printCmd_ItemClick(object sender, ItemClickEventArgs e) {
            if (_cashBill.CashflowDirection == CashflowDirection.In) {
                ReportManager.ReportDefinition reportDefinition = ReportManager.SelectReportPrompt<SmallCashBillReport>();
                if (reportDefinition != null) {
                    ReportManager.ShowPrintDialog(reportDefinition, _cashBill);
                    switchEditMode(_direction);
                }
            } else {
                ReportManager.ReportDefinition reportDefinition = ReportManager.SelectReportPrompt<OutSmallCashBillReport>();
                if (reportDefinition != null) {
                    ReportManager.ShowPrintDialog(reportDefinition, _cashBill);
                    switchEditMode(_direction);
                }
            }
        }

        /// <summary>
        /// Uses SelectCustomReportPrompt instead of SelectReportPrompt and opens the report
        /// designer on the bill.
        /// </summary>
        private void _designReportCmd_ItemClick(object sender, ItemClickEventArgs e) {
            if (_cashBill.CashflowDirection == CashflowDirection.In) {
                ReportManager.ReportDefinition reportDefinition = ReportManager.SelectCustomReportPrompt<SmallCashBillReport>();
                if (reportDefinition != null) {
                    ReportManager.ShowDesignForm(reportDefinition, _cashBill);
                    switchEditMode(_direction);
                }
            } else {
                ReportManager.ReportDefinition reportDefinition = ReportManager.SelectCustomReportPrompt<OutSmallCashBillReport>();
                if (reportDefinition != null) {
                    ReportManager.ShowDesignForm(reportDefinition, _cashBill);
                    switchEditMode(_direction);
                }
            }
        }

        private void _payMethodEdit_SelectedValueChanged(object sender, EventArgs e) {
            // The account list is refilled only for a method that is in the list; cash lists cash
            // boxes and transfer lists banks.
            if (_payMethodEdit.Properties.Items.Contains(_payMethodEdit.Text)) {
                if (PayMethod.IsCash(_payMethodEdit.Text)) { //现金
                    _financialTargetCombo.fillCombo<CashBox>(CashCollect.Instance.AllCashBoxes);
                }
                if (PayMethod.IsTransfer(_payMethodEdit.Text)) { //如果选中的是银行付款 
                    _financialTargetCombo.fillCombo<Bank>(CashCollect.Instance.AllBanks);
                }
            }
            // Runs on every change, so the selection falls back to the bill's stored target, which
            // may not be in the new list.
            _financialTargetCombo.EditValue = _cashBill.FinancialTarget; //收支科目设置初值
        }

        /// <summary>
        /// Asks the server for an exclusive lock on the bill's Id. The answer arrives through the
        /// callback, so the form first appears with whatever state it already had and is refreshed
        /// once the response comes in.
        /// </summary>
        private void OpenData() {
            TorneDex.Net.NetClient.Instance.OpenData(_cashBill.Id, response => {
                // Only a false flag is updated, so a lock already granted stays recorded even if a
                // later response fails.
                if (!_isExclusive) {
                    _isExclusive = response.Success;
                    _log.Error("完成独占");
                }
                // The response callback can run off the UI thread, so the controls are refreshed
                // through Invoke.
                Invoke(new Action(reset));
            });
        }

        /// <summary>
        /// Refreshes every direction- and state-dependent part of the form: window title, ribbon
        /// caption, field labels, pay method list, command enablement and editor read-only state.
        /// </summary>
        private void switchEditMode(CashflowDirection direction) {
            _direction = direction;

            // A transient bill has not been stored and shows a "new" title. A stored one shows its
            // Id, whether this form holds the lock, and PrintCount, so the title changes after
            // each print.
            if (_cashBill.Persistence.IsTransient) {
                Text = string.Format("新建-{0}", OP_STRS[direction]);
            } else {
                Text = string.Format("查看-{0}-{1}-{2}-打印次数[{3}]", OP_STRS[direction], _cashBill.Id, _isExclusive ? " [独占]" : " [只读]", _cashBill.PrintCount);
            }
            // Each lookup below throws if direction has no entry in its table.
            _ribbonPage1.Text = TITLE_STRS[direction];
            _nameLayoutItem.Text = NAME_STRS[direction];
            _amountLayoutItem.Text = AMOUNT_STRS[direction];
            // Cleared before refilling because this runs after every print action and reset, and
            // the items would otherwise repeat.
            _payMethodEdit.Properties.Items.Clear();
            _payMethodEdit.fillItems<string>(PayMethod.Method());

            // isTransient and _isSave are checked separately, so a bill loaded from storage is
            // read-only even if _isSave were false.
            bool isTransient = _cashBill.Persistence.IsTransient;


            // Editing and saving are allowed only for an unsaved, transient bill; printing and
            // design only after a save.
            _saveCashBillCmd.Enabled = (!_isSave) && isTransient;
            // PerformView sets _isSave to true, so a viewed bill can be printed without being
            // saved again.
            _printPreviewCmd.Enabled = _isSave;
            _printCmd.Enabled = _isSave;
            _designReportCmd.Enabled = _isSave;

            _nameEdit.setEditable((!_isSave) && isTransient);
            _payMethodEdit.setEditable((!_isSave) && isTransient);
            _amountEdit.setEditable((!_isSave) && isTransient);
            _financialTargetCombo.setEditable((!_isSave) && isTransient);
            _remarkMemo.setEditable((!_isSave) && isTransient);
        }

        /// <summary>
        /// Called from the Load handler, from the create command and from the OpenData callback. It
        /// always leaves the labels, commands, editors and rules consistent with the current bill.
        /// </summary>
        private void reset() {
            // Direction comes from the bill, so a viewed bill's labels follow the bill rather than
            // the form's previous mode.
            switchEditMode(_cashBill.CashflowDirection);
            _payMethodEdit_SelectedValueChanged(this, null); // the account list follows the pay method the binding wrote
            // A new bill gets defaults: the direction label as name, the logged-in user, the
            // system date and a zero amount that fails the greater-than-zero rule until changed.
            if (!_isSave) {
                // The transfer account type is written into the bill here, not in prepareSave, so
                // it is set only while the bill is unsaved.
                if (_direction == CashflowDirection.In) {
                    _cashBill.TransferAccountType = "零星现收";
                }else {
                    _cashBill.TransferAccountType = "零星支付";
                }
                _nameEdit.EditValue = OP_STRS[_direction];
                _handleByEdit.EditValue = LoginInfo.Instance.Name;
                _dateEdit.EditValue = LoginInfo.Instance.SystemDateTime;
                // Writing 0 also starts the amount field from a value that the amount rule
                // rejects, so a save cannot succeed until a positive amount is typed.
                _amountEdit.EditValue = 0;
                _remarkMemo.EditValue = "";

            } else {
                // A saved bill is shown from its stored fields, overwriting whatever the editors
                // held.
                _nameEdit.Text = _cashBill.Name;
                _handleByEdit.Text = _cashBill.HandledBy;
                _dateEdit.EditValue = _cashBill.Time;
                _amountEdit.EditValue = _cashBill.ActualAmount;
                _remarkMemo.Text = _cashBill.Remark; 
                // Setting the pay method text raises the change handler, which refills the account
                // list before the account is selected on the next line.
                _payMethodEdit.Text = _cashBill.PayMethod;
                _financialTargetCombo.SelectedItem = _cashBill.FinancialTarget;
            }

            // Rebuilt on each reset because the error texts name the direction's field labels.
            setupValidationRules();
        }

        /// <summary>
        /// Copies every editor into the bill. It must run before BeginTransaction and SaveCashBill,
        /// and before ActualAmount is read into CashOfActualAmount.
        /// </summary>
        private void prepareSave() {
            _cashBill.Name = _nameEdit.Text;
            _cashBill.HandledBy = _handleByEdit.Text;
            // The date editor is read-only, so for a new bill this is the system date that reset
            // filled in.
            _cashBill.Time = _dateEdit.DateTime;

           // Validation has already required a value above zero, so this conversion runs on a
           // numeric entry.
           double amountValue = Convert.ToDouble(_amountEdit.EditValue);

            // Small bills are settled at once: the expected and actual amounts are the same value,
            // e.g. 25.5 for both.
            _cashBill.SupposedAmount = amountValue;
            _cashBill.ActualAmount =amountValue;


            // Pay method and account are written here as well as through the bindings, so the bill
            // holds what the editors show at save time.
            _cashBill.Remark = _remarkMemo.Text;
            _cashBill.PayMethod = _payMethodEdit.Text;
            // Anything in the combo that is not a CoreObject is stored as null.
            _cashBill.FinancialTarget = _financialTargetCombo.EditValue as CoreObject;
        }

        /// <summary>
        /// Rules exist only for name, amount and remark. Pay method and account have none, and an
        /// account that is not a CoreObject reaches the bill as null.
        /// </summary>
        private void setupValidationRules() {
            var nameRule = new NotNullOrEmptyValidationRule() {
                ErrorText = string.Format("“{0}”必须填写", NAME_STRS[_direction])
            };
            _validationProvider.SetValidationRule(_nameEdit, nameRule);

            var amountRule = new GreaterThanZeroValidationRule() {
                ErrorText = string.Format("“{0}”必须为浮点数值且大于零", AMOUNT_STRS[_direction])
            };
            _validationProvider.SetValidationRule(_amountEdit, amountRule);

            var remarkRule = new NotNullOrEmptyValidationRule() {
                ErrorText = "“说明备注”必须填写"
            };
            _validationProvider.SetValidationRule(_remarkMemo, remarkRule);
        }

        /// <summary>
        /// Checks every rule the provider holds; the provider marks each failing editor itself.
        /// </summary>
        private void validate() {
            bool isValid = _validationProvider.Validate();
            if (!isValid) {
                // Thrown only to stop the save; the caller discards the message.
                throw new Exception("信息填写不完整，填写完整后重试。");
            }
        }

        /// <summary>
        /// Runs on Load and again whenever the database raises SecurityStrategyChanged. It changes
        /// visibility only; enablement is left to switchEditMode.
        /// </summary>
        private void applySecurityStrategy() {
            bool grantReport = SecurityStrategy.IsGranted(GlobalAccess.Print);
            _printPreviewCmd.show(grantReport);
            _printCmd.show(grantReport);
            _designReportCmd.show(grantReport);
            // The print group is hidden when report permission hides all three of its commands.
            _dyRibbonGroup.showIfAnyItemLinkVisible();

            // Delete visibility follows the CashBill object permission rather than a global access
            // right.
            ObjectAccessPermission objectPermission = SecurityStrategy.GetObjectPermission(typeof(CashBill));
            _deleteCashBillCmd.show(objectPermission.CanDelete);
        }

        /// <summary>
        /// Releases the designer container and the binding source registered with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The captions set here for the title, ribbon page and the name and
        /// amount labels are replaced by switchEditMode. The PayMethod and FinancialTarget bindings
        /// update the bill on every property change.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmallCashBillForm));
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
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._createCashBillCmd = new DevExpress.XtraBars.BarButtonItem();
            this._saveCashBillCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printCmd = new DevExpress.XtraBars.BarButtonItem();
            this._designReportCmd = new DevExpress.XtraBars.BarButtonItem();
            this._deleteCashBillCmd = new DevExpress.XtraBars.BarButtonItem();
            this._ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._czRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._dyRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._amountEdit = new DevExpress.XtraEditors.TextEdit();
            this._payMethodEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._cashBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._financialTargetCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this._remarkMemo = new DevExpress.XtraEditors.MemoEdit();
            this._handleByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._nameEdit = new DevExpress.XtraEditors.TextEdit();
            this._dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._nameLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this._amountLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBillBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handleByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountLayoutItem)).BeginInit();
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
            this._createCashBillCmd,
            this._saveCashBillCmd,
            this._printPreviewCmd,
            this._printCmd,
            this._designReportCmd,
            this._deleteCashBillCmd});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 13;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._ribbonPage1});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(676, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _createCashBillCmd
            // 
            this._createCashBillCmd.Caption = "新建";
            this._createCashBillCmd.Description = "创建空白单据";
            this._createCashBillCmd.Id = 1;
            this._createCashBillCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this._createCashBillCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_createCashBillCmd.LargeGlyph")));
            this._createCashBillCmd.Name = "_createCashBillCmd";
            toolTipTitleItem1.Text = "新建 (Ctrl+N)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "创建空白单据";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._createCashBillCmd.SuperTip = superToolTip1;
            // 
            // _saveCashBillCmd
            // 
            this._saveCashBillCmd.Caption = "保存";
            this._saveCashBillCmd.Description = "保存当前单据";
            this._saveCashBillCmd.Id = 2;
            this._saveCashBillCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this._saveCashBillCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveCashBillCmd.LargeGlyph")));
            this._saveCashBillCmd.Name = "_saveCashBillCmd";
            toolTipTitleItem2.Text = "保存 (Ctrl+S)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "保存当前单据";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._saveCashBillCmd.SuperTip = superToolTip2;
            // 
            // _printPreviewCmd
            // 
            this._printPreviewCmd.Caption = "打印预览";
            this._printPreviewCmd.Description = "预览报表";
            this._printPreviewCmd.Id = 7;
            this._printPreviewCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewCmd.LargeGlyph")));
            this._printPreviewCmd.Name = "_printPreviewCmd";
            toolTipTitleItem3.Text = "预览";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "预览报表";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._printPreviewCmd.SuperTip = superToolTip3;
            // 
            // _printCmd
            // 
            this._printCmd.Caption = "打印";
            this._printCmd.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
            this._printCmd.Id = 8;
            this._printCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this._printCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printCmd.LargeGlyph")));
            this._printCmd.Name = "_printCmd";
            toolTipTitleItem4.Text = "打印 (Ctrl+P)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._printCmd.SuperTip = superToolTip4;
            // 
            // _designReportCmd
            // 
            this._designReportCmd.Caption = "设计报表";
            this._designReportCmd.Description = "在打印前修改报表样式";
            this._designReportCmd.Id = 11;
            this._designReportCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this._designReportCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportCmd.LargeGlyph")));
            this._designReportCmd.Name = "_designReportCmd";
            toolTipTitleItem5.Text = "设计报表 (Ctrl+D)";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "在打印前修改报表样式";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._designReportCmd.SuperTip = superToolTip5;
            // 
            // _deleteCashBillCmd
            // 
            this._deleteCashBillCmd.Caption = "删除";
            this._deleteCashBillCmd.Id = 12;
            this._deleteCashBillCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteCashBillCmd.LargeGlyph")));
            this._deleteCashBillCmd.Name = "_deleteCashBillCmd";
            // 
            // _ribbonPage1
            // 
            this._ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._czRibbonGroup,
            this._dyRibbonGroup});
            this._ribbonPage1.Name = "ribbonPage1";
            this._ribbonPage1.Text = "现付单";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add(this._createCashBillCmd);
            this._czRibbonGroup.ItemLinks.Add(this._saveCashBillCmd);
            this._czRibbonGroup.ItemLinks.Add(this._deleteCashBillCmd);
            this._czRibbonGroup.Name = "_czRibbonGroup";
            this._czRibbonGroup.Text = "操作";
            // 
            // _dyRibbonGroup
            // 
            this._dyRibbonGroup.ItemLinks.Add(this._printPreviewCmd);
            this._dyRibbonGroup.ItemLinks.Add(this._printCmd);
            this._dyRibbonGroup.ItemLinks.Add(this._designReportCmd);
            this._dyRibbonGroup.Name = "_dyRibbonGroup";
            this._dyRibbonGroup.Text = "打印";
            // 
            // _centralLayout
            // 
            this._centralLayout.AllowCustomizationMenu = false;
            this._centralLayout.Controls.Add(this._amountEdit);
            this._centralLayout.Controls.Add(this._payMethodEdit);
            this._centralLayout.Controls.Add(this._financialTargetCombo);
            this._centralLayout.Controls.Add(this._remarkMemo);
            this._centralLayout.Controls.Add(this._handleByEdit);
            this._centralLayout.Controls.Add(this._nameEdit);
            this._centralLayout.Controls.Add(this._dateEdit);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 147);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._centralLayout.OptionsView.HighlightFocusedItem = true;
            this._centralLayout.Root = this.layoutControlGroup1;
            this._centralLayout.Size = new System.Drawing.Size(676, 291);
            this._centralLayout.TabIndex = 1;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _amountEdit
            // 
            this._amountEdit.Location = new System.Drawing.Point(67, 112);
            this._amountEdit.MenuManager = this._ribbon;
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._amountEdit.Size = new System.Drawing.Size(265, 20);
            this._amountEdit.StyleController = this._centralLayout;
            this._amountEdit.TabIndex = 11;
            // 
            // _payMethodEdit
            // 
            this._payMethodEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "PayMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._payMethodEdit.Location = new System.Drawing.Point(395, 80);
            this._payMethodEdit.MenuManager = this._ribbon;
            this._payMethodEdit.Name = "_payMethodEdit";
            this._payMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._payMethodEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._payMethodEdit.Size = new System.Drawing.Size(265, 20);
            this._payMethodEdit.StyleController = this._centralLayout;
            this._payMethodEdit.TabIndex = 10;
            // 
            // _cashBillBindingSource
            // 
            this._cashBillBindingSource.DataSource = typeof(GalvaDor.Core.CashBill);
            // 
            // _financialTargetCombo
            // 
            this._financialTargetCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "FinancialTarget", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._financialTargetCombo.Location = new System.Drawing.Point(395, 112);
            this._financialTargetCombo.MenuManager = this._ribbon;
            this._financialTargetCombo.Name = "_financialTargetCombo";
            this._financialTargetCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._financialTargetCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._financialTargetCombo.Size = new System.Drawing.Size(265, 20);
            this._financialTargetCombo.StyleController = this._centralLayout;
            this._financialTargetCombo.TabIndex = 9;
            // 
            // _remarkMemo
            // 
            this._remarkMemo.Location = new System.Drawing.Point(67, 144);
            this._remarkMemo.MenuManager = this._ribbon;
            this._remarkMemo.Name = "_remarkMemo";
            this._remarkMemo.Size = new System.Drawing.Size(593, 131);
            this._remarkMemo.StyleController = this._centralLayout;
            this._remarkMemo.TabIndex = 8;
            // 
            // _handleByEdit
            // 
            this._handleByEdit.Location = new System.Drawing.Point(67, 48);
            this._handleByEdit.MenuManager = this._ribbon;
            this._handleByEdit.Name = "_handleByEdit";
            this._handleByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this._handleByEdit.Properties.ReadOnly = true;
            this._handleByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._handleByEdit.Size = new System.Drawing.Size(593, 20);
            this._handleByEdit.StyleController = this._centralLayout;
            this._handleByEdit.TabIndex = 5;
            // 
            // _nameEdit
            // 
            this._nameEdit.Location = new System.Drawing.Point(67, 16);
            this._nameEdit.MenuManager = this._ribbon;
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(593, 20);
            this._nameEdit.StyleController = this._centralLayout;
            this._nameEdit.TabIndex = 4;
            // 
            // _dateEdit
            // 
            this._dateEdit.EditValue = null;
            this._dateEdit.Location = new System.Drawing.Point(67, 80);
            this._dateEdit.MenuManager = this._ribbon;
            this._dateEdit.Name = "_dateEdit";
            this._dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this._dateEdit.Properties.ReadOnly = true;
            this._dateEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dateEdit.Size = new System.Drawing.Size(265, 20);
            this._dateEdit.StyleController = this._centralLayout;
            this._dateEdit.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._nameLayoutItem,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this._amountLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(676, 291);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _nameLayoutItem
            // 
            this._nameLayoutItem.Control = this._nameEdit;
            this._nameLayoutItem.CustomizationFormText = "支出科目";
            this._nameLayoutItem.Location = new System.Drawing.Point(0, 0);
            this._nameLayoutItem.Name = "_nameLayoutItem";
            this._nameLayoutItem.Size = new System.Drawing.Size(656, 32);
            this._nameLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._nameLayoutItem.Text = "支出科目";
            this._nameLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._handleByEdit;
            this.layoutControlItem2.CustomizationFormText = "经手人";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(656, 32);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Text = "经手人";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._dateEdit;
            this.layoutControlItem3.CustomizationFormText = "业务时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(328, 32);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Text = "业务时间";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._remarkMemo;
            this.layoutControlItem5.CustomizationFormText = "说明备注";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(656, 143);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Text = "说明备注";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._financialTargetCombo;
            this.layoutControlItem1.CustomizationFormText = "收支帐号";
            this.layoutControlItem1.Location = new System.Drawing.Point(328, 96);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(328, 32);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = "收支帐号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._payMethodEdit;
            this.layoutControlItem4.CustomizationFormText = "收支方式";
            this.layoutControlItem4.Location = new System.Drawing.Point(328, 64);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(328, 32);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Text = "收支方式";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _amountLayoutItem
            // 
            this._amountLayoutItem.Control = this._amountEdit;
            this._amountLayoutItem.CustomizationFormText = "支出金额";
            this._amountLayoutItem.Location = new System.Drawing.Point(0, 96);
            this._amountLayoutItem.Name = "_amountLayoutItem";
            this._amountLayoutItem.Size = new System.Drawing.Size(328, 32);
            this._amountLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._amountLayoutItem.Text = "支出金额";
            this._amountLayoutItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // SmallCashBillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 438);
            this.Controls.Add(this._centralLayout);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SmallCashBillForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建现付单";
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cashBillBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handleByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._nameLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountLayoutItem)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
