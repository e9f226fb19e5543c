namespace TorneDex.Gui.CoreFrame
{
    partial class ProcessTaskFrame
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
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this._listAllNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this._listUnassignedProcessesNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this._listAssignedProcessesNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this._listProcessesAssignedToCurrentEmployeeNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colConsumeExpression = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colHandledBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colFeature = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colDurationLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colWorkScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colQualityCheckScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colWorkloadsText = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._navBar);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._grid);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 5, 5, 5);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(822, 470);
            this._splitContainer.SplitterPosition = 200;
            this._splitContainer.TabIndex = 1;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this.navBarGroup1;
            this._navBar.AllowSelectedLink = true;
            this._navBar.Appearance.ItemPressed.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._navBar.Appearance.ItemPressed.Options.UseFont = true;
            this._navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this._navBar.HideGroupCaptions = true;
            this._navBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this._listUnassignedProcessesNavItem,
            this._listAssignedProcessesNavItem,
            this._listProcessesAssignedToCurrentEmployeeNavItem,
            this._listAllNavItem});
            this._navBar.LinkInterval = 3;
            this._navBar.Location = new System.Drawing.Point(3, 3);
            this._navBar.Name = "_navBar";
            this._navBar.OptionsNavPane.ExpandedWidth = 197;
            this._navBar.Size = new System.Drawing.Size(197, 464);
            this._navBar.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this._navBar.TabIndex = 0;
            this._navBar.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "工序";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._listAllNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._listUnassignedProcessesNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._listAssignedProcessesNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._listProcessesAssignedToCurrentEmployeeNavItem)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SelectedLinkIndex = 0;
            // 
            // _listAllNavItem
            // 
            this._listAllNavItem.Caption = "全部";
            this._listAllNavItem.Name = "_listAllNavItem";
            // 
            // _listUnassignedProcessesNavItem
            // 
            this._listUnassignedProcessesNavItem.Appearance.ForeColor = System.Drawing.Color.Red;
            this._listUnassignedProcessesNavItem.Appearance.Options.UseForeColor = true;
            this._listUnassignedProcessesNavItem.Caption = "未安排工序";
            this._listUnassignedProcessesNavItem.Name = "_listUnassignedProcessesNavItem";
            // 
            // _listAssignedProcessesNavItem
            // 
            this._listAssignedProcessesNavItem.Caption = "已安排工序";
            this._listAssignedProcessesNavItem.Name = "_listAssignedProcessesNavItem";
            // 
            // _listProcessesAssignedToCurrentEmployeeNavItem
            // 
            this._listProcessesAssignedToCurrentEmployeeNavItem.Appearance.ForeColor = System.Drawing.Color.Tomato;
            this._listProcessesAssignedToCurrentEmployeeNavItem.Appearance.Options.UseForeColor = true;
            this._listProcessesAssignedToCurrentEmployeeNavItem.Caption = "当前责任工序";
            this._listProcessesAssignedToCurrentEmployeeNavItem.Name = "_listProcessesAssignedToCurrentEmployeeNavItem";
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 5);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(612, 460);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colId,
            this._colBasePrice,
            this._colUnit,
            this._colName,
            this._colConsume,
            this._colConsumeExpression,
            this._colDiscount,
            this._colSpecification,
            this._colHandledBy,
            this._colSort,
            this._colFeature,
            this._colState,
            this._colRemark,
            this._colDurationLimit,
            this._colStartTime,
            this._colEndTime,
            this._colWorkScore,
            this._colQualityCheckScore,
            this._colWorkloadsText});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsFilter.AllowMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colId
            // 
            this._colId.Caption = "工序编号";
            this._colId.FieldName = "Id";
            this._colId.Name = "_colId";
            this._colId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colId.Visible = true;
            this._colId.VisibleIndex = 0;
            this._colId.Width = 160;
            // 
            // _colBasePrice
            // 
            this._colBasePrice.Caption = "基价";
            this._colBasePrice.DisplayFormat.FormatString = "c2";
            this._colBasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colBasePrice.FieldName = "BasePrice";
            this._colBasePrice.Name = "_colBasePrice";
            this._colBasePrice.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colBasePrice.Visible = true;
            this._colBasePrice.VisibleIndex = 2;
            this._colBasePrice.Width = 160;
            // 
            // _colUnit
            // 
            this._colUnit.Caption = "单位";
            this._colUnit.FieldName = "PackUnit";
            this._colUnit.Name = "_colUnit";
            this._colUnit.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colUnit.Visible = true;
            this._colUnit.VisibleIndex = 3;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colName.Visible = true;
            this._colName.VisibleIndex = 1;
            // 
            // _colConsume
            // 
            this._colConsume.Caption = "耗量";
            this._colConsume.DisplayFormat.FormatString = "n";
            this._colConsume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colConsume.FieldName = "Consume";
            this._colConsume.Name = "_colConsume";
            this._colConsume.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colConsume.Visible = true;
            this._colConsume.VisibleIndex = 4;
            // 
            // _colConsumeExpression
            // 
            this._colConsumeExpression.Caption = "耗量表达式";
            this._colConsumeExpression.FieldName = "ConsumeExpression";
            this._colConsumeExpression.Name = "_colConsumeExpression";
            this._colConsumeExpression.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colConsumeExpression.Visible = true;
            this._colConsumeExpression.VisibleIndex = 5;
            // 
            // _colDiscount
            // 
            this._colDiscount.Caption = "折扣";
            this._colDiscount.DisplayFormat.FormatString = "n";
            this._colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colDiscount.FieldName = "Discount";
            this._colDiscount.Name = "_colDiscount";
            this._colDiscount.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colDiscount.Visible = true;
            this._colDiscount.VisibleIndex = 6;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 7;
            // 
            // _colHandledBy
            // 
            this._colHandledBy.Caption = "负责人";
            this._colHandledBy.FieldName = "HandledBy";
            this._colHandledBy.Name = "_colHandledBy";
            this._colHandledBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colHandledBy.Visible = true;
            this._colHandledBy.VisibleIndex = 8;
            // 
            // _colSort
            // 
            this._colSort.Caption = "类型";
            this._colSort.FieldName = "Sort";
            this._colSort.Name = "_colSort";
            this._colSort.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colSort.Visible = true;
            this._colSort.VisibleIndex = 9;
            // 
            // _colFeature
            // 
            this._colFeature.Caption = "特征";
            this._colFeature.FieldName = "Feature";
            this._colFeature.Name = "_colFeature";
            this._colFeature.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colFeature.Visible = true;
            this._colFeature.VisibleIndex = 10;
            // 
            // _colState
            // 
            this._colState.Caption = "状态";
            this._colState.FieldName = "State";
            this._colState.Name = "_colState";
            this._colState.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colState.Visible = true;
            this._colState.VisibleIndex = 11;
            // 
            // _colRemark
            // 
            this._colRemark.Caption = "备注";
            this._colRemark.FieldName = "Remark";
            this._colRemark.Name = "_colRemark";
            this._colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colRemark.Visible = true;
            this._colRemark.VisibleIndex = 12;
            // 
            // _colDurationLimit
            // 
            this._colDurationLimit.Caption = "完成时限";
            this._colDurationLimit.FieldName = "DurationLimit";
            this._colDurationLimit.Name = "_colDurationLimit";
            this._colDurationLimit.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colDurationLimit.Visible = true;
            this._colDurationLimit.VisibleIndex = 13;
            // 
            // _colStartTime
            // 
            this._colStartTime.Caption = "开始时间";
            this._colStartTime.FieldName = "StartTime";
            this._colStartTime.Name = "_colStartTime";
            this._colStartTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colStartTime.Visible = true;
            this._colStartTime.VisibleIndex = 14;
            // 
            // _colEndTime
            // 
            this._colEndTime.Caption = "结束时间";
            this._colEndTime.FieldName = "EndTime";
            this._colEndTime.Name = "_colEndTime";
            this._colEndTime.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colEndTime.Visible = true;
            this._colEndTime.VisibleIndex = 15;
            // 
            // _colWorkScore
            // 
            this._colWorkScore.Caption = "生产积分";
            this._colWorkScore.FieldName = "WorkScore";
            this._colWorkScore.Name = "_colWorkScore";
            this._colWorkScore.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colWorkScore.Visible = true;
            this._colWorkScore.VisibleIndex = 16;
            // 
            // _colQualityCheckScore
            // 
            this._colQualityCheckScore.Caption = "质检积分";
            this._colQualityCheckScore.FieldName = "QualityCheckScore";
            this._colQualityCheckScore.Name = "_colQualityCheckScore";
            this._colQualityCheckScore.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colQualityCheckScore.Visible = true;
            this._colQualityCheckScore.VisibleIndex = 17;
            // 
            // _colWorkloadsText
            // 
            this._colWorkloadsText.Caption = "生产负责人";
            this._colWorkloadsText.FieldName = "WorkloadsText";
            this._colWorkloadsText.Name = "_colWorkloadsText";
            this._colWorkloadsText.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this._colWorkloadsText.Visible = true;
            this._colWorkloadsText.VisibleIndex = 18;
            // 
            // ProcessTaskFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "ProcessTaskFrame";
            this.Size = new System.Drawing.Size(822, 470);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem _listUnassignedProcessesNavItem;
        private DevExpress.XtraNavBar.NavBarItem _listAssignedProcessesNavItem;
        private DevExpress.XtraNavBar.NavBarItem _listProcessesAssignedToCurrentEmployeeNavItem;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colId;
        private DevExpress.XtraGrid.Columns.GridColumn _colBasePrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colConsume;
        private DevExpress.XtraGrid.Columns.GridColumn _colConsumeExpression;
        private DevExpress.XtraGrid.Columns.GridColumn _colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn _colSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn _colHandledBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colSort;
        private DevExpress.XtraGrid.Columns.GridColumn _colFeature;
        private DevExpress.XtraGrid.Columns.GridColumn _colState;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn _colDurationLimit;
        private DevExpress.XtraGrid.Columns.GridColumn _colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn _colWorkScore;
        private DevExpress.XtraGrid.Columns.GridColumn _colQualityCheckScore;
        private DevExpress.XtraGrid.Columns.GridColumn _colWorkloadsText;
        private DevExpress.XtraNavBar.NavBarItem _listAllNavItem;
    }
}
