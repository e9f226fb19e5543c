namespace TorneDex.Gui.CoreFrame
{
    partial class ListSmallCreditBillFrame
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn2 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new TorneDex.Gui.Components.MyGridView();
            this._colCreditBillId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillCollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillUncollectedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillAccountTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCreditBillHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOstId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOstIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this._colOstSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOstSignedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOstContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._stateNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._isNotFinishedCheck = new DevExpress.XtraEditors.CheckEdit();
            this._isFinishedCheck = new DevExpress.XtraEditors.CheckEdit();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this._basicNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._basicNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._stateNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this._pagingToolbar = new GalvaDor.Components.PagingToolbar();
            this._demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._gridItem = new DevExpress.XtraLayout.LayoutControlItem();
            this._colIsPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOstIdEdit)).BeginInit();
            this._stateNavGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._isNotFinishedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._isFinishedCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            this._navBar.SuspendLayout();
            this._basicNavGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridItem)).BeginInit();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colOstIdEdit});
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(814, 444);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colCreditBillId,
            this._colCreditBillCreditAmount,
            this._colCreditBillCollectedAmount,
            this._colCreditBillUncollectedAmount,
            this._colCreditBillAccountTime,
            this._colCreditBillHandledBy,
            this._colOstId,
            this._colOstSupplierName,
            this._colOstSignedDate,
            this._colOstName,
            this._colOstContactName,
            this._colIsPrinted});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.IndicatorWidth = 50;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colCreditBillId
            // 
            this._colCreditBillId.Caption = "应付单编号";
            this._colCreditBillId.FieldName = "Id";
            this._colCreditBillId.Name = "_colCreditBillId";
            this._colCreditBillId.OptionsColumn.AllowEdit = false;
            this._colCreditBillId.OptionsColumn.ReadOnly = true;
            this._colCreditBillId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillId.Visible = true;
            this._colCreditBillId.VisibleIndex = 0;
            this._colCreditBillId.Width = 135;
            // 
            // _colCreditBillCreditAmount
            // 
            this._colCreditBillCreditAmount.Caption = "应付金额";
            this._colCreditBillCreditAmount.DisplayFormat.FormatString = "c2";
            this._colCreditBillCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._colCreditBillCreditAmount.FieldName = "CreditAmount";
            this._colCreditBillCreditAmount.Name = "_colCreditBillCreditAmount";
            this._colCreditBillCreditAmount.OptionsColumn.AllowEdit = false;
            this._colCreditBillCreditAmount.OptionsColumn.ReadOnly = true;
            this._colCreditBillCreditAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillCreditAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CreditAmount", "{0:c2}")});
            this._colCreditBillCreditAmount.Visible = true;
            this._colCreditBillCreditAmount.VisibleIndex = 1;
            this._colCreditBillCreditAmount.Width = 119;
            // 
            // _colCreditBillCollectedAmount
            // 
            this._colCreditBillCollectedAmount.Caption = "已付金额";
            this._colCreditBillCollectedAmount.DisplayFormat.FormatString = "c2";
            this._colCreditBillCollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._colCreditBillCollectedAmount.FieldName = "CollectedAmount";
            this._colCreditBillCollectedAmount.Name = "_colCreditBillCollectedAmount";
            this._colCreditBillCollectedAmount.OptionsColumn.AllowEdit = false;
            this._colCreditBillCollectedAmount.OptionsColumn.ReadOnly = true;
            this._colCreditBillCollectedAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillCollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CollectedAmount", "{0:c2}")});
            this._colCreditBillCollectedAmount.Visible = true;
            this._colCreditBillCollectedAmount.VisibleIndex = 2;
            this._colCreditBillCollectedAmount.Width = 130;
            // 
            // _colCreditBillUncollectedAmount
            // 
            this._colCreditBillUncollectedAmount.Caption = "未付金额";
            this._colCreditBillUncollectedAmount.DisplayFormat.FormatString = "c2";
            this._colCreditBillUncollectedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this._colCreditBillUncollectedAmount.FieldName = "UncollectedAmount";
            this._colCreditBillUncollectedAmount.Name = "_colCreditBillUncollectedAmount";
            this._colCreditBillUncollectedAmount.OptionsColumn.AllowEdit = false;
            this._colCreditBillUncollectedAmount.OptionsColumn.ReadOnly = true;
            this._colCreditBillUncollectedAmount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillUncollectedAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UncollectedAmount", "{0:c2}")});
            this._colCreditBillUncollectedAmount.UnboundExpression = "credit_amount - collected_amount";
            this._colCreditBillUncollectedAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this._colCreditBillUncollectedAmount.Visible = true;
            this._colCreditBillUncollectedAmount.VisibleIndex = 3;
            this._colCreditBillUncollectedAmount.Width = 97;
            // 
            // _colCreditBillAccountTime
            // 
            this._colCreditBillAccountTime.Caption = "记账时间";
            this._colCreditBillAccountTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colCreditBillAccountTime.FieldName = "CreditTime";
            this._colCreditBillAccountTime.Name = "_colCreditBillAccountTime";
            this._colCreditBillAccountTime.OptionsColumn.AllowEdit = false;
            this._colCreditBillAccountTime.OptionsColumn.ReadOnly = true;
            this._colCreditBillAccountTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillAccountTime.Visible = true;
            this._colCreditBillAccountTime.VisibleIndex = 4;
            this._colCreditBillAccountTime.Width = 167;
            // 
            // _colCreditBillHandledBy
            // 
            this._colCreditBillHandledBy.Caption = "经手人";
            this._colCreditBillHandledBy.FieldName = "HandledBy";
            this._colCreditBillHandledBy.Name = "_colCreditBillHandledBy";
            this._colCreditBillHandledBy.OptionsColumn.AllowEdit = false;
            this._colCreditBillHandledBy.OptionsColumn.ReadOnly = true;
            this._colCreditBillHandledBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colCreditBillHandledBy.Visible = true;
            this._colCreditBillHandledBy.VisibleIndex = 5;
            this._colCreditBillHandledBy.Width = 50;
            // 
            // _colOstId
            // 
            this._colOstId.Caption = "外协编号";
            this._colOstId.ColumnEdit = this._colOstIdEdit;
            this._colOstId.FieldName = "OutSourcedTaskId";
            this._colOstId.Name = "_colOstId";
            this._colOstId.OptionsColumn.ReadOnly = true;
            this._colOstId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOstId.Visible = true;
            this._colOstId.VisibleIndex = 6;
            this._colOstId.Width = 82;
            // 
            // _colOstIdEdit
            // 
            this._colOstIdEdit.AutoHeight = false;
            this._colOstIdEdit.Name = "_colOstIdEdit";
            this._colOstIdEdit.SingleClick = true;
            // 
            // _colOstSupplierName
            // 
            this._colOstSupplierName.Caption = "外协供应商";
            this._colOstSupplierName.FieldName = "ClientOrSupplier";
            this._colOstSupplierName.Name = "_colOstSupplierName";
            this._colOstSupplierName.OptionsColumn.AllowEdit = false;
            this._colOstSupplierName.OptionsColumn.ReadOnly = true;
            this._colOstSupplierName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOstSupplierName.Visible = true;
            this._colOstSupplierName.VisibleIndex = 7;
            this._colOstSupplierName.Width = 130;
            // 
            // _colOstSignedDate
            // 
            this._colOstSignedDate.Caption = "外协开单时间";
            this._colOstSignedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colOstSignedDate.FieldName = "ParentSignedDate";
            this._colOstSignedDate.Name = "_colOstSignedDate";
            this._colOstSignedDate.OptionsColumn.AllowEdit = false;
            this._colOstSignedDate.OptionsColumn.ReadOnly = true;
            this._colOstSignedDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOstSignedDate.Visible = true;
            this._colOstSignedDate.VisibleIndex = 8;
            this._colOstSignedDate.Width = 172;
            // 
            // _colOstName
            // 
            this._colOstName.Caption = "外协单名称";
            this._colOstName.FieldName = "OutSourcedTaskName";
            this._colOstName.Name = "_colOstName";
            this._colOstName.OptionsColumn.AllowEdit = false;
            this._colOstName.OptionsColumn.ReadOnly = true;
            this._colOstName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOstName.Visible = true;
            this._colOstName.VisibleIndex = 9;
            this._colOstName.Width = 64;
            // 
            // _colOstContactName
            // 
            this._colOstContactName.Caption = "联系人";
            this._colOstContactName.FieldName = "ParentContactName";
            this._colOstContactName.Name = "_colOstContactName";
            this._colOstContactName.OptionsColumn.AllowEdit = false;
            this._colOstContactName.OptionsColumn.ReadOnly = true;
            this._colOstContactName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colOstContactName.Visible = true;
            this._colOstContactName.VisibleIndex = 10;
            this._colOstContactName.Width = 115;
            // 
            // _stateNavGroupContainer
            // 
            this._stateNavGroupContainer.Controls.Add(this._isNotFinishedCheck);
            this._stateNavGroupContainer.Controls.Add(this._isFinishedCheck);
            this._stateNavGroupContainer.Name = "_stateNavGroupContainer";
            this._stateNavGroupContainer.Padding = new System.Windows.Forms.Padding(7);
            this._stateNavGroupContainer.Size = new System.Drawing.Size(189, 88);
            this._stateNavGroupContainer.TabIndex = 0;
            // 
            // _isNotFinishedCheck
            // 
            this._isNotFinishedCheck.Location = new System.Drawing.Point(6, 40);
            this._isNotFinishedCheck.Name = "_isNotFinishedCheck";
            this._isNotFinishedCheck.Properties.Caption = "未结收完毕";
            this._isNotFinishedCheck.Size = new System.Drawing.Size(113, 19);
            this._isNotFinishedCheck.TabIndex = 1;
            // 
            // _isFinishedCheck
            // 
            this._isFinishedCheck.Location = new System.Drawing.Point(6, 10);
            this._isFinishedCheck.Name = "_isFinishedCheck";
            this._isFinishedCheck.Properties.Caption = "已结收完毕";
            this._isFinishedCheck.Size = new System.Drawing.Size(113, 19);
            this._isFinishedCheck.TabIndex = 0;
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this._basicNavGroup;
            this._navBar.Controls.Add(this._stateNavGroupContainer);
            this._navBar.Controls.Add(this._basicNavGroupContainer);
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._basicNavGroup,
            this._stateNavGroup});
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 197;
            this._navBar.Size = new System.Drawing.Size(197, 513);
            this._navBar.TabIndex = 0;
            this._navBar.Text = "navBarControl1";
            // 
            // _basicNavGroup
            // 
            this._basicNavGroup.Caption = "时间";
            this._basicNavGroup.ControlContainer = this._basicNavGroupContainer;
            this._basicNavGroup.Expanded = true;
            this._basicNavGroup.GroupClientHeight = 213;
            this._basicNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._basicNavGroup.Name = "_basicNavGroup";
            // 
            // _basicNavGroupContainer
            // 
            this._basicNavGroupContainer.Controls.Add(this._timeFilterPane);
            this._basicNavGroupContainer.Name = "_basicNavGroupContainer";
            this._basicNavGroupContainer.Size = new System.Drawing.Size(189, 206);
            this._basicNavGroupContainer.TabIndex = 1;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "CreditTime";
            timeColumn1.Text = "记账时间";
            timeColumn2.FieldName = "OutSourcedTaskSignedDate";
            timeColumn2.Text = "外协开单时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Columns.Add(timeColumn2);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(189, 206);
            this._timeFilterPane.TabIndex = 0;
            // 
            // _stateNavGroup
            // 
            this._stateNavGroup.Caption = "特征";
            this._stateNavGroup.ControlContainer = this._stateNavGroupContainer;
            this._stateNavGroup.Expanded = true;
            this._stateNavGroup.GroupClientHeight = 95;
            this._stateNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._stateNavGroup.Name = "_stateNavGroup";
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            // 
            // _splitContainer.Panel1
            // 
            this._splitContainer.Panel1.Controls.Add(this._navBar);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            // 
            // _splitContainer.Panel2
            // 
            this._splitContainer.Panel2.Controls.Add(this.layoutControl1);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(1028, 519);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 4;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._grid);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(818, 509);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new System.Drawing.Point(2, 28);
            this._pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new System.Drawing.Size(814, 31);
            this._pagingToolbar.TabIndex = 5;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this._demoHintLabel.Location = new System.Drawing.Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new System.Drawing.Size(39, 14);
            this._demoHintLabel.StyleController = this.layoutControl1;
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
            this._pagingToolbarItem,
            this._gridItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(818, 509);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "试用版";
            this._demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new System.Drawing.Size(818, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "试用版";
            this._demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new System.Drawing.Size(818, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // _gridItem
            // 
            this._gridItem.Control = this._grid;
            this._gridItem.CustomizationFormText = "表格";
            this._gridItem.Location = new System.Drawing.Point(0, 61);
            this._gridItem.Name = "_gridItem";
            this._gridItem.Size = new System.Drawing.Size(818, 448);
            this._gridItem.Text = "表格";
            this._gridItem.TextSize = new System.Drawing.Size(0, 0);
            this._gridItem.TextToControlDistance = 0;
            this._gridItem.TextVisible = false;
            // 
            // _colIsPrinted
            // 
            this._colIsPrinted.Caption = "是否打印";
            this._colIsPrinted.FieldName = "IsPrinted";
            this._colIsPrinted.Name = "_colIsPrinted";
            this._colIsPrinted.Visible = true;
            this._colIsPrinted.VisibleIndex = 11;
            // 
            // ListSmallCreditBillFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "ListSmallCreditBillFrame";
            this.Size = new System.Drawing.Size(1028, 519);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOstIdEdit)).EndInit();
            this._stateNavGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._isNotFinishedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._isFinishedCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            this._navBar.ResumeLayout(false);
            this._basicNavGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup _basicNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _basicNavGroupContainer;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _stateNavGroupContainer;
        private DevExpress.XtraEditors.CheckEdit _isNotFinishedCheck;
        private DevExpress.XtraEditors.CheckEdit _isFinishedCheck;
        private DevExpress.XtraNavBar.NavBarGroup _stateNavGroup;
        private FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;
        private DevExpress.XtraLayout.LayoutControlItem _gridItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOstIdEdit;
        private Components.MyGridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillId;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillCollectedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillUncollectedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillAccountTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colCreditBillHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colOstId;
        private DevExpress.XtraGrid.Columns.GridColumn _colOstSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn _colOstSignedDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colOstName;
        private DevExpress.XtraGrid.Columns.GridColumn _colOstContactName;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsPrinted;
    }
}
