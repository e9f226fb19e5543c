/*
 * Edits one CreditBill in a modal dialog. SmallCreditBill stores the bill and blocks in
 * ShowDialog. On Shown, reset fills the editors from the bill and the current login and attaches
 * the validation rules. Save validates first, then, inside a transaction on _db, copies the editor
 * values back into the same bill with prepareSave, saves and commits, and sets _saved, which
 * SmallCreditBill returns once the dialog closes. The preview, print and design commands pass the
 * bill to ReportManager, and whether they are visible follows the Print permission for as long as
 * the form is open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using TorneDex.Database;
using TorneDex.Gui;
using TorneDex.Reports;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Database;

namespace TorneDex.Gui.CoreForm {
    /// <summary>
    /// Entry form for one payable bill. It edits the CreditBill handed to SmallCreditBill, and
    /// every command works on that same instance.
    /// </summary>
    public class SmallCreditBillForm : DevExpress.XtraBars.Ribbon.RibbonForm {
        public SmallCreditBillForm() {
            // _db is taken once from DbManager.Database and is used by both the save transaction
            // and the security subscription below.
            _db = DbManager.Database;
            _validationProvider = new AutoTooltipValidationProvider();
            InitializeComponent();

            // The handlers are attached after InitializeComponent because the command items do not
            // exist before it runs.
            _createCreditBillCmd.ItemClick += _createCreditBillCmd_ItemClick;
            _saveCreditBillCmd.ItemClick += _saveCreditBillCmd_ItemClick;
            _printPreviewCmd.ItemClick += _printPreviewCmd_ItemClick;
            _printCmd.ItemClick += _printCmd_ItemClick;
            _designReportCmd.ItemClick += _designReportCmd_ItemClick;
            // Reset runs on Shown rather than in the constructor because _creditBill is only
            // assigned in SmallCreditBill just before Show. Earlier, it would still be null and
            // the fields would stay empty.
            this.Shown += (sender, args) =>{
                reset();
                switchEditState();
            };
            this.Load += (sender,e)=>{
                applySecurityStrategy();
            };
            // Keeps print visibility in step with permission changes while the form is open, not
            // only at Load.
            _db.SecurityStrategyChanged += applySecurityStrategy;
            // Unsubscribing on close stops _db from calling applySecurityStrategy on this form,
            // and from holding a reference to it, after the form is gone.
            FormClosed += (sender, e) => _db.SecurityStrategyChanged -= applySecurityStrategy;
        }

        /// <summary>
        /// The bill must be assigned before Show, since the Shown handler reads it.
        /// </summary>
        public bool SmallCreditBill(CreditBill bill) {
            _creditBill = bill;
            // ShowDialog blocks until the form closes, so the value returned is whatever _saved
            // holds at that point. One successful save followed by a failed one still returns
            // true.
            this.ShowDialog();
            return _saved;
        }

        #region event handlers

        /// <summary>
        /// New does not create a new CreditBill. reset reloads the same _creditBill, which after a
        /// save already holds the saved name and amount, so the editors show those values with a
        /// blank remark and a fresh login time.
        /// </summary>
        void _createCreditBillCmd_ItemClick(object sender, ItemClickEventArgs e) {
            reset();
        }

        /// <summary>
        /// A failed validation ends the save silently. The exception from validate() only carries
        /// control flow.
        /// </summary>
        void _saveCreditBillCmd_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                validate();
            }
            catch {
                return;
            }

            UiUtil.showWaitForm(this);
            _db.BeginTransaction(_creditBill);
            try {
                // prepareSave writes into _creditBill before SaveCreditBill runs. If a later step
                // throws, the rollback goes through _db, and nothing here puts the bill's earlier
                // field values back.
                prepareSave();
                _db.SaveCreditBill(_creditBill);
                _db.Commit();
                // Set only once SaveCreditBill returns without throwing.
                _saved = true;
                switchEditState();
            }
            catch (Exception ex) {
                UiUtil.hideWaitForm(this);
                // Any failure inside the try is rolled back, including a conversion error in
                // prepareSave.
                _db.Rollback();
                _log.Error("保存失败", ex);
                UiUtil.mbError(this, ex.Message, "保存失败");
            }
            finally {
                UiUtil.hideWaitForm(this);
            }
        }

        void _printPreviewCmd_ItemClick(object sender, ItemClickEventArgs e) {
            // The three print handlers differ only in the ReportManager call made with the chosen
            // definition.
            var def = ReportManager.SelectReportPrompt<CreditBillReport>();
            // A null definition means no report was chosen, so nothing opens.
            if (def != null)
                ReportManager.ShowPreview(def, _creditBill);
        }

        void _printCmd_ItemClick(object sender, ItemClickEventArgs e) {
            var def = ReportManager.SelectReportPrompt<CreditBillReport>();
            if (def != null)
                ReportManager.ShowPrintDialog(def, _creditBill);
        }

        void _designReportCmd_ItemClick(object sender, ItemClickEventArgs e) {
            // Design asks through SelectCustomReportPrompt, not the SelectReportPrompt used by
            // preview and print.
            var def = ReportManager.SelectCustomReportPrompt<CreditBillReport>();
            if (def != null)
                ReportManager.ShowDesignForm(def, _creditBill);
        }

        #endregion

        #region methods

        /// <summary>
        /// Does nothing when no bill was supplied. The date and handler editors are read-only, so
        /// the login values set here are the ones that get saved.
        /// </summary>
        void reset() {
            if (_creditBill != null) {
                _nameEdit.EditValue = _creditBill.TransferAccountType;
                _handleByEdit.EditValue = LoginInfo.Instance.Name;
                _dateEdit.EditValue = LoginInfo.Instance.SystemDateTime;
                _amountEdit.EditValue = _creditBill.CreditAmount;
                // The remark is cleared rather than loaded from the bill, so a bill whose Remark
                // was "x" is saved with an empty Remark unless the user types it again.
                _remarkMemo.EditValue = "";
                // Called on every reset, so New assigns fresh rule objects to the same two
                // editors.
                setupValidationRules();
            }
        }

        void prepareSave() {
            // Name and handler are read through Text, so the bill gets the editors' display
            // strings.
            _creditBill.TransferAccountType = _nameEdit.Text;
            _creditBill.HandledBy = _handleByEdit.Text;
            _creditBill.CreditTime = _dateEdit.DateTime;

            // When reset placed the numeric CreditAmount in the editor, it converts directly.
            // Typed text is parsed with the current culture, for example "12.5" gives 12.5 where
            // '.' is the decimal separator. Unparseable text throws here, inside the transaction.
            var amount = Convert.ToDouble(_amountEdit.EditValue);
            _creditBill.CreditAmount = amount;
            _creditBill.Remark = _remarkMemo.Text;
        }

        /// <summary>
        /// Only the name and amount editors get rules. The other fields are either filled by reset
        /// or optional.
        /// </summary>
        void setupValidationRules() {
            NotNullOrEmptyValidationRule rule1;
            GreaterThanZeroValidationRule rule2;
            _validationProvider.SetValidationRule(_nameEdit, rule1 = new NotNullOrEmptyValidationRule {
                                                                                                          ErrorText = "“支出科目”必须填写"
                                                                                                      });
            _validationProvider.SetValidationRule(_amountEdit, rule2 = new GreaterThanZeroValidationRule {
                                                                                                              ErrorText = "“支出金额”必须为合法浮点数值且大于零"
                                                                                                          });
        }

        /// <summary>
        /// Turns a false result into an exception so the caller needs a single catch.
        /// </summary>
        void validate() {
            // Only editors that setupValidationRules gave a rule are checked, which are the name
            // and amount editors.
            bool result = _validationProvider.Validate();
            if (result == false) {
                throw new Exception("信息填写不完整，填写完整后重试。");
            }
        }

        /// <summary>
        /// Runs on first show and after each successful save. Afterwards only New and Save are
        /// enabled.
        /// </summary>
        void switchEditState() {
            // Replaces the title that InitializeComponent set.
            this.Text = "自定义应付";
            _createCreditBillCmd.Enabled = true;
            _saveCreditBillCmd.Enabled = true;
            _printPreviewCmd.Enabled = false;
            _printCmd.Enabled = false;
            _designReportCmd.Enabled = false;
        }

        private void applySecurityStrategy() {
            // One permission check drives all three print items, so they are always shown or
            // hidden together.
            var visible = SecurityStrategy.IsGranted(GlobalAccess.Print);
            _printPreviewCmd.show(visible);
            _printCmd.show(visible);
            _designReportCmd.show(visible);

            // Must follow the three show calls so the group sees their updated visibility and
            // hides when all three are hidden.
            _dyRibbonGroup.showIfAnyItemLinkVisible();
        }

        #endregion

        #region windows

        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit dispose and only when it was created.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one ribbon page with two groups, New and Save in the first and the three print
        /// commands toggled by applySecurityStrategy in the second, and a layout that stacks name,
        /// date, handler, amount and remark in that order from the top.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmallCreditBillForm));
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
            DevExpress.Utils.SerializableAppearanceObject buttonImageOptions1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject buttonImageOptions2 = new DevExpress.Utils.SerializableAppearanceObject();
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._createCreditBillCmd = new DevExpress.XtraBars.BarButtonItem();
            this._saveCreditBillCmd = new DevExpress.XtraBars.BarButtonItem();
            this._xianShouCmd = new DevExpress.XtraBars.BarButtonItem();
            this._jiZhangCmd = new DevExpress.XtraBars.BarButtonItem();
            this._jieSuanCmd = new DevExpress.XtraBars.BarButtonItem();
            this._feiDanCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewCmd = new DevExpress.XtraBars.BarButtonItem();
            this._printCmd = new DevExpress.XtraBars.BarButtonItem();
            this._openAttachFolderCmd = new DevExpress.XtraBars.BarButtonItem();
            this._designReportCmd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._czRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._dyRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._remarkMemo = new DevExpress.XtraEditors.MemoEdit();
            this.groupControl1ConvertedLayout = new DevExpress.XtraLayout.LayoutControl();
            this._nameEdit = new DevExpress.XtraEditors.TextEdit();
            this._amountEdit = new DevExpress.XtraEditors.TextEdit();
            this._handleByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._dateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1ConvertedLayout)).BeginInit();
            this.groupControl1ConvertedLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handleByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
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
            this._createCreditBillCmd,
            this._saveCreditBillCmd,
            this._xianShouCmd,
            this._jiZhangCmd,
            this._jieSuanCmd,
            this._feiDanCmd,
            this._printPreviewCmd,
            this._printCmd,
            this._openAttachFolderCmd,
            this._designReportCmd});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 13;
            this._ribbon.Name = "_ribbon";
            this._ribbon.PageAnimationLength = 0;
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(676, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _createCreditBillCmd
            // 
            this._createCreditBillCmd.Caption = "新建";
            this._createCreditBillCmd.Description = "创建空白现付单";
            this._createCreditBillCmd.Id = 1;
            this._createCreditBillCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this._createCreditBillCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_createCreditBillCmd.LargeGlyph")));
            this._createCreditBillCmd.Name = "_createCreditBillCmd";
            toolTipTitleItem1.Text = "新建 (Ctrl+N)";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "创建空白现付单";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._createCreditBillCmd.SuperTip = superToolTip1;
            // 
            // _saveCreditBillCmd
            // 
            this._saveCreditBillCmd.Caption = "保存";
            this._saveCreditBillCmd.Description = "保存当前现付单";
            this._saveCreditBillCmd.Id = 2;
            this._saveCreditBillCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this._saveCreditBillCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveCreditBillCmd.LargeGlyph")));
            this._saveCreditBillCmd.Name = "_saveCreditBillCmd";
            toolTipTitleItem2.Text = "保存 (Ctrl+S)";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "保存当前现付单";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._saveCreditBillCmd.SuperTip = superToolTip2;
            // 
            // _xianShouCmd
            // 
            this._xianShouCmd.Caption = "现收";
            this._xianShouCmd.Id = 3;
            this._xianShouCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_xianShouCmd.LargeGlyph")));
            this._xianShouCmd.Name = "_xianShouCmd";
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
            this._printCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this._printCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printCmd.LargeGlyph")));
            this._printCmd.Name = "_printCmd";
            toolTipTitleItem4.Text = "打印 (Ctrl+P)";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._printCmd.SuperTip = superToolTip4;
            // 
            // _openAttachFolderCmd
            // 
            this._openAttachFolderCmd.Caption = "附属文件夹";
            this._openAttachFolderCmd.Id = 10;
            this._openAttachFolderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this._openAttachFolderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_openAttachFolderCmd.LargeGlyph")));
            this._openAttachFolderCmd.Name = "_openAttachFolderCmd";
            toolTipTitleItem5.Text = "附属文件夹 (Ctrl+E)";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "通过资源浏览器浏打开关联目录，通过文件操作增加附件";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._openAttachFolderCmd.SuperTip = superToolTip5;
            // 
            // _designReportCmd
            // 
            this._designReportCmd.Caption = "设计报表";
            this._designReportCmd.Description = "在打印前修改报表样式";
            this._designReportCmd.Id = 11;
            this._designReportCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this._designReportCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportCmd.LargeGlyph")));
            this._designReportCmd.Name = "_designReportCmd";
            toolTipTitleItem6.Text = "设计报表 (Ctrl+D)";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "在打印前修改报表样式";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this._designReportCmd.SuperTip = superToolTip6;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._czRibbonGroup,
            this._dyRibbonGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "应付单";
            // 
            // _czRibbonGroup
            // 
            this._czRibbonGroup.ItemLinks.Add(this._createCreditBillCmd);
            this._czRibbonGroup.ItemLinks.Add(this._saveCreditBillCmd);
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
            // _remarkMemo
            // 
            this._remarkMemo.Location = new System.Drawing.Point(64, 140);
            this._remarkMemo.MenuManager = this._ribbon;
            this._remarkMemo.Name = "_remarkMemo";
            this._remarkMemo.Size = new System.Drawing.Size(600, 131);
            this._remarkMemo.StyleController = this.groupControl1ConvertedLayout;
            this._remarkMemo.TabIndex = 14;
            // 
            // groupControl1ConvertedLayout
            // 
            this.groupControl1ConvertedLayout.AllowCustomizationMenu = false;
            this.groupControl1ConvertedLayout.Controls.Add(this._nameEdit);
            this.groupControl1ConvertedLayout.Controls.Add(this._amountEdit);
            this.groupControl1ConvertedLayout.Controls.Add(this._handleByEdit);
            this.groupControl1ConvertedLayout.Controls.Add(this._dateEdit);
            this.groupControl1ConvertedLayout.Controls.Add(this._remarkMemo);
            this.groupControl1ConvertedLayout.Location = new System.Drawing.Point(0, 147);
            this.groupControl1ConvertedLayout.Name = "groupControl1ConvertedLayout";
            this.groupControl1ConvertedLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(451, 200, 412, 389);
            this.groupControl1ConvertedLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this.groupControl1ConvertedLayout.OptionsView.HighlightFocusedItem = true;
            this.groupControl1ConvertedLayout.Root = this.layoutControlGroup1;
            this.groupControl1ConvertedLayout.Size = new System.Drawing.Size(676, 283);
            this.groupControl1ConvertedLayout.TabIndex = 6;
            // 
            // _nameEdit
            // 
            this._nameEdit.AllowDrop = true;
            this._nameEdit.Location = new System.Drawing.Point(64, 12);
            this._nameEdit.MenuManager = this._ribbon;
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new System.Drawing.Size(600, 20);
            this._nameEdit.StyleController = this.groupControl1ConvertedLayout;
            this._nameEdit.TabIndex = 5;
            // 
            // _amountEdit
            // 
            this._amountEdit.Location = new System.Drawing.Point(64, 108);
            this._amountEdit.MenuManager = this._ribbon;
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Size = new System.Drawing.Size(600, 20);
            this._amountEdit.StyleController = this.groupControl1ConvertedLayout;
            this._amountEdit.TabIndex = 8;
            // 
            // _handleByEdit
            // 
            this._handleByEdit.Location = new System.Drawing.Point(64, 76);
            this._handleByEdit.MenuManager = this._ribbon;
            this._handleByEdit.Name = "_handleByEdit";
            this._handleByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonImageOptions1, "", null, null, true)});
            this._handleByEdit.Properties.ReadOnly = true;
            this._handleByEdit.Size = new System.Drawing.Size(600, 20);
            this._handleByEdit.StyleController = this.groupControl1ConvertedLayout;
            this._handleByEdit.TabIndex = 12;
            // 
            // _dateEdit
            // 
            this._dateEdit.EditValue = null;
            this._dateEdit.Location = new System.Drawing.Point(64, 44);
            this._dateEdit.MenuManager = this._ribbon;
            this._dateEdit.Name = "_dateEdit";
            this._dateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), buttonImageOptions2, "", null, null, true)});
            this._dateEdit.Properties.ReadOnly = true;
            this._dateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._dateEdit.Size = new System.Drawing.Size(600, 20);
            this._dateEdit.StyleController = this.groupControl1ConvertedLayout;
            this._dateEdit.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup1.Size = new System.Drawing.Size(676, 283);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._nameEdit;
            this.layoutControlItem1.CustomizationFormText = "记账科目";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "_nameEdititem";
            this.layoutControlItem1.Size = new System.Drawing.Size(664, 32);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem1.Text = "记账科目";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._amountEdit;
            this.layoutControlItem2.CustomizationFormText = "记账金额";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem2.Name = "_amountEdititem";
            this.layoutControlItem2.Size = new System.Drawing.Size(664, 32);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem2.Text = "记账金额";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this._dateEdit;
            this.layoutControlItem4.CustomizationFormText = "业务时间";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem4.Name = "_dateEdititem";
            this.layoutControlItem4.Size = new System.Drawing.Size(664, 32);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem4.Text = "业务时间";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._remarkMemo;
            this.layoutControlItem5.CustomizationFormText = "说明备注";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem5.Name = "_remarkMemoitem";
            this.layoutControlItem5.Size = new System.Drawing.Size(664, 143);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem5.Text = "说明备注";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._handleByEdit;
            this.layoutControlItem3.CustomizationFormText = "经手人";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 64);
            this.layoutControlItem3.Name = "_handleByEdititem";
            this.layoutControlItem3.Size = new System.Drawing.Size(664, 32);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem3.Text = "经手人";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // SmallCreditBillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 430);
            this.Controls.Add(this._ribbon);
            this.Controls.Add(this.groupControl1ConvertedLayout);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SmallCreditBillForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建应付单";
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1ConvertedLayout)).EndInit();
            this.groupControl1ConvertedLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handleByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private BarButtonItem _createCreditBillCmd;
        private BarButtonItem _saveCreditBillCmd;
        private BarButtonItem _xianShouCmd;
        private BarButtonItem _jiZhangCmd;
        private BarButtonItem _jieSuanCmd;
        private BarButtonItem _feiDanCmd;
        private BarButtonItem _printPreviewCmd;
        private BarButtonItem _printCmd;
        private BarButtonItem _openAttachFolderCmd;
        private BarButtonItem _designReportCmd;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _czRibbonGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _dyRibbonGroup;
        private DevExpress.XtraEditors.TextEdit _nameEdit;
        private DevExpress.XtraEditors.TextEdit _amountEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _handleByEdit;
        private DevExpress.XtraEditors.DateEdit _dateEdit;
        private DevExpress.XtraEditors.MemoEdit _remarkMemo;
        private DevExpress.XtraLayout.LayoutControl groupControl1ConvertedLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        #endregion

        #region field

        /// <summary>
        /// Held for the form's lifetime for transactions and permission-change notifications.
        /// </summary>
        readonly EvmeZa _db;
        /// <summary>
        /// Set by SmallCreditBill. The same instance is read by reset, written by prepareSave,
        /// saved through _db and passed to ReportManager.
        /// </summary>
        CreditBill _creditBill;
        /// <summary>
        /// Starts false and becomes true after the first successful commit. Nothing resets it.
        /// </summary>
        bool _saved;
        /// <summary>
        /// Created as an AutoTooltipValidationProvider, and its rules come only from
        /// setupValidationRules.
        /// </summary>
        readonly DXValidationProvider _validationProvider;
        readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(SmallCreditBillForm));
        #endregion
    }
}
