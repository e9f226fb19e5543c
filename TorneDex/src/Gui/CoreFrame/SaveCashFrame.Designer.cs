namespace TorneDex.Gui.CoreFrame
{
    partial class SaveCashFrame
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaveCashFrame));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._clientLayout = new DevExpress.XtraLayout.LayoutControl();
            this._barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._refreshCmd = new DevExpress.XtraBars.BarButtonItem();
            this.SettlementSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this._clientNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this._clientGrid = new DevExpress.XtraGrid.GridControl();
            this._clientGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClientUncollectedAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClientPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSettlementDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._clientNameEditLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._clientGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._remindControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._creditBillLayout = new DevExpress.XtraLayout.LayoutControl();
            this._endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this._dydzdBtn = new DevExpress.XtraEditors.SimpleButton();
            this._jsBtn = new DevExpress.XtraEditors.SimpleButton();
            this._creditBillGrid = new DevExpress.XtraGrid.GridControl();
            this._creditBillGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colCreditBillSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillSelectedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this._colCreditBillOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillOrderClientContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillCollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillUncollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillCreditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillAuditTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillOrderIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._collectBtnLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._creditBillGridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this._popupMenuForCreditBillGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this._popupMenuForClientGrid = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this._panelControl = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this._settlementCheck = new DevExpress.XtraEditors.CheckEdit();
            this._creditLimitCheck = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._clientLayout)).BeginInit();
            this._clientLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameEditLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remindControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditBillLayout)).BeginInit();
            this._creditBillLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditBillGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditBillGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colCreditBillSelectedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colCreditBillOrderIdEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._collectBtnLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditBillGridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenuForCreditBillGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenuForClientGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelControl)).BeginInit();
            this._panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._settlementCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditLimitCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._clientLayout);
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
            // _clientLayout
            // 
            this._clientLayout.AllowCustomizationMenu = false;
            this._clientLayout.Controls.Add(this._panelControl);
            this._clientLayout.Controls.Add(this.SettlementSpinEdit);
            this._clientLayout.Controls.Add(this._clientNameEdit);
            this._clientLayout.Controls.Add(this._clientGrid);
            this._clientLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._clientLayout.Location = new System.Drawing.Point(3, 3);
            this._clientLayout.Name = "_clientLayout";
            this._clientLayout.Root = this.layoutControlGroup1;
            this._clientLayout.Size = new System.Drawing.Size(397, 505);
            this._clientLayout.TabIndex = 3;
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
            // SettlementSpinEdit
            // 
            this.SettlementSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SettlementSpinEdit.Location = new System.Drawing.Point(57, 30);
            this.SettlementSpinEdit.MenuManager = this._barManager;
            this.SettlementSpinEdit.Name = "SettlementSpinEdit";
            this.SettlementSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SettlementSpinEdit.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.SettlementSpinEdit.Size = new System.Drawing.Size(336, 20);
            this.SettlementSpinEdit.StyleController = this._clientLayout;
            this.SettlementSpinEdit.TabIndex = 5;
            // 
            // _clientNameEdit
            // 
            this._clientNameEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._clientNameEdit.Location = new System.Drawing.Point(6, 58);
            this._clientNameEdit.Name = "_clientNameEdit";
            this._clientNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this._clientNameEdit.Properties.NullValuePrompt = "查找客户";
            this._clientNameEdit.Size = new System.Drawing.Size(387, 20);
            this._clientNameEdit.StyleController = this._clientLayout;
            this._clientNameEdit.TabIndex = 2;
            // 
            // _clientGrid
            // 
            this._clientGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._clientGrid.Location = new System.Drawing.Point(6, 86);
            this._clientGrid.MainView = this._clientGridView;
            this._clientGrid.Name = "_clientGrid";
            this._clientGrid.Size = new System.Drawing.Size(387, 413);
            this._clientGrid.TabIndex = 1;
            this._clientGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._clientGridView});
            // 
            // _clientGridView
            // 
            this._clientGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colClientName,
            this._colClientUncollectedAmountTotal,
            this._colClientPhone,
            this._colSettlementDate});
            this._clientGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._clientGridView.GridControl = this._clientGrid;
            this._clientGridView.Name = "_clientGridView";
            this._clientGridView.OptionsBehavior.Editable = false;
            this._clientGridView.OptionsCustomization.AllowColumnMoving = false;
            this._clientGridView.OptionsCustomization.AllowFilter = false;
            this._clientGridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._clientGridView.OptionsFilter.AllowMRUFilterList = false;
            this._clientGridView.OptionsMenu.EnableColumnMenu = false;
            this._clientGridView.OptionsMenu.EnableFooterMenu = false;
            this._clientGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._clientGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._clientGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._clientGridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this._clientGridView.OptionsView.ShowFooter = true;
            this._clientGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colClientName
            // 
            this._colClientName.Caption = "名称";
            this._colClientName.FieldName = "Name";
            this._colClientName.Name = "_colClientName";
            this._colClientName.Visible = true;
            this._colClientName.VisibleIndex = 0;
            // 
            // _colClientUncollectedAmountTotal
            // 
            this._colClientUncollectedAmountTotal.Caption = "未收金额小计";
            this._colClientUncollectedAmountTotal.DisplayFormat.FormatString = "c2";
            this._colClientUncollectedAmountTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colClientUncollectedAmountTotal.FieldName = "UncollectedAmountTotal";
            this._colClientUncollectedAmountTotal.Name = "_colClientUncollectedAmountTotal";
            this._colClientUncollectedAmountTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UncollectedAmountTotal", "{0:c2}")});
            this._colClientUncollectedAmountTotal.Visible = true;
            this._colClientUncollectedAmountTotal.VisibleIndex = 1;
            // 
            // _colClientPhone
            // 
            this._colClientPhone.Caption = "电话";
            this._colClientPhone.FieldName = "Phone";
            this._colClientPhone.Name = "_colClientPhone";
            // 
            // _colSettlementDate
            // 
            this._colSettlementDate.Caption = "结算日期";
            this._colSettlementDate.FieldName = "SettlementDate";
            this._colSettlementDate.Name = "_colSettlementDate";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._clientNameEditLayoutItem,
            this._clientGridLayoutItem,
            this._remindControlItem,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(397, 505);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _clientNameEditLayoutItem
            // 
            this._clientNameEditLayoutItem.Control = this._clientNameEdit;
            this._clientNameEditLayoutItem.CustomizationFormText = "查找客户";
            this._clientNameEditLayoutItem.Location = new System.Drawing.Point(0, 52);
            this._clientNameEditLayoutItem.Name = "_clientNameEditLayoutItem";
            this._clientNameEditLayoutItem.Size = new System.Drawing.Size(395, 28);
            this._clientNameEditLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this._clientNameEditLayoutItem.Text = "查找客户";
            this._clientNameEditLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this._clientNameEditLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._clientNameEditLayoutItem.TextToControlDistance = 0;
            this._clientNameEditLayoutItem.TextVisible = false;
            // 
            // _clientGridLayoutItem
            // 
            this._clientGridLayoutItem.Control = this._clientGrid;
            this._clientGridLayoutItem.CustomizationFormText = "客户列表";
            this._clientGridLayoutItem.Location = new System.Drawing.Point(0, 80);
            this._clientGridLayoutItem.Name = "_clientGridLayoutItem";
            this._clientGridLayoutItem.Size = new System.Drawing.Size(395, 421);
            this._clientGridLayoutItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this._clientGridLayoutItem.Text = "客户列表";
            this._clientGridLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this._clientGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._clientGridLayoutItem.TextToControlDistance = 0;
            this._clientGridLayoutItem.TextVisible = false;
            // 
            // _remindControlItem
            // 
            this._remindControlItem.Control = this.SettlementSpinEdit;
            this._remindControlItem.CustomizationFormText = "预警天数";
            this._remindControlItem.Location = new System.Drawing.Point(0, 24);
            this._remindControlItem.Name = "_remindControlItem";
            this._remindControlItem.Size = new System.Drawing.Size(395, 28);
            this._remindControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this._remindControlItem.Text = "预警天数";
            this._remindControlItem.TextSize = new System.Drawing.Size(48, 14);
            this._remindControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // _creditBillLayout
            // 
            this._creditBillLayout.AllowCustomizationMenu = false;
            this._creditBillLayout.Controls.Add(this._endDateEdit);
            this._creditBillLayout.Controls.Add(this._startDateEdit);
            this._creditBillLayout.Controls.Add(this._dydzdBtn);
            this._creditBillLayout.Controls.Add(this._jsBtn);
            this._creditBillLayout.Controls.Add(this._creditBillGrid);
            this._creditBillLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._creditBillLayout.Location = new System.Drawing.Point(0, 3);
            this._creditBillLayout.Name = "_creditBillLayout";
            this._creditBillLayout.Root = this.layoutControlGroup2;
            this._creditBillLayout.Size = new System.Drawing.Size(743, 505);
            this._creditBillLayout.TabIndex = 2;
            this._creditBillLayout.Text = "layoutControl2";
            // 
            // _endDateEdit
            // 
            this._endDateEdit.EditValue = null;
            this._endDateEdit.Location = new System.Drawing.Point(442, 9);
            this._endDateEdit.MenuManager = this._barManager;
            this._endDateEdit.Name = "_endDateEdit";
            this._endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._endDateEdit.Size = new System.Drawing.Size(141, 20);
            this._endDateEdit.StyleController = this._creditBillLayout;
            this._endDateEdit.TabIndex = 6;
            // 
            // _startDateEdit
            // 
            this._startDateEdit.EditValue = null;
            this._startDateEdit.Location = new System.Drawing.Point(236, 9);
            this._startDateEdit.MenuManager = this._barManager;
            this._startDateEdit.Name = "_startDateEdit";
            this._startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this._startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this._startDateEdit.Size = new System.Drawing.Size(141, 20);
            this._startDateEdit.StyleController = this._creditBillLayout;
            this._startDateEdit.TabIndex = 5;
            // 
            // _dydzdBtn
            // 
            this._dydzdBtn.Location = new System.Drawing.Point(92, 6);
            this._dydzdBtn.Name = "_dydzdBtn";
            this._dydzdBtn.Size = new System.Drawing.Size(80, 25);
            this._dydzdBtn.StyleController = this._creditBillLayout;
            this._dydzdBtn.TabIndex = 4;
            this._dydzdBtn.Text = "打印对账单";
            // 
            // _jsBtn
            // 
            this._jsBtn.Location = new System.Drawing.Point(4, 6);
            this._jsBtn.Name = "_jsBtn";
            this._jsBtn.Size = new System.Drawing.Size(80, 25);
            this._jsBtn.StyleController = this._creditBillLayout;
            this._jsBtn.TabIndex = 1;
            this._jsBtn.Text = "结算";
            // 
            // _creditBillGrid
            // 
            this._creditBillGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._creditBillGrid.Location = new System.Drawing.Point(4, 40);
            this._creditBillGrid.MainView = this._creditBillGridView;
            this._creditBillGrid.Name = "_creditBillGrid";
            this._creditBillGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colCreditBillSelectedEdit,
            this._colCreditBillOrderIdEdit});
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
            this._colCreditBillOrderName,
            this._colCreditBillOrderClientContactName,
            this._colCreditBillId,
            this._colCreditBillCreditAmount,
            this._colCreditBillCollectedAmount,
            this._colCreditBillUncollectedAmount,
            this._colCreditBillCreditTime,
            this._colCreditBillAuditTime,
            this._colCreditBillOrderId});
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
            // _colCreditBillOrderName
            // 
            this._colCreditBillOrderName.Caption = "项目名称";
            this._colCreditBillOrderName.FieldName = "OrderName";
            this._colCreditBillOrderName.Name = "_colCreditBillOrderName";
            this._colCreditBillOrderName.OptionsColumn.AllowEdit = false;
            this._colCreditBillOrderName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillOrderName.Visible = true;
            this._colCreditBillOrderName.VisibleIndex = 1;
            this._colCreditBillOrderName.Width = 120;
            // 
            // _colCreditBillOrderClientContactName
            // 
            this._colCreditBillOrderClientContactName.Caption = "客方经手";
            this._colCreditBillOrderClientContactName.FieldName = "OrderClientContactName";
            this._colCreditBillOrderClientContactName.Name = "_colCreditBillOrderClientContactName";
            this._colCreditBillOrderClientContactName.OptionsColumn.AllowEdit = false;
            this._colCreditBillOrderClientContactName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillOrderClientContactName.Visible = true;
            this._colCreditBillOrderClientContactName.VisibleIndex = 2;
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
            this._colCreditBillCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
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
            this._colCreditBillCollectedAmount.Caption = "已收金额";
            this._colCreditBillCollectedAmount.DisplayFormat.FormatString = "c2";
            this._colCreditBillCollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colCreditBillCollectedAmount.FieldName = "CollectedAmount";
            this._colCreditBillCollectedAmount.Name = "_colCreditBillCollectedAmount";
            this._colCreditBillCollectedAmount.OptionsColumn.AllowEdit = false;
            this._colCreditBillCollectedAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillCollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CollectedAmount", "{0:c2}")});
            this._colCreditBillCollectedAmount.Visible = true;
            this._colCreditBillCollectedAmount.VisibleIndex = 5;
            // 
            // _colCreditBillUncollectedAmount
            // 
            this._colCreditBillUncollectedAmount.Caption = "未收金额";
            this._colCreditBillUncollectedAmount.DisplayFormat.FormatString = "c2";
            this._colCreditBillUncollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colCreditBillUncollectedAmount.FieldName = "UncollectedAmount";
            this._colCreditBillUncollectedAmount.Name = "_colCreditBillUncollectedAmount";
            this._colCreditBillUncollectedAmount.OptionsColumn.AllowEdit = false;
            this._colCreditBillUncollectedAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillUncollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UncollectedAmount", "{0:c2}")});
            this._colCreditBillUncollectedAmount.Visible = true;
            this._colCreditBillUncollectedAmount.VisibleIndex = 6;
            // 
            // _colCreditBillCreditTime
            // 
            this._colCreditBillCreditTime.Caption = "记账时间";
            this._colCreditBillCreditTime.DisplayFormat.FormatString = "g";
            this._colCreditBillCreditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._colCreditBillCreditTime.FieldName = "CreditTime";
            this._colCreditBillCreditTime.Name = "_colCreditBillCreditTime";
            this._colCreditBillCreditTime.OptionsColumn.AllowEdit = false;
            this._colCreditBillCreditTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillCreditTime.Visible = true;
            this._colCreditBillCreditTime.VisibleIndex = 7;
            // 
            // _colCreditBillAuditTime
            // 
            this._colCreditBillAuditTime.Caption = "审核时间";
            this._colCreditBillAuditTime.DisplayFormat.FormatString = "g";
            this._colCreditBillAuditTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._colCreditBillAuditTime.FieldName = "AuditTime";
            this._colCreditBillAuditTime.Name = "_colCreditBillAuditTime";
            this._colCreditBillAuditTime.OptionsColumn.AllowEdit = false;
            this._colCreditBillAuditTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillAuditTime.Visible = true;
            this._colCreditBillAuditTime.VisibleIndex = 8;
            // 
            // _colCreditBillOrderId
            // 
            this._colCreditBillOrderId.Caption = "订单编号";
            this._colCreditBillOrderId.ColumnEdit = this._colCreditBillOrderIdEdit;
            this._colCreditBillOrderId.FieldName = "OrderId";
            this._colCreditBillOrderId.Name = "_colCreditBillOrderId";
            this._colCreditBillOrderId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillOrderId.Visible = true;
            this._colCreditBillOrderId.VisibleIndex = 9;
            this._colCreditBillOrderId.Width = 120;
            // 
            // _colCreditBillOrderIdEdit
            // 
            this._colCreditBillOrderIdEdit.AutoHeight = false;
            this._colCreditBillOrderIdEdit.Name = "_colCreditBillOrderIdEdit";
            this._colCreditBillOrderIdEdit.SingleClick = true;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._collectBtnLayoutItem,
            this._creditBillGridLayoutItem,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(743, 505);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // _collectBtnLayoutItem
            // 
            this._collectBtnLayoutItem.Control = this._jsBtn;
            this._collectBtnLayoutItem.CustomizationFormText = "layoutControlItem3";
            this._collectBtnLayoutItem.Location = new System.Drawing.Point(0, 0);
            this._collectBtnLayoutItem.MaxSize = new System.Drawing.Size(88, 33);
            this._collectBtnLayoutItem.MinSize = new System.Drawing.Size(88, 33);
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
            this._creditBillGridLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            this._creditBillGridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._creditBillGridLayoutItem.TextToControlDistance = 0;
            this._creditBillGridLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(590, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(151, 34);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._dydzdBtn;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(88, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(88, 33);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(88, 33);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(88, 34);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._startDateEdit;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.CustomizationFormText = "开始时间";
            this.layoutControlItem2.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(176, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(208, 34);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlItem2.Text = "开始时间";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this._endDateEdit;
            this.layoutControlItem3.CustomizationFormText = "截止时间";
            this.layoutControlItem3.Location = new System.Drawing.Point(384, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlItem3.Size = new System.Drawing.Size(206, 34);
            this.layoutControlItem3.Text = "截止时间";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _popupMenuForCreditBillGrid
            // 
            this._popupMenuForCreditBillGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshCmd)});
            this._popupMenuForCreditBillGrid.Manager = this._barManager;
            this._popupMenuForCreditBillGrid.Name = "_popupMenuForCreditBillGrid";
            // 
            // _popupMenuForClientGrid
            // 
            this._popupMenuForClientGrid.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._refreshCmd)});
            this._popupMenuForClientGrid.Manager = this._barManager;
            this._popupMenuForClientGrid.Name = "_popupMenuForClientGrid";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Size = new System.Drawing.Size(1151, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 511);
            this.barDockControl2.Size = new System.Drawing.Size(1151, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Size = new System.Drawing.Size(0, 511);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(1151, 0);
            this.barDockControl4.Size = new System.Drawing.Size(0, 511);
            // 
            // _panelControl
            // 
            this._panelControl.Controls.Add(this._creditLimitCheck);
            this._panelControl.Controls.Add(this._settlementCheck);
            this._panelControl.Location = new System.Drawing.Point(4, 4);
            this._panelControl.Name = "_panelControl";
            this._panelControl.Size = new System.Drawing.Size(391, 20);
            this._panelControl.TabIndex = 7;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._panelControl;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(395, 24);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // _settlementCheck
            // 
            this._settlementCheck.Location = new System.Drawing.Point(5, 1);
            this._settlementCheck.MenuManager = this._barManager;
            this._settlementCheck.Name = "_settlementCheck";
            this._settlementCheck.Properties.Caption = "结算预警";
            this._settlementCheck.Size = new System.Drawing.Size(83, 19);
            this._settlementCheck.TabIndex = 0;
            // 
            // _creditLimitCheck
            // 
            this._creditLimitCheck.Location = new System.Drawing.Point(199, -1);
            this._creditLimitCheck.MenuManager = this._barManager;
            this._creditLimitCheck.Name = "_creditLimitCheck";
            this._creditLimitCheck.Properties.Caption = "记账超额";
            this._creditLimitCheck.Size = new System.Drawing.Size(75, 19);
            this._creditLimitCheck.TabIndex = 1;
            // 
            // SaveCashFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SaveCashFrame";
            this.Size = new System.Drawing.Size(1151, 511);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._clientLayout)).EndInit();
            this._clientLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettlementSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientNameEditLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._clientGridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remindControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditBillLayout)).EndInit();
            this._creditBillLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditBillGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditBillGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colCreditBillSelectedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colCreditBillOrderIdEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._collectBtnLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditBillGridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenuForCreditBillGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._popupMenuForClientGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._panelControl)).EndInit();
            this._panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._settlementCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._creditLimitCheck.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraGrid.GridControl _clientGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _clientGridView;
        private DevExpress.XtraGrid.GridControl _creditBillGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView _creditBillGridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn _colClientPhone;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillCollectedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillCreditTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillUncollectedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillOrderId;
        private DevExpress.XtraEditors.SimpleButton _jsBtn;
        private DevExpress.XtraEditors.ButtonEdit _clientNameEdit;
        private DevExpress.XtraGrid.Columns.GridColumn _colClientUncollectedAmountTotal;
        private DevExpress.XtraLayout.LayoutControl _clientLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _clientNameEditLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _clientGridLayoutItem;
        private DevExpress.XtraLayout.LayoutControl _creditBillLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem _collectBtnLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem _creditBillGridLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit _colCreditBillSelectedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colCreditBillOrderIdEdit;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillId;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillOrderClientContactName;
        private DevExpress.XtraEditors.SimpleButton _dydzdBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.PopupMenu _popupMenuForCreditBillGrid;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarButtonItem _refreshCmd;
        private DevExpress.XtraBars.PopupMenu _popupMenuForClientGrid;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillAuditTime;
        private DevExpress.XtraEditors.DateEdit _endDateEdit;
        private DevExpress.XtraEditors.DateEdit _startDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SpinEdit SettlementSpinEdit;
        private DevExpress.XtraLayout.LayoutControlItem _remindControlItem;
        private DevExpress.XtraGrid.Columns.GridColumn _colSettlementDate;
        private DevExpress.XtraEditors.PanelControl _panelControl;
        private DevExpress.XtraEditors.CheckEdit _creditLimitCheck;
        private DevExpress.XtraEditors.CheckEdit _settlementCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
