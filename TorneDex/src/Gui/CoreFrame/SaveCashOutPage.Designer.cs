namespace TorneDex.Gui.CoreFrame {
  partial class SaveCashOutPage {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveCashOutPage));
      this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
      this._supplierLayout = new DevExpress.XtraLayout.LayoutControl();
      this._supplierNameEdit = new DevExpress.XtraEditors.ButtonEdit();
      this._supplierGrid = new DevExpress.XtraGrid.GridControl();
      this._supplierGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this._colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colSupplierUncollectedAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colSupplierAddress = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colSupplierPhone = new DevExpress.XtraGrid.Columns.GridColumn();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this._supplierNameEditLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._supplierGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._creditBillLayout = new DevExpress.XtraLayout.LayoutControl();
      this._endDateEdit = new DevExpress.XtraEditors.DateEdit();
      this._barManager = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this._refreshCmd = new DevExpress.XtraBars.BarButtonItem();
      this._startDateEdit = new DevExpress.XtraEditors.DateEdit();
      this._collectBtn = new DevExpress.XtraEditors.SimpleButton();
      this._creditBillGrid = new DevExpress.XtraGrid.GridControl();
      this._creditBillGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this._colCreditBillSelected = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colCreditBillSelectedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this._colCreditBillOutSourcedTaskName = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colCreditBillOutSourcedTaskSupplierContactName = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colCreditBillId = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colCreditBillCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colCreditBillCollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colUncollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colAccountTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colOutSourcedTaskId = new DevExpress.XtraGrid.Columns.GridColumn();
      this._colOutSourcedTaskIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this._collectBtnLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._creditBillGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this._popupMenuForCreditBillGrid = new DevExpress.XtraBars.PopupMenu(this.components);
      this._popupMenuForSupplierGrid = new DevExpress.XtraBars.PopupMenu(this.components);
      ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
      this._splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._supplierLayout)).BeginInit();
      this._supplierLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._supplierNameEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._supplierGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._supplierGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._supplierNameEditLayoutItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._supplierGridLayoutItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillLayout)).BeginInit();
      this._creditBillLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._colCreditBillSelectedEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._colOutSourcedTaskIdEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._collectBtnLayoutItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGridLayoutItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._popupMenuForCreditBillGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._popupMenuForSupplierGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // _splitContainer
      // 
      this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
      this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
      this._splitContainer.Location = new System.Drawing.Point(0, 0);
      this._splitContainer.Name = "_splitContainer";
      this._splitContainer.Panel1.Controls.Add(this._supplierLayout);
      this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
      this._splitContainer.Panel1.Text = "Panel1";
      this._splitContainer.Panel2.Controls.Add(this._creditBillLayout);
      this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this._splitContainer.Panel2.Text = "Panel2";
      this._splitContainer.Size = new System.Drawing.Size(1151, 511);
      this._splitContainer.SplitterPosition = 400;
      this._splitContainer.TabIndex = 6;
      this._splitContainer.Text = "splitContainerControl1";
      // 
      // _supplierLayout
      // 
      this._supplierLayout.AllowCustomizationMenu = false;
      this._supplierLayout.Controls.Add(this._supplierNameEdit);
      this._supplierLayout.Controls.Add(this._supplierGrid);
      this._supplierLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this._supplierLayout.Location = new System.Drawing.Point(3, 3);
      this._supplierLayout.Name = "_supplierLayout";
      this._supplierLayout.Root = this.layoutControlGroup2;
      this._supplierLayout.Size = new System.Drawing.Size(397, 505);
      this._supplierLayout.TabIndex = 3;
      this._supplierLayout.Text = "layoutControl2";
      // 
      // _supplierNameEdit
      // 
      this._supplierNameEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._supplierNameEdit.Location = new System.Drawing.Point(6, 6);
      this._supplierNameEdit.Name = "_supplierNameEdit";
      this._supplierNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
      this._supplierNameEdit.Properties.NullValuePrompt = "查找供应商";
      this._supplierNameEdit.Size = new System.Drawing.Size(387, 20);
      this._supplierNameEdit.StyleController = this._supplierLayout;
      this._supplierNameEdit.TabIndex = 2;
      // 
      // _supplierGrid
      // 
      this._supplierGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this._supplierGrid.Location = new System.Drawing.Point(6, 34);
      this._supplierGrid.MainView = this._supplierGridView;
      this._supplierGrid.Name = "_supplierGrid";
      this._supplierGrid.Size = new System.Drawing.Size(387, 465);
      this._supplierGrid.TabIndex = 1;
      this._supplierGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._supplierGridView});
      // 
      // _supplierGridView
      // 
      this._supplierGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colSupplierName,
            this._colSupplierUncollectedAmountTotal,
            this._colSupplierAddress,
            this._colSupplierPhone});
      this._supplierGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
      this._supplierGridView.GridControl = this._supplierGrid;
      this._supplierGridView.Name = "_supplierGridView";
      this._supplierGridView.OptionsBehavior.Editable = false;
      this._supplierGridView.OptionsCustomization.AllowColumnMoving = false;
      this._supplierGridView.OptionsCustomization.AllowFilter = false;
      this._supplierGridView.OptionsCustomization.AllowQuickHideColumns = false;
      this._supplierGridView.OptionsFilter.AllowMRUFilterList = false;
      this._supplierGridView.OptionsMenu.EnableColumnMenu = false;
      this._supplierGridView.OptionsMenu.EnableFooterMenu = false;
      this._supplierGridView.OptionsMenu.EnableGroupPanelMenu = false;
      this._supplierGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this._supplierGridView.OptionsSelection.EnableAppearanceHideSelection = false;
      this._supplierGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this._supplierGridView.OptionsView.ShowFooter = true;
      this._supplierGridView.OptionsView.ShowGroupPanel = false;
      // 
      // _colSupplierName
      // 
      this._colSupplierName.Caption = "名称";
      this._colSupplierName.FieldName = "Name";
      this._colSupplierName.Name = "_colSupplierName";
      this._colSupplierName.Visible = true;
      this._colSupplierName.VisibleIndex = 0;
      // 
      // _colSupplierUncollectedAmountTotal
      // 
      this._colSupplierUncollectedAmountTotal.Caption = "未付金额小计";
      this._colSupplierUncollectedAmountTotal.DisplayFormat.FormatString = "c2";
      this._colSupplierUncollectedAmountTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._colSupplierUncollectedAmountTotal.FieldName = "UncollectedAmountTotal";
      this._colSupplierUncollectedAmountTotal.Name = "_colSupplierUncollectedAmountTotal";
      this._colSupplierUncollectedAmountTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UncollectedAmountTotal", "{0:c2}")});
      this._colSupplierUncollectedAmountTotal.Visible = true;
      this._colSupplierUncollectedAmountTotal.VisibleIndex = 1;
      // 
      // _colSupplierAddress
      // 
      this._colSupplierAddress.Caption = "地址";
      this._colSupplierAddress.FieldName = "Address";
      this._colSupplierAddress.Name = "_colSupplierAddress";
      // 
      // _colSupplierPhone
      // 
      this._colSupplierPhone.Caption = "电话";
      this._colSupplierPhone.FieldName = "Phone";
      this._colSupplierPhone.Name = "_colSupplierPhone";
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
      this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup2.GroupBordersVisible = false;
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._supplierNameEditLayoutItem,
            this._supplierGridLayoutItem});
      this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
      this.layoutControlGroup2.Size = new System.Drawing.Size(397, 505);
      this.layoutControlGroup2.Text = "layoutControlGroup2";
      this.layoutControlGroup2.TextVisible = false;
      // 
      // _supplierNameEditLayoutItem
      // 
      this._supplierNameEditLayoutItem.Control = this._supplierNameEdit;
      this._supplierNameEditLayoutItem.CustomizationFormText = "供应商名称";
      this._supplierNameEditLayoutItem.Location = new System.Drawing.Point(0, 0);
      this._supplierNameEditLayoutItem.Name = "_supplierNameEditLayoutItem";
      this._supplierNameEditLayoutItem.Size = new System.Drawing.Size(395, 28);
      this._supplierNameEditLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this._supplierNameEditLayoutItem.Text = "供应商名称";
      this._supplierNameEditLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
      this._supplierNameEditLayoutItem.TextSize = new System.Drawing.Size(0, 0);
      this._supplierNameEditLayoutItem.TextToControlDistance = 0;
      this._supplierNameEditLayoutItem.TextVisible = false;
      // 
      // _supplierGridLayoutItem
      // 
      this._supplierGridLayoutItem.Control = this._supplierGrid;
      this._supplierGridLayoutItem.CustomizationFormText = "供应商列表";
      this._supplierGridLayoutItem.Location = new System.Drawing.Point(0, 28);
      this._supplierGridLayoutItem.Name = "_supplierGridLayoutItem";
      this._supplierGridLayoutItem.Size = new System.Drawing.Size(395, 473);
      this._supplierGridLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this._supplierGridLayoutItem.Text = "供应商列表";
      this._supplierGridLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
      this._supplierGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
      this._supplierGridLayoutItem.TextToControlDistance = 0;
      this._supplierGridLayoutItem.TextVisible = false;
      // 
      // _creditBillLayout
      // 
      this._creditBillLayout.AllowCustomizationMenu = false;
      this._creditBillLayout.Controls.Add(this._endDateEdit);
      this._creditBillLayout.Controls.Add(this._startDateEdit);
      this._creditBillLayout.Controls.Add(this._collectBtn);
      this._creditBillLayout.Controls.Add(this._creditBillGrid);
      this._creditBillLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this._creditBillLayout.Location = new System.Drawing.Point(0, 3);
      this._creditBillLayout.Name = "_creditBillLayout";
      this._creditBillLayout.Root = this.layoutControlGroup1;
      this._creditBillLayout.Size = new System.Drawing.Size(743, 505);
      this._creditBillLayout.TabIndex = 2;
      this._creditBillLayout.Text = "layoutControl1";
      // 
      // _endDateEdit
      // 
      this._endDateEdit.EditValue = null;
      this._endDateEdit.Location = new System.Drawing.Point(352, 9);
      this._endDateEdit.MenuManager = this._barManager;
      this._endDateEdit.Name = "_endDateEdit";
      this._endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this._endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this._endDateEdit.Size = new System.Drawing.Size(141, 20);
      this._endDateEdit.StyleController = this._creditBillLayout;
      this._endDateEdit.TabIndex = 5;
      // 
      // _barManager
      // 
      this._barManager.DockControls.Add(this.barDockControlTop);
      this._barManager.DockControls.Add(this.barDockControlBottom);
      this._barManager.DockControls.Add(this.barDockControlLeft);
      this._barManager.DockControls.Add(this.barDockControlRight);
      this._barManager.Form = this;
      this._barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._refreshCmd});
      this._barManager.MaxItemId = 2;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(1151, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 511);
      this.barDockControlBottom.Size = new System.Drawing.Size(1151, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 511);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1151, 0);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 511);
      // 
      // _refreshCmd
      // 
      this._refreshCmd.Caption = "刷新 (&R)";
      this._refreshCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_refreshCmd.Glyph")));
      this._refreshCmd.Id = 1;
      this._refreshCmd.Name = "_refreshCmd";
      // 
      // _startDateEdit
      // 
      this._startDateEdit.EditValue = null;
      this._startDateEdit.Location = new System.Drawing.Point(146, 9);
      this._startDateEdit.MenuManager = this._barManager;
      this._startDateEdit.Name = "_startDateEdit";
      this._startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this._startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this._startDateEdit.Size = new System.Drawing.Size(141, 20);
      this._startDateEdit.StyleController = this._creditBillLayout;
      this._startDateEdit.TabIndex = 4;
      // 
      // _collectBtn
      // 
      this._collectBtn.Location = new System.Drawing.Point(4, 6);
      this._collectBtn.Name = "_collectBtn";
      this._collectBtn.Size = new System.Drawing.Size(80, 22);
      this._collectBtn.StyleController = this._creditBillLayout;
      this._collectBtn.TabIndex = 1;
      this._collectBtn.Text = "结算";
      // 
      // _creditBillGrid
      // 
      this._creditBillGrid.Location = new System.Drawing.Point(4, 40);
      this._creditBillGrid.MainView = this._creditBillGridView;
      this._creditBillGrid.Name = "_creditBillGrid";
      this._creditBillGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colCreditBillSelectedEdit,
            this._colOutSourcedTaskIdEdit});
      this._creditBillGrid.ShowOnlyPredefinedDetails = true;
      this._creditBillGrid.Size = new System.Drawing.Size(733, 459);
      this._creditBillGrid.TabIndex = 0;
      this._creditBillGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._creditBillGridView});
      // 
      // _creditBillGridView
      // 
      this._creditBillGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colCreditBillSelected,
            this._colCreditBillOutSourcedTaskName,
            this._colCreditBillOutSourcedTaskSupplierContactName,
            this._colCreditBillId,
            this._colCreditBillCreditAmount,
            this._colCreditBillCollectedAmount,
            this._colUncollectedAmount,
            this._colAccountTime,
            this._colOrderId,
            this._colOutSourcedTaskId});
      this._creditBillGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
      this._creditBillGridView.GridControl = this._creditBillGrid;
      this._creditBillGridView.Name = "_creditBillGridView";
      this._creditBillGridView.OptionsCustomization.AllowColumnMoving = false;
      this._creditBillGridView.OptionsCustomization.AllowFilter = false;
      this._creditBillGridView.OptionsCustomization.AllowQuickHideColumns = false;
      this._creditBillGridView.OptionsFilter.AllowColumnMRUFilterList = false;
      this._creditBillGridView.OptionsFilter.AllowMRUFilterList = false;
      this._creditBillGridView.OptionsMenu.EnableColumnMenu = false;
      this._creditBillGridView.OptionsMenu.EnableFooterMenu = false;
      this._creditBillGridView.OptionsMenu.EnableGroupPanelMenu = false;
      this._creditBillGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this._creditBillGridView.OptionsSelection.EnableAppearanceHideSelection = false;
      this._creditBillGridView.OptionsView.ColumnAutoWidth = false;
      this._creditBillGridView.OptionsView.ShowAutoFilterRow = true;
      this._creditBillGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
      this._creditBillGridView.OptionsView.ShowFooter = true;
      this._creditBillGridView.OptionsView.ShowGroupPanel = false;
      // 
      // _colCreditBillSelected
      // 
      this._colCreditBillSelected.Caption = "选中";
      this._colCreditBillSelected.ColumnEdit = this._colCreditBillSelectedEdit;
      this._colCreditBillSelected.FieldName = "Selected";
      this._colCreditBillSelected.Name = "_colCreditBillSelected";
      this._colCreditBillSelected.OptionsColumn.ShowCaption = false;
      this._colCreditBillSelected.Visible = true;
      this._colCreditBillSelected.VisibleIndex = 0;
      // 
      // _colCreditBillSelectedEdit
      // 
      this._colCreditBillSelectedEdit.AutoHeight = false;
      this._colCreditBillSelectedEdit.Name = "_colCreditBillSelectedEdit";
      // 
      // _colCreditBillOutSourcedTaskName
      // 
      this._colCreditBillOutSourcedTaskName.Caption = "相关外协单";
      this._colCreditBillOutSourcedTaskName.FieldName = "OutSourcedTaskName";
      this._colCreditBillOutSourcedTaskName.Name = "_colCreditBillOutSourcedTaskName";
      this._colCreditBillOutSourcedTaskName.OptionsColumn.AllowEdit = false;
      this._colCreditBillOutSourcedTaskName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this._colCreditBillOutSourcedTaskName.Visible = true;
      this._colCreditBillOutSourcedTaskName.VisibleIndex = 1;
      this._colCreditBillOutSourcedTaskName.Width = 120;
      // 
      // _colCreditBillOutSourcedTaskSupplierContactName
      // 
      this._colCreditBillOutSourcedTaskSupplierContactName.Caption = "客方经手";
      this._colCreditBillOutSourcedTaskSupplierContactName.FieldName = "OutSourcedTaskSupplierContactName";
      this._colCreditBillOutSourcedTaskSupplierContactName.Name = "_colCreditBillOutSourcedTaskSupplierContactName";
      this._colCreditBillOutSourcedTaskSupplierContactName.OptionsColumn.AllowEdit = false;
      this._colCreditBillOutSourcedTaskSupplierContactName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this._colCreditBillOutSourcedTaskSupplierContactName.Visible = true;
      this._colCreditBillOutSourcedTaskSupplierContactName.VisibleIndex = 2;
      // 
      // _colCreditBillId
      // 
      this._colCreditBillId.Caption = "记账单编号";
      this._colCreditBillId.FieldName = "Id";
      this._colCreditBillId.Name = "_colCreditBillId";
      this._colCreditBillId.OptionsColumn.AllowEdit = false;
      this._colCreditBillId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this._colCreditBillId.Visible = true;
      this._colCreditBillId.VisibleIndex = 3;
      this._colCreditBillId.Width = 120;
      // 
      // _colCreditBillCreditAmount
      // 
      this._colCreditBillCreditAmount.Caption = "记账金额";
      this._colCreditBillCreditAmount.DisplayFormat.FormatString = "c2";
      this._colCreditBillCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this._colCreditBillCreditAmount.FieldName = "CreditAmount";
      this._colCreditBillCreditAmount.Name = "_colCreditBillCreditAmount";
      this._colCreditBillCreditAmount.OptionsColumn.AllowEdit = false;
      this._colCreditBillCreditAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this._colCreditBillCreditAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CreditAmount", "{0:c2}")});
      this._colCreditBillCreditAmount.Visible = true;
      this._colCreditBillCreditAmount.VisibleIndex = 4;
      // 
      // _colCreditBillCollectedAmount
      // 
      this._colCreditBillCollectedAmount.Caption = "已付金额";
      this._colCreditBillCollectedAmount.DisplayFormat.FormatString = "c2";
      this._colCreditBillCollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this._colCreditBillCollectedAmount.FieldName = "CollectedAmount";
      this._colCreditBillCollectedAmount.Name = "_colCreditBillCollectedAmount";
      this._colCreditBillCollectedAmount.OptionsColumn.AllowEdit = false;
      this._colCreditBillCollectedAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this._colCreditBillCollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CollectedAmount", "{0:c2}")});
      this._colCreditBillCollectedAmount.Visible = true;
      this._colCreditBillCollectedAmount.VisibleIndex = 5;
      // 
      // _colUncollectedAmount
      // 
      this._colUncollectedAmount.Caption = "未付金额";
      this._colUncollectedAmount.DisplayFormat.FormatString = "c2";
      this._colUncollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this._colUncollectedAmount.FieldName = "UncollectedAmount";
      this._colUncollectedAmount.Name = "_colUncollectedAmount";
      this._colUncollectedAmount.OptionsColumn.AllowEdit = false;
      this._colUncollectedAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this._colUncollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UncollectedAmount", "{0:c2}")});
      this._colUncollectedAmount.Visible = true;
      this._colUncollectedAmount.VisibleIndex = 6;
      // 
      // _colAccountTime
      // 
      this._colAccountTime.Caption = "记账时间";
      this._colAccountTime.DisplayFormat.FormatString = "g";
      this._colAccountTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this._colAccountTime.FieldName = "CreditTime";
      this._colAccountTime.Name = "_colAccountTime";
      this._colAccountTime.OptionsColumn.AllowEdit = false;
      this._colAccountTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this._colAccountTime.Visible = true;
      this._colAccountTime.VisibleIndex = 7;
      // 
      // _colOrderId
      // 
      this._colOrderId.Caption = "订单编号";
      this._colOrderId.FieldName = "OrderId";
      this._colOrderId.Name = "_colOrderId";
      this._colOrderId.OptionsColumn.AllowEdit = false;
      this._colOrderId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      // 
      // _colOutSourcedTaskId
      // 
      this._colOutSourcedTaskId.Caption = "外协单编号";
      this._colOutSourcedTaskId.ColumnEdit = this._colOutSourcedTaskIdEdit;
      this._colOutSourcedTaskId.FieldName = "OutSourcedTaskId";
      this._colOutSourcedTaskId.Name = "_colOutSourcedTaskId";
      this._colOutSourcedTaskId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
      this._colOutSourcedTaskId.Visible = true;
      this._colOutSourcedTaskId.VisibleIndex = 8;
      this._colOutSourcedTaskId.Width = 120;
      // 
      // _colOutSourcedTaskIdEdit
      // 
      this._colOutSourcedTaskIdEdit.AutoHeight = false;
      this._colOutSourcedTaskIdEdit.Name = "_colOutSourcedTaskIdEdit";
      this._colOutSourcedTaskIdEdit.SingleClick = true;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._collectBtnLayoutItem,
            this._creditBillGridLayoutItem,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
      this.layoutControlGroup1.Size = new System.Drawing.Size(743, 505);
      this.layoutControlGroup1.Text = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // _collectBtnLayoutItem
      // 
      this._collectBtnLayoutItem.Control = this._collectBtn;
      this._collectBtnLayoutItem.CustomizationFormText = "layoutControlItem1";
      this._collectBtnLayoutItem.Location = new System.Drawing.Point(0, 0);
      this._collectBtnLayoutItem.MaxSize = new System.Drawing.Size(88, 30);
      this._collectBtnLayoutItem.MinSize = new System.Drawing.Size(88, 30);
      this._collectBtnLayoutItem.Name = "_collectBtnLayoutItem";
      this._collectBtnLayoutItem.Size = new System.Drawing.Size(88, 34);
      this._collectBtnLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this._collectBtnLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this._collectBtnLayoutItem.Text = "_collectBtnLayoutItem";
      this._collectBtnLayoutItem.TextSize = new System.Drawing.Size(0, 0);
      this._collectBtnLayoutItem.TextToControlDistance = 0;
      this._collectBtnLayoutItem.TextVisible = false;
      // 
      // _creditBillGridLayoutItem
      // 
      this._creditBillGridLayoutItem.Control = this._creditBillGrid;
      this._creditBillGridLayoutItem.CustomizationFormText = "记账单列表";
      this._creditBillGridLayoutItem.Location = new System.Drawing.Point(0, 34);
      this._creditBillGridLayoutItem.Name = "_creditBillGridLayoutItem";
      this._creditBillGridLayoutItem.Size = new System.Drawing.Size(741, 467);
      this._creditBillGridLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this._creditBillGridLayoutItem.Text = "记账单列表";
      this._creditBillGridLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
      this._creditBillGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
      this._creditBillGridLayoutItem.TextToControlDistance = 0;
      this._creditBillGridLayoutItem.TextVisible = false;
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
      this.emptySpaceItem1.Location = new System.Drawing.Point(500, 0);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(241, 34);
      this.emptySpaceItem1.Text = "emptySpaceItem1";
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this._startDateEdit;
      this.layoutControlItem1.CustomizationFormText = "开始时间";
      this.layoutControlItem1.Location = new System.Drawing.Point(88, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlItem1.Size = new System.Drawing.Size(206, 34);
      this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
      this.layoutControlItem1.Text = "开始时间";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this._endDateEdit;
      this.layoutControlItem2.CustomizationFormText = "截止时间";
      this.layoutControlItem2.Location = new System.Drawing.Point(294, 0);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlItem2.Size = new System.Drawing.Size(206, 34);
      this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
      this.layoutControlItem2.Text = "截止时间";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _popupMenuForCreditBillGrid
      // 
      this._popupMenuForCreditBillGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshCmd)});
      this._popupMenuForCreditBillGrid.Manager = this._barManager;
      this._popupMenuForCreditBillGrid.Name = "_popupMenuForCreditBillGrid";
      // 
      // _popupMenuForSupplierGrid
      // 
      this._popupMenuForSupplierGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshCmd)});
      this._popupMenuForSupplierGrid.Manager = this._barManager;
      this._popupMenuForSupplierGrid.Name = "_popupMenuForSupplierGrid";
      // 
      // SaveCashOutPage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this._splitContainer);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "SaveCashOutPage";
      this.Size = new System.Drawing.Size(1151, 511);
      ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
      this._splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._supplierLayout)).EndInit();
      this._supplierLayout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._supplierNameEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._supplierGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._supplierGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._supplierNameEditLayoutItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._supplierGridLayoutItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillLayout)).EndInit();
      this._creditBillLayout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._colCreditBillSelectedEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._colOutSourcedTaskIdEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._collectBtnLayoutItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._creditBillGridLayoutItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._popupMenuForCreditBillGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._popupMenuForSupplierGrid)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
    private DevExpress.XtraGrid.GridControl _supplierGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView _supplierGridView;
    private DevExpress.XtraGrid.GridControl _creditBillGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView _creditBillGridView;
    private DevExpress.XtraGrid.Columns.GridColumn _colSupplierName;
    private DevExpress.XtraGrid.Columns.GridColumn _colSupplierAddress;
    private DevExpress.XtraGrid.Columns.GridColumn _colSupplierPhone;
    private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillCreditAmount;
    private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillCollectedAmount;
    private DevExpress.XtraGrid.Columns.GridColumn _colAccountTime;
    private DevExpress.XtraGrid.Columns.GridColumn _colUncollectedAmount;
    private DevExpress.XtraGrid.Columns.GridColumn _colOrderId;
    private DevExpress.XtraEditors.SimpleButton _collectBtn;
    private DevExpress.XtraEditors.ButtonEdit _supplierNameEdit;
    private DevExpress.XtraGrid.Columns.GridColumn _colSupplierUncollectedAmountTotal;
    private DevExpress.XtraGrid.Columns.GridColumn _colOutSourcedTaskId;
    private DevExpress.XtraLayout.LayoutControl _supplierLayout;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlItem _supplierNameEditLayoutItem;
    private DevExpress.XtraLayout.LayoutControlItem _supplierGridLayoutItem;
    private DevExpress.XtraLayout.LayoutControl _creditBillLayout;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem _collectBtnLayoutItem;
    private DevExpress.XtraLayout.LayoutControlItem _creditBillGridLayoutItem;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillSelected;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _colCreditBillSelectedEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOutSourcedTaskIdEdit;
    private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillId;
    private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillOutSourcedTaskName;
    private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillOutSourcedTaskSupplierContactName;
    private DevExpress.XtraBars.BarManager _barManager;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem _refreshCmd;
    private DevExpress.XtraBars.PopupMenu _popupMenuForCreditBillGrid;
    private DevExpress.XtraBars.PopupMenu _popupMenuForSupplierGrid;
    private DevExpress.XtraEditors.DateEdit _endDateEdit;
    private DevExpress.XtraEditors.DateEdit _startDateEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
  }
}
