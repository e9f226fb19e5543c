namespace TorneDex.Gui.CoreForm
{
    partial class PrepayBillForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepayBillForm));
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this._saveAction = new DevExpress.XtraBars.BarButtonItem();
            this._printPreviewAction = new DevExpress.XtraBars.BarButtonItem();
            this._printAction = new DevExpress.XtraBars.BarButtonItem();
            this._designReportAction = new DevExpress.XtraBars.BarButtonItem();
            this._discardAction = new DevExpress.XtraBars.BarButtonItem();
            this._auditAction = new DevExpress.XtraBars.BarButtonItem();
            this._unauditAction = new DevExpress.XtraBars.BarButtonItem();
            this._homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this._basicRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._printRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
            this._financialTargetEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._prepayBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._auditTimeEdit = new DevExpress.XtraEditors.DateEdit();
            this._clientPrepaySurplusAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._clientHandledByEdit = new DevExpress.XtraEditors.TextEdit();
            this._isAuditedEdit = new DevExpress.XtraEditors.CheckEdit();
            this._prepayTimeEdit = new DevExpress.XtraEditors.DateEdit();
            this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
            this._handledByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._payMethodEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._prepayAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this._clientEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._auditedByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this._centralLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this._clientItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._prepayAmountItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._handledByItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._payMethodItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._remarkItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._prepayTimeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientHandledByItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientPrepayAmountSurplusItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._auditedByItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._isAuditedItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._auditTimeItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._financialTargetItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._validationProvider = new TorneDex.AutoTooltipValidationProvider();
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
            this._centralLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayBillBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayTimeEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditedByEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayAmountItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayTimeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountSurplusItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditedByItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // _ribbon
            // 
            this._ribbon.ExpandCollapseItem.Id = 0;
            this._ribbon.ExpandCollapseItem.Name = "";
            this._ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._ribbon.ExpandCollapseItem,
            this._saveAction,
            this._printPreviewAction,
            this._printAction,
            this._designReportAction,
            this._discardAction,
            this._auditAction,
            this._unauditAction});
            this._ribbon.Location = new System.Drawing.Point(0, 0);
            this._ribbon.MaxItemId = 8;
            this._ribbon.Name = "_ribbon";
            this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._homeRibbonPage});
            this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this._ribbon.ShowToolbarCustomizeItem = false;
            this._ribbon.Size = new System.Drawing.Size(739, 147);
            this._ribbon.Toolbar.ShowCustomizeItem = false;
            this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // _saveAction
            // 
            this._saveAction.Caption = "保存";
            this._saveAction.Id = 1;
            this._saveAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S))));
            this._saveAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveAction.LargeGlyph")));
            this._saveAction.Name = "_saveAction";
            toolTipTitleItem11.Text = "保存 (Ctrl+S)";
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "保存预存单";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem11);
            this._saveAction.SuperTip = superToolTip6;
            // 
            // _printPreviewAction
            // 
            this._printPreviewAction.Caption = "打印预览";
            this._printPreviewAction.Id = 2;
            this._printPreviewAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewAction.LargeGlyph")));
            this._printPreviewAction.Name = "_printPreviewAction";
            toolTipTitleItem12.Text = "打印预览";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "预览预存单报表。";
            superToolTip7.Items.Add(toolTipTitleItem12);
            superToolTip7.Items.Add(toolTipItem12);
            this._printPreviewAction.SuperTip = superToolTip7;
            // 
            // _printAction
            // 
            this._printAction.Caption = "打印";
            this._printAction.Id = 3;
            this._printAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P))));
            this._printAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printAction.LargeGlyph")));
            this._printAction.Name = "_printAction";
            toolTipTitleItem13.Text = "打印 (Ctrl+P)";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "打印预存单报表。\r\n可在打印前选择打印机、打印份数以及其他打印选项。";
            superToolTip8.Items.Add(toolTipTitleItem13);
            superToolTip8.Items.Add(toolTipItem13);
            this._printAction.SuperTip = superToolTip8;
            // 
            // _designReportAction
            // 
            this._designReportAction.Caption = "设计报表";
            this._designReportAction.Id = 4;
            this._designReportAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D))));
            this._designReportAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportAction.LargeGlyph")));
            this._designReportAction.Name = "_designReportAction";
            toolTipTitleItem14.Text = "设计报表 (Ctrl+D)";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "设计预存单报表。\r\n可在打印前修改报表样式。";
            superToolTip9.Items.Add(toolTipTitleItem14);
            superToolTip9.Items.Add(toolTipItem14);
            this._designReportAction.SuperTip = superToolTip9;
            // 
            // _discardAction
            // 
            this._discardAction.Caption = "置废";
            this._discardAction.Id = 5;
            this._discardAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Delete))));
            this._discardAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_discardAction.LargeGlyph")));
            this._discardAction.Name = "_discardAction";
            toolTipTitleItem15.Text = "置废 (Ctrl+Delete)";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "置废预存单";
            superToolTip10.Items.Add(toolTipTitleItem15);
            superToolTip10.Items.Add(toolTipItem15);
            this._discardAction.SuperTip = superToolTip10;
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
            this._unauditAction.Id = 7;
            this._unauditAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_unauditAction.LargeGlyph")));
            this._unauditAction.Name = "_unauditAction";
            // 
            // _homeRibbonPage
            // 
            this._homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._basicRibbonGroup,
            this._printRibbonGroup});
            this._homeRibbonPage.Name = "_homeRibbonPage";
            this._homeRibbonPage.Text = "预存单";
            // 
            // _basicRibbonGroup
            // 
            this._basicRibbonGroup.ItemLinks.Add(this._saveAction);
            this._basicRibbonGroup.ItemLinks.Add(this._discardAction);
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
            this._centralLayout.Controls.Add(this._auditTimeEdit);
            this._centralLayout.Controls.Add(this._clientPrepaySurplusAmountEdit);
            this._centralLayout.Controls.Add(this._clientHandledByEdit);
            this._centralLayout.Controls.Add(this._isAuditedEdit);
            this._centralLayout.Controls.Add(this._prepayTimeEdit);
            this._centralLayout.Controls.Add(this._remarkEdit);
            this._centralLayout.Controls.Add(this._handledByEdit);
            this._centralLayout.Controls.Add(this._payMethodEdit);
            this._centralLayout.Controls.Add(this._prepayAmountEdit);
            this._centralLayout.Controls.Add(this._clientEdit);
            this._centralLayout.Controls.Add(this._auditedByEdit);
            this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._centralLayout.Location = new System.Drawing.Point(0, 147);
            this._centralLayout.Name = "_centralLayout";
            this._centralLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
            this._centralLayout.OptionsView.HighlightFocusedItem = true;
            this._centralLayout.Root = this._centralLayoutGroup;
            this._centralLayout.Size = new System.Drawing.Size(739, 311);
            this._centralLayout.TabIndex = 2;
            this._centralLayout.Text = "layoutControl1";
            // 
            // _financialTargetEdit
            // 
            this._financialTargetEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "FinancialTarget", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._financialTargetEdit.Location = new System.Drawing.Point(600, 94);
            this._financialTargetEdit.MenuManager = this._ribbon;
            this._financialTargetEdit.Name = "_financialTargetEdit";
            this._financialTargetEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._financialTargetEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._financialTargetEdit.Size = new System.Drawing.Size(129, 20);
            this._financialTargetEdit.StyleController = this._centralLayout;
            this._financialTargetEdit.TabIndex = 17;
            // 
            // _prepayBillBindingSource
            // 
            this._prepayBillBindingSource.DataSource = typeof(GalvaDor.Core.PrepayBill);
            // 
            // _auditTimeEdit
            // 
            this._auditTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "AuditTime", true));
            this._auditTimeEdit.EditValue = null;
            this._auditTimeEdit.Location = new System.Drawing.Point(61, 38);
            this._auditTimeEdit.MenuManager = this._ribbon;
            this._auditTimeEdit.Name = "_auditTimeEdit";
            this._auditTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, "", null, null, true)});
            this._auditTimeEdit.Properties.DisplayFormat.FormatString = "f";
            this._auditTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._auditTimeEdit.Properties.EditFormat.FormatString = "f";
            this._auditTimeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._auditTimeEdit.Properties.ReadOnly = true;
            this._auditTimeEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._auditTimeEdit.Size = new System.Drawing.Size(215, 20);
            this._auditTimeEdit.StyleController = this._centralLayout;
            this._auditTimeEdit.TabIndex = 14;
            // 
            // _clientPrepaySurplusAmountEdit
            // 
            this._clientPrepaySurplusAmountEdit.Location = new System.Drawing.Point(409, 66);
            this._clientPrepaySurplusAmountEdit.MenuManager = this._ribbon;
            this._clientPrepaySurplusAmountEdit.Name = "_clientPrepaySurplusAmountEdit";
            this._clientPrepaySurplusAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._clientPrepaySurplusAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._clientPrepaySurplusAmountEdit.Properties.ReadOnly = true;
            this._clientPrepaySurplusAmountEdit.Size = new System.Drawing.Size(132, 20);
            this._clientPrepaySurplusAmountEdit.StyleController = this._centralLayout;
            this._clientPrepaySurplusAmountEdit.TabIndex = 13;
            // 
            // _clientHandledByEdit
            // 
            this._clientHandledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "ClientHandledBy", true));
            this._clientHandledByEdit.Location = new System.Drawing.Point(600, 66);
            this._clientHandledByEdit.MenuManager = this._ribbon;
            this._clientHandledByEdit.Name = "_clientHandledByEdit";
            this._clientHandledByEdit.Size = new System.Drawing.Size(129, 20);
            this._clientHandledByEdit.StyleController = this._centralLayout;
            this._clientHandledByEdit.TabIndex = 12;
            // 
            // _isAuditedEdit
            // 
            this._isAuditedEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "IsAudited", true));
            this._isAuditedEdit.Location = new System.Drawing.Point(284, 38);
            this._isAuditedEdit.MenuManager = this._ribbon;
            this._isAuditedEdit.Name = "_isAuditedEdit";
            this._isAuditedEdit.Properties.Caption = "已审核";
            this._isAuditedEdit.Properties.ReadOnly = true;
            this._isAuditedEdit.Size = new System.Drawing.Size(66, 19);
            this._isAuditedEdit.StyleController = this._centralLayout;
            this._isAuditedEdit.TabIndex = 16;
            // 
            // _prepayTimeEdit
            // 
            this._prepayTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "PrepayTime", true));
            this._prepayTimeEdit.EditValue = null;
            this._prepayTimeEdit.Location = new System.Drawing.Point(61, 10);
            this._prepayTimeEdit.MenuManager = this._ribbon;
            this._prepayTimeEdit.Name = "_prepayTimeEdit";
            this._prepayTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject24, "", null, null, true)});
            this._prepayTimeEdit.Properties.DisplayFormat.FormatString = "f";
            this._prepayTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._prepayTimeEdit.Properties.EditFormat.FormatString = "f";
            this._prepayTimeEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._prepayTimeEdit.Properties.ReadOnly = true;
            this._prepayTimeEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._prepayTimeEdit.Size = new System.Drawing.Size(289, 20);
            this._prepayTimeEdit.StyleController = this._centralLayout;
            this._prepayTimeEdit.TabIndex = 11;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "Remark", true));
            this._remarkEdit.Location = new System.Drawing.Point(61, 122);
            this._remarkEdit.MenuManager = this._ribbon;
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new System.Drawing.Size(668, 179);
            this._remarkEdit.StyleController = this._centralLayout;
            this._remarkEdit.TabIndex = 10;
            // 
            // _handledByEdit
            // 
            this._handledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "HandledBy", true));
            this._handledByEdit.Location = new System.Drawing.Point(409, 10);
            this._handledByEdit.MenuManager = this._ribbon;
            this._handledByEdit.Name = "_handledByEdit";
            this._handledByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, "", null, null, true)});
            this._handledByEdit.Properties.ReadOnly = true;
            this._handledByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._handledByEdit.Size = new System.Drawing.Size(320, 20);
            this._handledByEdit.StyleController = this._centralLayout;
            this._handledByEdit.TabIndex = 9;
            // 
            // _payMethodEdit
            // 
            this._payMethodEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "PayMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._payMethodEdit.Location = new System.Drawing.Point(409, 94);
            this._payMethodEdit.MenuManager = this._ribbon;
            this._payMethodEdit.Name = "_payMethodEdit";
            this._payMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._payMethodEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._payMethodEdit.Size = new System.Drawing.Size(132, 20);
            this._payMethodEdit.StyleController = this._centralLayout;
            this._payMethodEdit.TabIndex = 8;
            // 
            // _prepayAmountEdit
            // 
            this._prepayAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "PrepayAmount", true));
            this._prepayAmountEdit.Location = new System.Drawing.Point(61, 94);
            this._prepayAmountEdit.MenuManager = this._ribbon;
            this._prepayAmountEdit.Name = "_prepayAmountEdit";
            this._prepayAmountEdit.Properties.DisplayFormat.FormatString = "c2";
            this._prepayAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._prepayAmountEdit.Properties.EditFormat.FormatString = "n2";
            this._prepayAmountEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._prepayAmountEdit.Size = new System.Drawing.Size(289, 20);
            this._prepayAmountEdit.StyleController = this._centralLayout;
            this._prepayAmountEdit.TabIndex = 7;
            // 
            // _clientEdit
            // 
            this._clientEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "Client", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this._clientEdit.Location = new System.Drawing.Point(61, 66);
            this._clientEdit.MenuManager = this._ribbon;
            this._clientEdit.Name = "_clientEdit";
            this._clientEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject27, "新建客户", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject28, "编辑客户", null, null, true)});
            this._clientEdit.Size = new System.Drawing.Size(289, 20);
            this._clientEdit.StyleController = this._centralLayout;
            this._clientEdit.TabIndex = 6;
            // 
            // _auditedByEdit
            // 
            this._auditedByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._prepayBillBindingSource, "AuditedBy", true));
            this._auditedByEdit.Location = new System.Drawing.Point(409, 38);
            this._auditedByEdit.MenuManager = this._ribbon;
            this._auditedByEdit.Name = "_auditedByEdit";
            this._auditedByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._auditedByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this._auditedByEdit.Size = new System.Drawing.Size(320, 20);
            this._auditedByEdit.StyleController = this._centralLayout;
            this._auditedByEdit.TabIndex = 15;
            // 
            // _centralLayoutGroup
            // 
            this._centralLayoutGroup.CustomizationFormText = "layoutControlGroup1";
            this._centralLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this._centralLayoutGroup.GroupBordersVisible = false;
            this._centralLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._clientItem,
            this._prepayAmountItem,
            this._handledByItem,
            this._payMethodItem,
            this._remarkItem,
            this._prepayTimeItem,
            this._clientHandledByItem,
            this._clientPrepayAmountSurplusItem,
            this._auditedByItem,
            this._isAuditedItem,
            this._auditTimeItem,
            this._financialTargetItem});
            this._centralLayoutGroup.Location = new System.Drawing.Point(0, 0);
            this._centralLayoutGroup.Name = "_centralLayoutGroup";
            this._centralLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this._centralLayoutGroup.Size = new System.Drawing.Size(739, 311);
            this._centralLayoutGroup.Text = "_centralLayoutGroup";
            this._centralLayoutGroup.TextVisible = false;
            // 
            // _clientItem
            // 
            this._clientItem.Control = this._clientEdit;
            this._clientItem.CustomizationFormText = "预存客户";
            this._clientItem.Location = new System.Drawing.Point(0, 56);
            this._clientItem.Name = "_clientItem";
            this._clientItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientItem.Size = new System.Drawing.Size(348, 28);
            this._clientItem.Text = "预存客户";
            this._clientItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _prepayAmountItem
            // 
            this._prepayAmountItem.Control = this._prepayAmountEdit;
            this._prepayAmountItem.CustomizationFormText = "预存金额";
            this._prepayAmountItem.Location = new System.Drawing.Point(0, 84);
            this._prepayAmountItem.Name = "_prepayAmountItem";
            this._prepayAmountItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._prepayAmountItem.Size = new System.Drawing.Size(348, 28);
            this._prepayAmountItem.Text = "预存金额";
            this._prepayAmountItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _handledByItem
            // 
            this._handledByItem.Control = this._handledByEdit;
            this._handledByItem.CustomizationFormText = "经手人员";
            this._handledByItem.Location = new System.Drawing.Point(348, 0);
            this._handledByItem.Name = "_handledByItem";
            this._handledByItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._handledByItem.Size = new System.Drawing.Size(379, 28);
            this._handledByItem.Text = "经手人员";
            this._handledByItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _payMethodItem
            // 
            this._payMethodItem.Control = this._payMethodEdit;
            this._payMethodItem.CustomizationFormText = "支付方式";
            this._payMethodItem.Location = new System.Drawing.Point(348, 84);
            this._payMethodItem.Name = "_payMethodItem";
            this._payMethodItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._payMethodItem.Size = new System.Drawing.Size(191, 28);
            this._payMethodItem.Text = "支付方式";
            this._payMethodItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _remarkItem
            // 
            this._remarkItem.Control = this._remarkEdit;
            this._remarkItem.CustomizationFormText = "说明备注";
            this._remarkItem.Location = new System.Drawing.Point(0, 112);
            this._remarkItem.Name = "_remarkItem";
            this._remarkItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._remarkItem.Size = new System.Drawing.Size(727, 187);
            this._remarkItem.Text = "说明备注";
            this._remarkItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _prepayTimeItem
            // 
            this._prepayTimeItem.Control = this._prepayTimeEdit;
            this._prepayTimeItem.CustomizationFormText = "业务时间";
            this._prepayTimeItem.Location = new System.Drawing.Point(0, 0);
            this._prepayTimeItem.Name = "_prepayTimeItem";
            this._prepayTimeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._prepayTimeItem.Size = new System.Drawing.Size(348, 28);
            this._prepayTimeItem.Text = "业务时间";
            this._prepayTimeItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientHandledByItem
            // 
            this._clientHandledByItem.Control = this._clientHandledByEdit;
            this._clientHandledByItem.CustomizationFormText = "客方经手";
            this._clientHandledByItem.Location = new System.Drawing.Point(539, 56);
            this._clientHandledByItem.Name = "_clientHandledByItem";
            this._clientHandledByItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientHandledByItem.Size = new System.Drawing.Size(188, 28);
            this._clientHandledByItem.Text = "客方经手";
            this._clientHandledByItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _clientPrepayAmountSurplusItem
            // 
            this._clientPrepayAmountSurplusItem.Control = this._clientPrepaySurplusAmountEdit;
            this._clientPrepayAmountSurplusItem.CustomizationFormText = "预存结余";
            this._clientPrepayAmountSurplusItem.Location = new System.Drawing.Point(348, 56);
            this._clientPrepayAmountSurplusItem.Name = "_clientPrepayAmountSurplusItem";
            this._clientPrepayAmountSurplusItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._clientPrepayAmountSurplusItem.Size = new System.Drawing.Size(191, 28);
            this._clientPrepayAmountSurplusItem.Text = "预存结余";
            this._clientPrepayAmountSurplusItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _auditedByItem
            // 
            this._auditedByItem.Control = this._auditedByEdit;
            this._auditedByItem.CustomizationFormText = "审核人员";
            this._auditedByItem.Location = new System.Drawing.Point(348, 28);
            this._auditedByItem.Name = "_auditedByItem";
            this._auditedByItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._auditedByItem.Size = new System.Drawing.Size(379, 28);
            this._auditedByItem.Text = "审核人员";
            this._auditedByItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _isAuditedItem
            // 
            this._isAuditedItem.Control = this._isAuditedEdit;
            this._isAuditedItem.CustomizationFormText = "layoutControlItem11";
            this._isAuditedItem.Location = new System.Drawing.Point(274, 28);
            this._isAuditedItem.Name = "_isAuditedItem";
            this._isAuditedItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._isAuditedItem.Size = new System.Drawing.Size(74, 28);
            this._isAuditedItem.Text = "_isAuditedItem";
            this._isAuditedItem.TextSize = new System.Drawing.Size(0, 0);
            this._isAuditedItem.TextToControlDistance = 0;
            this._isAuditedItem.TextVisible = false;
            // 
            // _auditTimeItem
            // 
            this._auditTimeItem.Control = this._auditTimeEdit;
            this._auditTimeItem.CustomizationFormText = "审核时间";
            this._auditTimeItem.Location = new System.Drawing.Point(0, 28);
            this._auditTimeItem.Name = "_auditTimeItem";
            this._auditTimeItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._auditTimeItem.Size = new System.Drawing.Size(274, 28);
            this._auditTimeItem.Text = "审核时间";
            this._auditTimeItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _financialTargetItem
            // 
            this._financialTargetItem.Control = this._financialTargetEdit;
            this._financialTargetItem.CustomizationFormText = "入账账户";
            this._financialTargetItem.Location = new System.Drawing.Point(539, 84);
            this._financialTargetItem.Name = "_financialTargetItem";
            this._financialTargetItem.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._financialTargetItem.Size = new System.Drawing.Size(188, 28);
            this._financialTargetItem.Text = "入账账户";
            this._financialTargetItem.TextSize = new System.Drawing.Size(48, 14);
            // 
            // PrepayBillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 458);
            this.Controls.Add(this._centralLayout);
            this.Controls.Add(this._ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PrepayBillForm";
            this.Ribbon = this._ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建预存单";
            ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
            this._centralLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayBillBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayTimeEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditedByEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayAmountItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._prepayTimeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientHandledByItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientPrepayAmountSurplusItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditedByItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isAuditedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._auditTimeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        
        private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage _homeRibbonPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _basicRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _saveAction;
        private DevExpress.XtraBars.BarButtonItem _printPreviewAction;
        private DevExpress.XtraBars.BarButtonItem _printAction;
        private DevExpress.XtraBars.BarButtonItem _designReportAction;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _printRibbonGroup;
        private DevExpress.XtraBars.BarButtonItem _discardAction;
        private DevExpress.XtraLayout.LayoutControl _centralLayout;
        private DevExpress.XtraLayout.LayoutControlGroup _centralLayoutGroup;
        private DevExpress.XtraEditors.ComboBoxEdit _handledByEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _payMethodEdit;
        private DevExpress.XtraEditors.TextEdit _prepayAmountEdit;
        private DevExpress.XtraEditors.PopupContainerEdit _clientEdit;
        private DevExpress.XtraLayout.LayoutControlItem _clientItem;
        private DevExpress.XtraLayout.LayoutControlItem _prepayAmountItem;
        private DevExpress.XtraLayout.LayoutControlItem _handledByItem;
        private DevExpress.XtraLayout.LayoutControlItem _payMethodItem;
        private DevExpress.XtraEditors.MemoEdit _remarkEdit;
        private DevExpress.XtraLayout.LayoutControlItem _remarkItem;
        private DevExpress.XtraEditors.DateEdit _prepayTimeEdit;
        private DevExpress.XtraLayout.LayoutControlItem _prepayTimeItem;
        private DevExpress.XtraEditors.TextEdit _clientHandledByEdit;
        private DevExpress.XtraLayout.LayoutControlItem _clientHandledByItem;
        private AutoTooltipValidationProvider _validationProvider;
        private System.Windows.Forms.BindingSource _prepayBillBindingSource;
        private DevExpress.XtraEditors.TextEdit _clientPrepaySurplusAmountEdit;
        private DevExpress.XtraLayout.LayoutControlItem _clientPrepayAmountSurplusItem;
        private DevExpress.XtraBars.BarButtonItem _auditAction;
        private DevExpress.XtraBars.BarButtonItem _unauditAction;
        private DevExpress.XtraEditors.DateEdit _auditTimeEdit;
        private DevExpress.XtraEditors.CheckEdit _isAuditedEdit;
        private DevExpress.XtraEditors.ComboBoxEdit _auditedByEdit;
        private DevExpress.XtraLayout.LayoutControlItem _auditedByItem;
        private DevExpress.XtraLayout.LayoutControlItem _isAuditedItem;
        private DevExpress.XtraLayout.LayoutControlItem _auditTimeItem;
        private DevExpress.XtraEditors.ComboBoxEdit _financialTargetEdit;
        private DevExpress.XtraLayout.LayoutControlItem _financialTargetItem;
    }
}
