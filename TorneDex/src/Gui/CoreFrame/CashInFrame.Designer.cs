namespace TorneDex.Gui.CoreFrame {
    partial class CashInFrame {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn2 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colActualAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCashOfActualAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPrepayDeductionOfActualAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPayMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this._colOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderSignedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._querySplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gridLayout = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._gridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._colIsPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOrderIdEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._querySplitContainer)).BeginInit();
            this._querySplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).BeginInit();
            this._gridLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colOrderIdEdit});
            this._grid.Size = new System.Drawing.Size(1032, 424);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colId,
            this._colName,
            this._colActualAmount,
            this._colCashOfActualAmount,
            this._colPrepayDeductionOfActualAmount,
            this._colTime,
            this._colHandledBy,
            this._colPayMethod,
            this._colOrderId,
            this._colOrderName,
            this._colOrderSignedDate,
            this._colClientName,
            this._colContactName,
            this._colIsPrinted});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this._gridView.GridControl = this._grid;
            this._gridView.IndicatorWidth = 50;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colId
            // 
            this._colId.Caption = "编号";
            this._colId.FieldName = "Id";
            this._colId.Name = "_colId";
            this._colId.OptionsColumn.AllowEdit = false;
            this._colId.OptionsColumn.ReadOnly = true;
            this._colId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colId.Visible = true;
            this._colId.VisibleIndex = 0;
            this._colId.Width = 123;
            // 
            // _colName
            // 
            this._colName.Caption = "现金名目";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsColumn.AllowEdit = false;
            this._colName.OptionsColumn.ReadOnly = true;
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 1;
            this._colName.Width = 148;
            // 
            // _colActualAmount
            // 
            this._colActualAmount.Caption = "本次实收";
            this._colActualAmount.DisplayFormat.FormatString = "c2";
            this._colActualAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colActualAmount.FieldName = "ActualAmount";
            this._colActualAmount.Name = "_colActualAmount";
            this._colActualAmount.OptionsColumn.AllowEdit = false;
            this._colActualAmount.OptionsColumn.ReadOnly = true;
            this._colActualAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colActualAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActualAmount", "{0:c2}")});
            this._colActualAmount.Visible = true;
            this._colActualAmount.VisibleIndex = 2;
            this._colActualAmount.Width = 80;
            // 
            // _colCashOfActualAmount
            // 
            this._colCashOfActualAmount.Caption = "支付现金";
            this._colCashOfActualAmount.DisplayFormat.FormatString = "c2";
            this._colCashOfActualAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colCashOfActualAmount.FieldName = "CashOfActualAmount";
            this._colCashOfActualAmount.Name = "_colCashOfActualAmount";
            this._colCashOfActualAmount.OptionsColumn.AllowEdit = false;
            this._colCashOfActualAmount.OptionsColumn.ReadOnly = true;
            this._colCashOfActualAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCashOfActualAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CashOfActualAmount", "{0:c2}")});
            this._colCashOfActualAmount.Visible = true;
            this._colCashOfActualAmount.VisibleIndex = 3;
            this._colCashOfActualAmount.Width = 80;
            // 
            // _colPrepayDeductionOfActualAmount
            // 
            this._colPrepayDeductionOfActualAmount.Caption = "扣减预存";
            this._colPrepayDeductionOfActualAmount.DisplayFormat.FormatString = "c2";
            this._colPrepayDeductionOfActualAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colPrepayDeductionOfActualAmount.FieldName = "PrepayDeductionOfActualAmount";
            this._colPrepayDeductionOfActualAmount.Name = "_colPrepayDeductionOfActualAmount";
            this._colPrepayDeductionOfActualAmount.OptionsColumn.AllowEdit = false;
            this._colPrepayDeductionOfActualAmount.OptionsColumn.ReadOnly = true;
            this._colPrepayDeductionOfActualAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPrepayDeductionOfActualAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrepayDeductionOfActualAmount", "{0:c2}")});
            this._colPrepayDeductionOfActualAmount.Visible = true;
            this._colPrepayDeductionOfActualAmount.VisibleIndex = 4;
            this._colPrepayDeductionOfActualAmount.Width = 80;
            // 
            // _colTime
            // 
            this._colTime.Caption = "结算时间";
            this._colTime.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colTime.FieldName = "Time";
            this._colTime.GroupFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colTime.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colTime.Name = "_colTime";
            this._colTime.OptionsColumn.AllowEdit = false;
            this._colTime.OptionsColumn.ReadOnly = true;
            this._colTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colTime.Visible = true;
            this._colTime.VisibleIndex = 5;
            this._colTime.Width = 150;
            // 
            // _colHandledBy
            // 
            this._colHandledBy.Caption = "经手人";
            this._colHandledBy.FieldName = "HandledBy";
            this._colHandledBy.Name = "_colHandledBy";
            this._colHandledBy.OptionsColumn.AllowEdit = false;
            this._colHandledBy.OptionsColumn.ReadOnly = true;
            this._colHandledBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colHandledBy.Visible = true;
            this._colHandledBy.VisibleIndex = 6;
            this._colHandledBy.Width = 76;
            // 
            // _colPayMethod
            // 
            this._colPayMethod.Caption = "支付方式";
            this._colPayMethod.FieldName = "PayMethod";
            this._colPayMethod.Name = "_colPayMethod";
            this._colPayMethod.OptionsColumn.AllowEdit = false;
            this._colPayMethod.OptionsColumn.ReadOnly = true;
            this._colPayMethod.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colPayMethod.Visible = true;
            this._colPayMethod.VisibleIndex = 7;
            this._colPayMethod.Width = 120;
            // 
            // _colOrderId
            // 
            this._colOrderId.Caption = "订单编号";
            this._colOrderId.ColumnEdit = this._colOrderIdEdit;
            this._colOrderId.FieldName = "OrderId";
            this._colOrderId.Name = "_colOrderId";
            this._colOrderId.OptionsColumn.ReadOnly = true;
            this._colOrderId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderId.Visible = true;
            this._colOrderId.VisibleIndex = 8;
            this._colOrderId.Width = 160;
            // 
            // _colOrderIdEdit
            // 
            this._colOrderIdEdit.AutoHeight = false;
            this._colOrderIdEdit.Name = "_colOrderIdEdit";
            this._colOrderIdEdit.SingleClick = true;
            // 
            // _colOrderName
            // 
            this._colOrderName.Caption = "项目名称";
            this._colOrderName.FieldName = "OrderName";
            this._colOrderName.Name = "_colOrderName";
            this._colOrderName.OptionsColumn.AllowEdit = false;
            this._colOrderName.OptionsColumn.ReadOnly = true;
            this._colOrderName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderName.Visible = true;
            this._colOrderName.VisibleIndex = 9;
            this._colOrderName.Width = 160;
            // 
            // _colOrderSignedDate
            // 
            this._colOrderSignedDate.Caption = "订单开单时间";
            this._colOrderSignedDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colOrderSignedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colOrderSignedDate.FieldName = "OrderSignedDate";
            this._colOrderSignedDate.GroupFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colOrderSignedDate.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colOrderSignedDate.Name = "_colOrderSignedDate";
            this._colOrderSignedDate.OptionsColumn.AllowEdit = false;
            this._colOrderSignedDate.OptionsColumn.ReadOnly = true;
            this._colOrderSignedDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOrderSignedDate.Visible = true;
            this._colOrderSignedDate.VisibleIndex = 10;
            this._colOrderSignedDate.Width = 147;
            // 
            // _colClientName
            // 
            this._colClientName.Caption = "客户";
            this._colClientName.FieldName = "ClientName";
            this._colClientName.Name = "_colClientName";
            this._colClientName.OptionsColumn.AllowEdit = false;
            this._colClientName.OptionsColumn.ReadOnly = true;
            this._colClientName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colClientName.Visible = true;
            this._colClientName.VisibleIndex = 11;
            this._colClientName.Width = 150;
            // 
            // _colContactName
            // 
            this._colContactName.Caption = "联系人";
            this._colContactName.FieldName = "ContactName";
            this._colContactName.Name = "_colContactName";
            this._colContactName.OptionsColumn.AllowEdit = false;
            this._colContactName.OptionsColumn.ReadOnly = true;
            this._colContactName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colContactName.Visible = true;
            this._colContactName.VisibleIndex = 12;
            this._colContactName.Width = 90;
            // 
            // _navBarCtrl
            // 
            this._navBarCtrl.ActiveGroup = this.navBarGroup1;
            this._navBarCtrl.AllowSelectedLink = true;
            this._navBarCtrl.Controls.Add(this.navBarGroupControlContainer2);
            this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
            this._navBarCtrl.Name = "_navBarCtrl";
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 197;
            this._navBarCtrl.Size = new System.Drawing.Size(197, 493);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollButtons;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "时间";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 215;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(189, 208);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = ((short)(-1));
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "Time";
            timeColumn1.Text = "结算时间";
            timeColumn2.FieldName = "OrderSignedDate";
            timeColumn2.Text = "订单开单时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Columns.Add(timeColumn2);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(189, 208);
            this._timeFilterPane.TabIndex = 0;
            // 
            // _querySplitContainer
            // 
            this._querySplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._querySplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._querySplitContainer.Location = new System.Drawing.Point(0, 0);
            this._querySplitContainer.Name = "_querySplitContainer";
            // 
            // _querySplitContainer.Panel1
            // 
            this._querySplitContainer.Panel1.Controls.Add(this._navBarCtrl);
            this._querySplitContainer.Panel1.MinSize = 200;
            this._querySplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._querySplitContainer.Panel1.Text = "Panel1";
            // 
            // _querySplitContainer.Panel2
            // 
            this._querySplitContainer.Panel2.Controls.Add(this._gridLayout);
            this._querySplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._querySplitContainer.Panel2.Text = "Panel2";
            this._querySplitContainer.Size = new System.Drawing.Size(1246, 499);
            this._querySplitContainer.SplitterPosition = 200;
            this._querySplitContainer.TabIndex = 4;
            this._querySplitContainer.Text = "splitContainerControl1";
            // 
            // _gridLayout
            // 
            this._gridLayout.AllowCustomizationMenu = false;
            this._gridLayout.Controls.Add(this._pagingToolbar);
            this._gridLayout.Controls.Add(this._demoHintLabel);
            this._gridLayout.Controls.Add(this._grid);
            this._gridLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gridLayout.Location = new System.Drawing.Point(0, 5);
            this._gridLayout.Name = "_gridLayout";
            this._gridLayout.Root = this.layoutControlGroup1;
            this._gridLayout.Size = new System.Drawing.Size(1036, 489);
            this._gridLayout.TabIndex = 1;
            this._gridLayout.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(1032, 31);
            this._pagingToolbar.TabIndex = 5;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
            this._demoHintLabel.StyleController = this._gridLayout;
            this._demoHintLabel.TabIndex = 4;
            this._demoHintLabel.Text = "试用版";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._demoHintLabelItem,
            this._gridLayoutItem,
            this._pagingToolbarItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1036, 489);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(1036, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "_demoHintLabelItem";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            this._demoHintLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // _gridLayoutItem
            // 
            this._gridLayoutItem.Control = this._grid;
            this._gridLayoutItem.CustomizationFormText = "现收单列表";
            this._gridLayoutItem.Location = new System.Drawing.Point(0, 61);
            this._gridLayoutItem.Name = "_gridLayoutItem";
            this._gridLayoutItem.Size = new System.Drawing.Size(1036, 428);
            this._gridLayoutItem.Text = "现收单列表";
            this._gridLayoutItem.TextLocation = DevExpress.Utils.Locations.Right;
            this._gridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._gridLayoutItem.TextToControlDistance = 0;
            this._gridLayoutItem.TextVisible = false;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(1036, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // _colIsPrinted
            // 
            this._colIsPrinted.Caption = "是否打印";
            this._colIsPrinted.FieldName = "IsPrinted";
            this._colIsPrinted.Name = "_colIsPrinted";
            this._colIsPrinted.Visible = true;
            this._colIsPrinted.VisibleIndex = 13;
            // 
            // CashInFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._querySplitContainer);
            this.Name = "CashInFrame";
            this.Size = new System.Drawing.Size(1246, 499);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOrderIdEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._querySplitContainer)).EndInit();
            this._querySplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).EndInit();
            this._gridLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraEditors.SplitContainerControl _querySplitContainer;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOrderIdEdit;
        private DevExpress.XtraLayout.LayoutControl _gridLayout;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem _gridLayoutItem;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private TorneDex.Gui.Components.MyGridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colId;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colActualAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colCashOfActualAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colPrepayDeductionOfActualAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colPayMethod;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrderSignedDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn _colContactName;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsPrinted;
    }
}
