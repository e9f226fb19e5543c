namespace TorneDex.Gui.CoreFrame
{
    partial class EmployeeSalaryFrame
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
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            this._collectButton = new DevExpress.XtraEditors.SimpleButton();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMastSortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllStandardScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllRatioScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllStandardPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllRatioPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQualityCheckScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this._timeNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._timeNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._explanationNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this._explanationNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            this._timeNavGroupContainer.SuspendLayout();
            this._explanationNavGroupContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).BeginInit();
            this._splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // _collectButton
            // 
            this._collectButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._collectButton.Appearance.Options.UseFont = true;
            this._collectButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this._collectButton.Location = new System.Drawing.Point(2, 2);
            this._collectButton.Name = "_collectButton";
            this._collectButton.Size = new System.Drawing.Size(199, 36);
            this._collectButton.TabIndex = 0;
            this._collectButton.Text = "重置统计";
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 7);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(867, 630);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeName,
            this.colMastSortName,
            this.colAllStandardScore,
            this.colAllRatioScore,
            this.colAllStandardPrice,
            this.colAllRatioPrice,
            this.colTotalQualityCheckScore});
            this._gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsBehavior.ReadOnly = true;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "员工";
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.OptionsColumn.AllowEdit = false;
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 0;
            this.colEmployeeName.Width = 90;
            // 
            // colMastSortName
            // 
            this.colMastSortName.Caption = "工序大类";
            this.colMastSortName.FieldName = "MastSortName";
            this.colMastSortName.Name = "colMastSortName";
            this.colMastSortName.OptionsColumn.AllowEdit = false;
            this.colMastSortName.Visible = true;
            this.colMastSortName.VisibleIndex = 1;
            this.colMastSortName.Width = 110;
            // 
            // colAllStandardScore
            // 
            this.colAllStandardScore.Caption = "标准工分";
            this.colAllStandardScore.DisplayFormat.FormatString = "n2";
            this.colAllStandardScore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllStandardScore.FieldName = "AllStandardScore";
            this.colAllStandardScore.Name = "colAllStandardScore";
            this.colAllStandardScore.OptionsColumn.AllowEdit = false;
            this.colAllStandardScore.Visible = true;
            this.colAllStandardScore.VisibleIndex = 2;
            this.colAllStandardScore.Width = 90;
            // 
            // colAllRatioScore
            // 
            this.colAllRatioScore.Caption = "系数工分";
            this.colAllRatioScore.DisplayFormat.FormatString = "n2";
            this.colAllRatioScore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllRatioScore.FieldName = "AllRatioScore";
            this.colAllRatioScore.Name = "colAllRatioScore";
            this.colAllRatioScore.OptionsColumn.AllowEdit = false;
            this.colAllRatioScore.Visible = true;
            this.colAllRatioScore.VisibleIndex = 3;
            this.colAllRatioScore.Width = 90;
            // 
            // colAllStandardPrice
            // 
            this.colAllStandardPrice.Caption = "标准产值";
            this.colAllStandardPrice.DisplayFormat.FormatString = "c2";
            this.colAllStandardPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllStandardPrice.FieldName = "AllStandardPrice";
            this.colAllStandardPrice.Name = "colAllStandardPrice";
            this.colAllStandardPrice.OptionsColumn.AllowEdit = false;
            this.colAllStandardPrice.Visible = true;
            this.colAllStandardPrice.VisibleIndex = 4;
            this.colAllStandardPrice.Width = 90;
            // 
            // colAllRatioPrice
            // 
            this.colAllRatioPrice.Caption = "系数产值";
            this.colAllRatioPrice.DisplayFormat.FormatString = "c2";
            this.colAllRatioPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAllRatioPrice.FieldName = "AllRatioPrice";
            this.colAllRatioPrice.Name = "colAllRatioPrice";
            this.colAllRatioPrice.OptionsColumn.AllowEdit = false;
            this.colAllRatioPrice.Visible = true;
            this.colAllRatioPrice.VisibleIndex = 5;
            this.colAllRatioPrice.Width = 90;
            // 
            // colTotalQualityCheckScore
            // 
            this.colTotalQualityCheckScore.Caption = "质检分";
            this.colTotalQualityCheckScore.DisplayFormat.FormatString = "n2";
            this.colTotalQualityCheckScore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalQualityCheckScore.FieldName = "TotalQualityCheckScore";
            this.colTotalQualityCheckScore.Name = "colTotalQualityCheckScore";
            this.colTotalQualityCheckScore.OptionsColumn.AllowEdit = false;
            this.colTotalQualityCheckScore.Visible = true;
            this.colTotalQualityCheckScore.VisibleIndex = 6;
            this.colTotalQualityCheckScore.Width = 80;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this._collectButton);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 213);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(203, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // _navBarCtrl
            // 
            this._navBarCtrl.ActiveGroup = this._timeNavGroup;
            this._navBarCtrl.Controls.Add(this._timeNavGroupContainer);
            this._navBarCtrl.Controls.Add(this._explanationNavGroupContainer);
            this._navBarCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this._timeNavGroup,
            this._explanationNavGroup});
            this._navBarCtrl.Location = new System.Drawing.Point(3, 3);
            this._navBarCtrl.Name = "_navBarCtrl";
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 211;
            this._navBarCtrl.Size = new System.Drawing.Size(211, 638);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
            // 
            // _timeNavGroup
            // 
            this._timeNavGroup.Caption = "条件";
            this._timeNavGroup.ControlContainer = this._timeNavGroupContainer;
            this._timeNavGroup.Expanded = true;
            this._timeNavGroup.GroupClientHeight = 260;
            this._timeNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._timeNavGroup.Name = "_timeNavGroup";
            // 
            // _timeNavGroupContainer
            // 
            this._timeNavGroupContainer.Controls.Add(this._timeFilterPane);
            this._timeNavGroupContainer.Controls.Add(this.panelControl1);
            this._timeNavGroupContainer.Name = "_timeNavGroupContainer";
            this._timeNavGroupContainer.Size = new System.Drawing.Size(203, 253);
            this._timeNavGroupContainer.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "DeliveryDate";
            timeColumn1.Text = "交货时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(203, 213);
            this._timeFilterPane.TabIndex = 3;
            // 
            // _explanationNavGroupContainer
            // 
            this._explanationNavGroupContainer.Controls.Add(this.memoEdit1);
            this._explanationNavGroupContainer.Name = "_explanationNavGroupContainer";
            this._explanationNavGroupContainer.Padding = new System.Windows.Forms.Padding(0, 6, 0, 0);
            this._explanationNavGroupContainer.Size = new System.Drawing.Size(203, 193);
            this._explanationNavGroupContainer.TabIndex = 1;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.EditValue = "员工积分统计：\r\n统计意义：按交货时间统计已完成订单中，每位员工在各工序大类上所得的工分与产值。\r\n统计方式：按工序的工作量分配到员工；质检分记给质检人。加粗行为该员工的汇总。";
            this.memoEdit1.Location = new System.Drawing.Point(0, 6);
            this.memoEdit1.MenuManager = this._barManager;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.Size = new System.Drawing.Size(203, 187);
            this.memoEdit1.TabIndex = 0;
            // 
            // _explanationNavGroup
            // 
            this._explanationNavGroup.Caption = "说明";
            this._explanationNavGroup.ControlContainer = this._explanationNavGroupContainer;
            this._explanationNavGroup.Expanded = true;
            this._explanationNavGroup.GroupClientHeight = 200;
            this._explanationNavGroup.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this._explanationNavGroup.Name = "_explanationNavGroup";
            // 
            // _barManager
            // 
            this._barManager.DockControls.Add(this.barDockControlTop);
            this._barManager.DockControls.Add(this.barDockControlBottom);
            this._barManager.DockControls.Add(this.barDockControlLeft);
            this._barManager.DockControls.Add(this.barDockControlRight);
            this._barManager.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1093, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 644);
            this.barDockControlBottom.Size = new System.Drawing.Size(1093, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 644);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1093, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 644);
            // 
            // _splitContainer
            // 
            this._splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this._splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this._splitContainer.Location = new System.Drawing.Point(0, 0);
            this._splitContainer.Name = "_splitContainer";
            this._splitContainer.Panel1.Controls.Add(this._navBarCtrl);
            this._splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this._splitContainer.Panel1.Text = "Panel1";
            this._splitContainer.Panel2.Controls.Add(this._grid);
            this._splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
            this._splitContainer.Panel2.Text = "Panel2";
            this._splitContainer.Size = new System.Drawing.Size(1093, 644);
            this._splitContainer.SplitterPosition = 214;
            this._splitContainer.TabIndex = 3;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _gridPopupMenu
            // 
            this._gridPopupMenu.Manager = this._barManager;
            this._gridPopupMenu.Name = "_gridPopupMenu";
            // 
            // EmployeeSalaryFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "EmployeeSalaryFrame";
            this.Size = new System.Drawing.Size(1093, 644);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            this._timeNavGroupContainer.ResumeLayout(false);
            this._explanationNavGroupContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridPopupMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton _collectButton;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colMastSortName;
        private DevExpress.XtraGrid.Columns.GridColumn colAllStandardScore;
        private DevExpress.XtraGrid.Columns.GridColumn colAllRatioScore;
        private DevExpress.XtraGrid.Columns.GridColumn colAllStandardPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAllRatioPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQualityCheckScore;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupContainer;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _explanationNavGroupContainer;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraNavBar.NavBarGroup _explanationNavGroup;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraBars.PopupMenu _gridPopupMenu;
    }
}
