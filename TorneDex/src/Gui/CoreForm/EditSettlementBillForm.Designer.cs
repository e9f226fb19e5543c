namespace TorneDex.Gui.CoreForm
{
  partial class EditSettlementBillForm
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSettlementBillForm));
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
      DevExpress.XtraEditors.DXErrorProvider.CompareAgainstControlValidationRule compareAgainstControlValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.CompareAgainstControlValidationRule();
      this._supposedPayoffAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this._saveCmd = new DevExpress.XtraBars.BarButtonItem();
      this._printPreviewCmd = new DevExpress.XtraBars.BarButtonItem();
      this._printCmd = new DevExpress.XtraBars.BarButtonItem();
      this._designReportCmd = new DevExpress.XtraBars.BarButtonItem();
      this._deleteCmd = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this._cwRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this._dyRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
      this._clientEdit = new DevExpress.XtraEditors.TextEdit();
      this._clientHandleEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this.settlementBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this._remarkEdit = new DevExpress.XtraEditors.TextEdit();
      this._settleDateEdit = new DevExpress.XtraEditors.DateEdit();
      this._payMethodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
      this._creditBillGrid = new DevExpress.XtraGrid.GridControl();
      this._creditBillGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colClientHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colCollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colUncollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colPayoffAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colCreditTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
      this._oddAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._actualPayoffAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._financialTargetCombo = new DevExpress.XtraEditors.ComboBoxEdit();
      this._handledByEdit = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this._settlementBillLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this._settleDateItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._supposedAmountItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._actualAmountItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._oddAmountItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._handledByItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._payMethodItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._financialTargetItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._remarkItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this._validationProvider = new AutoTooltipValidationProvider();
      ((System.ComponentModel.ISupportInitialize)(this._supposedPayoffAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
      this._centralLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._clientHandleEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.settlementBillBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._settleDateEdit.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._settleDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._payMethodCombo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._oddAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._actualPayoffAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._financialTargetCombo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._settlementBillLayoutGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._settleDateItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._supposedAmountItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._actualAmountItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._oddAmountItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
      this.SuspendLayout();
      //
      // _supposedPayoffAmountEdit
      //
      this._supposedPayoffAmountEdit.EditValue = "0";
      this._supposedPayoffAmountEdit.Location = new System.Drawing.Point(66, 64);
      this._supposedPayoffAmountEdit.MenuManager = this._ribbon;
      this._supposedPayoffAmountEdit.Name = "_supposedPayoffAmountEdit";
      this._supposedPayoffAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._supposedPayoffAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._supposedPayoffAmountEdit.Properties.NullValuePrompt = "应结金额";
      this._supposedPayoffAmountEdit.Properties.NullValuePromptShowForEmptyValue = true;
      this._supposedPayoffAmountEdit.Properties.ReadOnly = true;
      this._supposedPayoffAmountEdit.Size = new System.Drawing.Size(307, 20);
      this._supposedPayoffAmountEdit.StyleController = this._centralLayout;
      this._supposedPayoffAmountEdit.TabIndex = 6;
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
            this._saveCmd,
            this._printPreviewCmd,
            this._printCmd,
            this._designReportCmd,
            this._deleteCmd});
      this._ribbon.Location = new System.Drawing.Point(0, 0);
      this._ribbon.MaxItemId = 7;
      this._ribbon.Name = "_ribbon";
      this._ribbon.PageAnimationLength = 0;
      this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
      this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this._ribbon.ShowCategoryInCaption = false;
      this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
      this._ribbon.ShowToolbarCustomizeItem = false;
      this._ribbon.Size = new System.Drawing.Size(848, 147);
      this._ribbon.Toolbar.ShowCustomizeItem = false;
      this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      //
      // _saveCmd
      //
      this._saveCmd.Caption = "\u3000结收\u3000";
      this._saveCmd.Id = 1;
      this._saveCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveCmd.LargeGlyph")));
      this._saveCmd.Name = "_saveCmd";
      this._saveCmd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
      //
      // _printPreviewCmd
      //
      this._printPreviewCmd.Caption = "打印预览";
      this._printPreviewCmd.Description = "预览报表";
      this._printPreviewCmd.Id = 2;
      this._printPreviewCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewCmd.LargeGlyph")));
      this._printPreviewCmd.Name = "_printPreviewCmd";
      this._printPreviewCmd.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
      toolTipTitleItem1.Text = "打印预览";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "预览报表";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this._printPreviewCmd.SuperTip = superToolTip1;
      //
      // _printCmd
      //
      this._printCmd.Caption = "打印";
      this._printCmd.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
      this._printCmd.Id = 3;
      this._printCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printCmd.LargeGlyph")));
      this._printCmd.Name = "_printCmd";
      toolTipTitleItem2.Text = "打印 (Ctrl+P)";
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "在打印前选择打印机、打印份数以及其他打印选项。";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this._printCmd.SuperTip = superToolTip2;
      //
      // _designReportCmd
      //
      this._designReportCmd.Caption = "设计报表";
      this._designReportCmd.Description = "在打印前修改报表样式";
      this._designReportCmd.Id = 5;
      this._designReportCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportCmd.LargeGlyph")));
      this._designReportCmd.Name = "_designReportCmd";
      toolTipTitleItem3.Text = "设计报表";
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "在打印前修改报表样式";
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      this._designReportCmd.SuperTip = superToolTip3;
      //
      // _deleteCmd
      //
      this._deleteCmd.Caption = "删除";
      this._deleteCmd.Id = 6;
      this._deleteCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteCmd.LargeGlyph")));
      this._deleteCmd.Name = "_deleteCmd";
      toolTipTitleItem4.Text = "删除";
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "删除当前结算单";
      superToolTip4.Items.Add(toolTipTitleItem4);
      superToolTip4.Items.Add(toolTipItem4);
      this._deleteCmd.SuperTip = superToolTip4;
      //
      // ribbonPage1
      //
      this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._cwRibbonGroup,
            this._dyRibbonGroup});
      this.ribbonPage1.Name = "ribbonPage1";
      this.ribbonPage1.Text = "结算";
      //
      // _cwRibbonGroup
      //
      this._cwRibbonGroup.ItemLinks.Add(this._saveCmd);
      this._cwRibbonGroup.ItemLinks.Add(this._deleteCmd);
      this._cwRibbonGroup.Name = "_cwRibbonGroup";
      this._cwRibbonGroup.Text = "财务";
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
      this._centralLayout.AutoScroll = false;
      this._centralLayout.Controls.Add(this._clientEdit);
      this._centralLayout.Controls.Add(this._clientHandleEdit);
      this._centralLayout.Controls.Add(this._remarkEdit);
      this._centralLayout.Controls.Add(this._settleDateEdit);
      this._centralLayout.Controls.Add(this._payMethodCombo);
      this._centralLayout.Controls.Add(this._creditBillGrid);
      this._centralLayout.Controls.Add(this._supposedPayoffAmountEdit);
      this._centralLayout.Controls.Add(this._oddAmountEdit);
      this._centralLayout.Controls.Add(this._actualPayoffAmountEdit);
      this._centralLayout.Controls.Add(this._financialTargetCombo);
      this._centralLayout.Controls.Add(this._handledByEdit);
      this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this._centralLayout.Location = new System.Drawing.Point(0, 147);
      this._centralLayout.Name = "_centralLayout";
      this._centralLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(518, 147, 250, 350);
      this._centralLayout.Root = this.layoutControlGroup1;
      this._centralLayout.Size = new System.Drawing.Size(848, 336);
      this._centralLayout.TabIndex = 1;
      this._centralLayout.Text = "结算单";
      //
      // _clientEdit
      //
      this._clientEdit.Location = new System.Drawing.Point(664, 30);
      this._clientEdit.MenuManager = this._ribbon;
      this._clientEdit.Name = "_clientEdit";
      this._clientEdit.Size = new System.Drawing.Size(171, 20);
      this._clientEdit.StyleController = this._centralLayout;
      this._clientEdit.TabIndex = 13;
      //
      // _clientHandleEdit
      //
      this._clientHandleEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settlementBillBindingSource, "ClientHanlde", true));
      this._clientHandleEdit.Location = new System.Drawing.Point(666, 64);
      this._clientHandleEdit.MenuManager = this._ribbon;
      this._clientHandleEdit.Name = "_clientHandleEdit";
      this._clientHandleEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._clientHandleEdit.Size = new System.Drawing.Size(167, 20);
      this._clientHandleEdit.StyleController = this._centralLayout;
      this._clientHandleEdit.TabIndex = 12;
      //
      // settlementBillBindingSource
      //
      this.settlementBillBindingSource.DataSource = typeof(GalvaDor.Core.SettlementBill);
      //
      // _remarkEdit
      //
      this._remarkEdit.Location = new System.Drawing.Point(436, 128);
      this._remarkEdit.MenuManager = this._ribbon;
      this._remarkEdit.Name = "_remarkEdit";
      this._remarkEdit.Size = new System.Drawing.Size(397, 20);
      this._remarkEdit.StyleController = this._centralLayout;
      this._remarkEdit.TabIndex = 11;
      //
      // _settleDateEdit
      //
      this._settleDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settlementBillBindingSource, "SettleTime", true));
      this._settleDateEdit.EditValue = null;
      this._settleDateEdit.Location = new System.Drawing.Point(66, 32);
      this._settleDateEdit.MenuManager = this._ribbon;
      this._settleDateEdit.Name = "_settleDateEdit";
      this._settleDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._settleDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this._settleDateEdit.Size = new System.Drawing.Size(307, 20);
      this._settleDateEdit.StyleController = this._centralLayout;
      this._settleDateEdit.TabIndex = 9;
      //
      // _payMethodCombo
      //
      this._payMethodCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settlementBillBindingSource, "PayMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this._payMethodCombo.EditValue = "";
      this._payMethodCombo.Location = new System.Drawing.Point(436, 64);
      this._payMethodCombo.MenuManager = this._ribbon;
      this._payMethodCombo.Name = "_payMethodCombo";
      this._payMethodCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._payMethodCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this._payMethodCombo.Size = new System.Drawing.Size(167, 20);
      this._payMethodCombo.StyleController = this._centralLayout;
      this._payMethodCombo.TabIndex = 7;
      //
      // _creditBillGrid
      //
      this._creditBillGrid.Location = new System.Drawing.Point(11, 182);
      this._creditBillGrid.MainView = this._creditBillGridView;
      this._creditBillGrid.MenuManager = this._ribbon;
      this._creditBillGrid.Name = "_creditBillGrid";
      this._creditBillGrid.ShowOnlyPredefinedDetails = true;
      this._creditBillGrid.Size = new System.Drawing.Size(826, 143);
      this._creditBillGrid.TabIndex = 4;
      this._creditBillGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._creditBillGridView});
      //
      // _creditBillGridView
      //
      this._creditBillGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colClientHandledBy,
            this._colId,
            this._colOrderId,
            this._colCreditAmount,
            this._colCollectedAmount,
            this._colUncollectedAmount,
            this._colPayoffAmount,
            this._colHandledBy,
            this._colCreditTime,
            this._colRemark});
      this._creditBillGridView.GridControl = this._creditBillGrid;
      this._creditBillGridView.Name = "_creditBillGridView";
      this._creditBillGridView.OptionsCustomization.AllowFilter = false;
      this._creditBillGridView.OptionsCustomization.AllowQuickHideColumns = false;
      this._creditBillGridView.OptionsFilter.AllowMRUFilterList = false;
      this._creditBillGridView.OptionsMenu.EnableColumnMenu = false;
      this._creditBillGridView.OptionsMenu.EnableFooterMenu = false;
      this._creditBillGridView.OptionsMenu.EnableGroupPanelMenu = false;
      this._creditBillGridView.OptionsView.ColumnAutoWidth = false;
      this._creditBillGridView.OptionsView.ShowFooter = true;
      this._creditBillGridView.OptionsView.ShowGroupPanel = false;
      //
      // _colName
      //
      this._colName.Caption = "项目名称";
      this._colName.FieldName = "ParentName";
      this._colName.Name = "_colName";
      this._colName.OptionsColumn.AllowEdit = false;
      this._colName.OptionsColumn.ReadOnly = true;
      this._colName.Visible = true;
      this._colName.VisibleIndex = 0;
      this._colName.Width = 120;
      //
      // _colClientHandledBy
      //
      this._colClientHandledBy.Caption = "客方经手";
      this._colClientHandledBy.FieldName = "ClientHanlde";
      this._colClientHandledBy.Name = "_colClientHandledBy";
      this._colClientHandledBy.OptionsColumn.AllowEdit = false;
      this._colClientHandledBy.OptionsColumn.ReadOnly = true;
      this._colClientHandledBy.Visible = true;
      this._colClientHandledBy.VisibleIndex = 1;
      //
      // _colId
      //
      this._colId.Caption = "记账单编号";
      this._colId.FieldName = "Id";
      this._colId.Name = "_colId";
      this._colId.OptionsColumn.AllowEdit = false;
      this._colId.OptionsColumn.ReadOnly = true;
      this._colId.Visible = true;
      this._colId.VisibleIndex = 2;
      this._colId.Width = 120;
      //
      // _colOrderId
      //
      this._colOrderId.Caption = "订单编号";
      this._colOrderId.FieldName = "OrderOrOutSourcedTaskId";
      this._colOrderId.Name = "_colOrderId";
      this._colOrderId.OptionsColumn.AllowEdit = false;
      this._colOrderId.OptionsColumn.ReadOnly = true;
      this._colOrderId.Visible = true;
      this._colOrderId.VisibleIndex = 3;
      this._colOrderId.Width = 120;
      //
      // _colCreditAmount
      //
      this._colCreditAmount.Caption = "记账金额";
      this._colCreditAmount.DisplayFormat.FormatString = "c2";
      this._colCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._colCreditAmount.FieldName = "CreditAmount";
      this._colCreditAmount.Name = "_colCreditAmount";
      this._colCreditAmount.OptionsColumn.AllowEdit = false;
      this._colCreditAmount.OptionsColumn.ReadOnly = true;
      this._colCreditAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CreditAmount", "{0:c2}")});
      this._colCreditAmount.Visible = true;
      this._colCreditAmount.VisibleIndex = 4;
      //
      // _colCollectedAmount
      //
      this._colCollectedAmount.Caption = "已结金额";
      this._colCollectedAmount.DisplayFormat.FormatString = "c2";
      this._colCollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._colCollectedAmount.FieldName = "CollectedAmount";
      this._colCollectedAmount.Name = "_colCollectedAmount";
      this._colCollectedAmount.OptionsColumn.AllowEdit = false;
      this._colCollectedAmount.OptionsColumn.ReadOnly = true;
      this._colCollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CollectedAmount", "{0:c2}")});
      this._colCollectedAmount.Visible = true;
      this._colCollectedAmount.VisibleIndex = 5;
      //
      // _colUncollectedAmount
      //
      this._colUncollectedAmount.Caption = "未结金额";
      this._colUncollectedAmount.DisplayFormat.FormatString = "c2";
      this._colUncollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._colUncollectedAmount.FieldName = "UncollectedAmount";
      this._colUncollectedAmount.Name = "_colUncollectedAmount";
      this._colUncollectedAmount.OptionsColumn.AllowEdit = false;
      this._colUncollectedAmount.OptionsColumn.ReadOnly = true;
      this._colUncollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UncollectedAmount", "{0:c2}")});
      this._colUncollectedAmount.UnboundExpression = "UncollectedAmount";
      this._colUncollectedAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
      this._colUncollectedAmount.Visible = true;
      this._colUncollectedAmount.VisibleIndex = 6;
      //
      // _colPayoffAmount
      //
      this._colPayoffAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this._colPayoffAmount.AppearanceCell.Options.UseFont = true;
      this._colPayoffAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this._colPayoffAmount.AppearanceHeader.Options.UseFont = true;
      this._colPayoffAmount.Caption = "此次结算";
      this._colPayoffAmount.DisplayFormat.FormatString = "c2";
      this._colPayoffAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._colPayoffAmount.FieldName = "PayoffAmount";
      this._colPayoffAmount.Name = "_colPayoffAmount";
      this._colPayoffAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayoffAmount", "{0:c2}")});
      this._colPayoffAmount.Visible = true;
      this._colPayoffAmount.VisibleIndex = 7;
      //
      // _colHandledBy
      //
      this._colHandledBy.Caption = "经手人";
      this._colHandledBy.FieldName = "HandledBy";
      this._colHandledBy.Name = "_colHandledBy";
      this._colHandledBy.OptionsColumn.AllowEdit = false;
      this._colHandledBy.OptionsColumn.ReadOnly = true;
      this._colHandledBy.Visible = true;
      this._colHandledBy.VisibleIndex = 8;
      //
      // _colCreditTime
      //
      this._colCreditTime.Caption = "记账时间";
      this._colCreditTime.FieldName = "CreditTime";
      this._colCreditTime.Name = "_colCreditTime";
      this._colCreditTime.OptionsColumn.AllowEdit = false;
      this._colCreditTime.OptionsColumn.ReadOnly = true;
      this._colCreditTime.Visible = true;
      this._colCreditTime.VisibleIndex = 9;
      //
      // _colRemark
      //
      this._colRemark.Caption = "备注";
      this._colRemark.FieldName = "Remark";
      this._colRemark.Name = "_colRemark";
      this._colRemark.OptionsColumn.AllowEdit = false;
      this._colRemark.OptionsColumn.ReadOnly = true;
      this._colRemark.Visible = true;
      this._colRemark.VisibleIndex = 10;
      //
      // _oddAmountEdit
      //
      this._oddAmountEdit.EditValue = "0";
      this._oddAmountEdit.Location = new System.Drawing.Point(66, 128);
      this._oddAmountEdit.MenuManager = this._ribbon;
      this._oddAmountEdit.Name = "_oddAmountEdit";
      this._oddAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._oddAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._oddAmountEdit.Properties.NullValuePrompt = "抹零";
      this._oddAmountEdit.Properties.NullValuePromptShowForEmptyValue = true;
      this._oddAmountEdit.Properties.ReadOnly = true;
      this._oddAmountEdit.Size = new System.Drawing.Size(307, 20);
      this._oddAmountEdit.StyleController = this._centralLayout;
      this._oddAmountEdit.TabIndex = 5;
      //
      // _actualPayoffAmountEdit
      //
      this._actualPayoffAmountEdit.EditValue = "0";
      this._actualPayoffAmountEdit.Location = new System.Drawing.Point(66, 96);
      this._actualPayoffAmountEdit.MenuManager = this._ribbon;
      this._actualPayoffAmountEdit.Name = "_actualPayoffAmountEdit";
      this._actualPayoffAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._actualPayoffAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._actualPayoffAmountEdit.Properties.Mask.EditMask = "n";
      this._actualPayoffAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this._actualPayoffAmountEdit.Properties.NullValuePrompt = "实结金额";
      this._actualPayoffAmountEdit.Properties.NullValuePromptShowForEmptyValue = true;
      this._actualPayoffAmountEdit.Size = new System.Drawing.Size(307, 20);
      this._actualPayoffAmountEdit.StyleController = this._centralLayout;
      this._actualPayoffAmountEdit.TabIndex = 4;
      compareAgainstControlValidationRule1.CompareControlOperator = DevExpress.XtraEditors.DXErrorProvider.CompareControlOperator.LessOrEqual;
      compareAgainstControlValidationRule1.Control = this._supposedPayoffAmountEdit;
      compareAgainstControlValidationRule1.ErrorText = "“实结金额”超过“应结金额”";
      compareAgainstControlValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
      this._validationProvider.SetValidationRule(this._actualPayoffAmountEdit, compareAgainstControlValidationRule1);
      //
      // _financialTargetCombo
      //
      this._financialTargetCombo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settlementBillBindingSource, "FinancialTarget", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this._financialTargetCombo.EditValue = "";
      this._financialTargetCombo.Location = new System.Drawing.Point(436, 96);
      this._financialTargetCombo.MenuManager = this._ribbon;
      this._financialTargetCombo.Name = "_financialTargetCombo";
      this._financialTargetCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._financialTargetCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this._financialTargetCombo.Size = new System.Drawing.Size(397, 20);
      this._financialTargetCombo.StyleController = this._centralLayout;
      this._financialTargetCombo.TabIndex = 8;
      //
      // _handledByEdit
      //
      this._handledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.settlementBillBindingSource, "HandledBy", true));
      this._handledByEdit.Location = new System.Drawing.Point(436, 32);
      this._handledByEdit.MenuManager = this._ribbon;
      this._handledByEdit.Name = "_handledByEdit";
      this._handledByEdit.Properties.ReadOnly = true;
      this._handledByEdit.Size = new System.Drawing.Size(167, 20);
      this._handledByEdit.StyleController = this._centralLayout;
      this._handledByEdit.TabIndex = 10;
      //
      // layoutControlGroup1
      //
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._settlementBillLayoutGroup,
            this.layoutControlGroup3});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 3, 6);
      this.layoutControlGroup1.Size = new System.Drawing.Size(848, 336);
      this.layoutControlGroup1.Text = "Root";
      this.layoutControlGroup1.TextVisible = false;
      //
      // _settlementBillLayoutGroup
      //
      this._settlementBillLayoutGroup.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this._settlementBillLayoutGroup.AppearanceGroup.Options.UseFont = true;
      this._settlementBillLayoutGroup.CustomizationFormText = "结算单";
      this._settlementBillLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._settleDateItem,
            this._supposedAmountItem,
            this._actualAmountItem,
            this._oddAmountItem,
            this._handledByItem,
            this._payMethodItem,
            this._financialTargetItem,
            this._remarkItem,
            this.layoutControlItem2,
            this.layoutControlItem3});
      this._settlementBillLayoutGroup.Location = new System.Drawing.Point(0, 0);
      this._settlementBillLayoutGroup.Name = "_settlementBillLayoutGroup";
      this._settlementBillLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this._settlementBillLayoutGroup.Size = new System.Drawing.Size(836, 154);
      this._settlementBillLayoutGroup.Text = "结算单";
      //
      // _settleDateItem
      //
      this._settleDateItem.Control = this._settleDateEdit;
      this._settleDateItem.CustomizationFormText = "结算日期";
      this._settleDateItem.Location = new System.Drawing.Point(0, 0);
      this._settleDateItem.Name = "_settleDateItem";
      this._settleDateItem.Size = new System.Drawing.Size(370, 32);
      this._settleDateItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._settleDateItem.Text = "结算日期";
      this._settleDateItem.TextSize = new System.Drawing.Size(48, 14);
      //
      // _supposedAmountItem
      //
      this._supposedAmountItem.Control = this._supposedPayoffAmountEdit;
      this._supposedAmountItem.CustomizationFormText = "应结";
      this._supposedAmountItem.Location = new System.Drawing.Point(0, 32);
      this._supposedAmountItem.Name = "_supposedAmountItem";
      this._supposedAmountItem.Size = new System.Drawing.Size(370, 32);
      this._supposedAmountItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._supposedAmountItem.Text = "应结金额";
      this._supposedAmountItem.TextSize = new System.Drawing.Size(48, 14);
      //
      // _actualAmountItem
      //
      this._actualAmountItem.Control = this._actualPayoffAmountEdit;
      this._actualAmountItem.CustomizationFormText = "实结";
      this._actualAmountItem.Location = new System.Drawing.Point(0, 64);
      this._actualAmountItem.Name = "_actualAmountItem";
      this._actualAmountItem.Size = new System.Drawing.Size(370, 32);
      this._actualAmountItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._actualAmountItem.Text = "实结金额";
      this._actualAmountItem.TextSize = new System.Drawing.Size(48, 14);
      //
      // _oddAmountItem
      //
      this._oddAmountItem.Control = this._oddAmountEdit;
      this._oddAmountItem.CustomizationFormText = "抹零";
      this._oddAmountItem.Location = new System.Drawing.Point(0, 96);
      this._oddAmountItem.Name = "_oddAmountItem";
      this._oddAmountItem.Size = new System.Drawing.Size(370, 32);
      this._oddAmountItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._oddAmountItem.Text = "抹零金额";
      this._oddAmountItem.TextSize = new System.Drawing.Size(48, 14);
      //
      // _handledByItem
      //
      this._handledByItem.Control = this._handledByEdit;
      this._handledByItem.CustomizationFormText = "经手人员";
      this._handledByItem.Location = new System.Drawing.Point(370, 0);
      this._handledByItem.Name = "_handledByItem";
      this._handledByItem.Size = new System.Drawing.Size(230, 32);
      this._handledByItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._handledByItem.Text = "经手人员";
      this._handledByItem.TextSize = new System.Drawing.Size(48, 14);
      //
      // _payMethodItem
      //
      this._payMethodItem.Control = this._payMethodCombo;
      this._payMethodItem.CustomizationFormText = "支付方式";
      this._payMethodItem.Location = new System.Drawing.Point(370, 32);
      this._payMethodItem.Name = "_payMethodItem";
      this._payMethodItem.Size = new System.Drawing.Size(230, 32);
      this._payMethodItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._payMethodItem.Text = "结算方式";
      this._payMethodItem.TextSize = new System.Drawing.Size(48, 14);
      //
      // _financialTargetItem
      //
      this._financialTargetItem.Control = this._financialTargetCombo;
      this._financialTargetItem.CustomizationFormText = "结算账户";
      this._financialTargetItem.Location = new System.Drawing.Point(370, 64);
      this._financialTargetItem.Name = "_financialTargetItem";
      this._financialTargetItem.Size = new System.Drawing.Size(460, 32);
      this._financialTargetItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._financialTargetItem.Text = "结算账户";
      this._financialTargetItem.TextSize = new System.Drawing.Size(48, 14);
      //
      // _remarkItem
      //
      this._remarkItem.Control = this._remarkEdit;
      this._remarkItem.CustomizationFormText = "备注说明";
      this._remarkItem.Location = new System.Drawing.Point(370, 96);
      this._remarkItem.Name = "_remarkItem";
      this._remarkItem.Size = new System.Drawing.Size(460, 32);
      this._remarkItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._remarkItem.Text = "说明备注";
      this._remarkItem.TextSize = new System.Drawing.Size(48, 14);
      //
      // layoutControlItem2
      //
      this.layoutControlItem2.Control = this._clientHandleEdit;
      this.layoutControlItem2.CustomizationFormText = "客方经手";
      this.layoutControlItem2.Location = new System.Drawing.Point(600, 32);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(230, 32);
      this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem2.Text = "客方经手";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
      //
      // layoutControlItem3
      //
      this.layoutControlItem3.Control = this._clientEdit;
      this.layoutControlItem3.CustomizationFormText = "单位";
      this.layoutControlItem3.Location = new System.Drawing.Point(600, 0);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem3.Size = new System.Drawing.Size(230, 32);
      this.layoutControlItem3.Text = "单位";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
      //
      // layoutControlGroup3
      //
      this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
      this.layoutControlGroup3.CustomizationFormText = "记账单";
      this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
      this.layoutControlGroup3.Location = new System.Drawing.Point(0, 154);
      this.layoutControlGroup3.Name = "layoutControlGroup3";
      this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup3.Size = new System.Drawing.Size(836, 173);
      this.layoutControlGroup3.Text = "记账单";
      //
      // layoutControlItem1
      //
      this.layoutControlItem1.Control = this._creditBillGrid;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(830, 147);
      this.layoutControlItem1.Text = "记账单列表";
      this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Right;
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextToControlDistance = 0;
      this.layoutControlItem1.TextVisible = false;
      //
      // EditSettlementBillForm
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(848, 483);
      this.Controls.Add(this._centralLayout);
      this.Controls.Add(this._ribbon);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "EditSettlementBillForm";
      this.Ribbon = this._ribbon;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "记账单结算";
      ((System.ComponentModel.ISupportInitialize)(this._supposedPayoffAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
      this._centralLayout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._clientHandleEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.settlementBillBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._settleDateEdit.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._settleDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._payMethodCombo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._oddAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._actualPayoffAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._financialTargetCombo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._settlementBillLayoutGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._settleDateItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._supposedAmountItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._actualAmountItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._oddAmountItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup _cwRibbonGroup;
    private DevExpress.XtraBars.BarButtonItem _saveCmd;
    private DevExpress.XtraBars.BarButtonItem _printPreviewCmd;
    private DevExpress.XtraEditors.TextEdit _actualPayoffAmountEdit;
    private DevExpress.XtraLayout.LayoutControl _centralLayout;
    private DevExpress.XtraEditors.TextEdit _oddAmountEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem _actualAmountItem;
    private DevExpress.XtraLayout.LayoutControlItem _oddAmountItem;
    private DevExpress.XtraGrid.GridControl _creditBillGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView _creditBillGridView;
    private DevExpress.XtraGrid.Columns.GridColumn _colId;
    private DevExpress.XtraGrid.Columns.GridColumn _colOrderId;
    private DevExpress.XtraGrid.Columns.GridColumn _colCreditAmount;
    private DevExpress.XtraGrid.Columns.GridColumn _colCollectedAmount;
    private DevExpress.XtraGrid.Columns.GridColumn _colUncollectedAmount;
    private DevExpress.XtraGrid.Columns.GridColumn _colPayoffAmount;
    private DevExpress.XtraGrid.Columns.GridColumn _colHandledBy;
    private DevExpress.XtraGrid.Columns.GridColumn _colCreditTime;
    private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
    private DevExpress.XtraBars.BarButtonItem _printCmd;
    private DevExpress.XtraEditors.TextEdit _supposedPayoffAmountEdit;
    private DevExpress.XtraLayout.LayoutControlItem _supposedAmountItem;
    private DevExpress.XtraEditors.ComboBoxEdit _payMethodCombo;
    private DevExpress.XtraLayout.LayoutControlItem _payMethodItem;
    private DevExpress.XtraEditors.ComboBoxEdit _financialTargetCombo;
    private DevExpress.XtraLayout.LayoutControlItem _financialTargetItem;
    private DevExpress.XtraEditors.DateEdit _settleDateEdit;
    private DevExpress.XtraLayout.LayoutControlItem _settleDateItem;
    private DevExpress.XtraLayout.LayoutControlItem _handledByItem;
    private DevExpress.XtraEditors.TextEdit _remarkEdit;
    private DevExpress.XtraLayout.LayoutControlItem _remarkItem;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup _dyRibbonGroup;
    private DevExpress.XtraBars.BarButtonItem _designReportCmd;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlGroup _settlementBillLayoutGroup;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraEditors.ComboBoxEdit _clientHandleEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraBars.BarButtonItem _deleteCmd;
    private AutoTooltipValidationProvider _validationProvider;
    private DevExpress.XtraGrid.Columns.GridColumn _colName;
    private DevExpress.XtraGrid.Columns.GridColumn _colClientHandledBy;
    private DevExpress.XtraEditors.TextEdit _handledByEdit;
    private DevExpress.XtraEditors.TextEdit _clientEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private System.Windows.Forms.BindingSource settlementBillBindingSource;
  }
}
