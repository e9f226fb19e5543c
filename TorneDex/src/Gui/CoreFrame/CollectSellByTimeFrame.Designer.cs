namespace TorneDex.Gui.CoreFrame
{
    partial class CollectSellByTimeFrame
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectSellByTimeFrame));
            this._collectButton = new DevExpress.XtraEditors.SimpleButton();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMastSortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStarndardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessConsum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPriceRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAveragePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._outSourcedTaskItemHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this._timeNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._timeNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this._explanationNavGroupContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this._barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._editDataCmd = new DevExpress.XtraBars.BarButtonItem();
            this._refreshCmd = new DevExpress.XtraBars.BarButtonItem();
            this._explanationNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._outSourcedTaskItemHyperLinkEdit)).BeginInit();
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
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._outSourcedTaskItemHyperLinkEdit});
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(867, 630);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMastSortName,
            this.colStarndardID,
            this.colProcessName,
            this.colTotalPrice,
            this.colProcessConsum,
            this.colTotalPriceRatio,
            this.colAveragePrice});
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
            this._gridView.OptionsView.AllowCellMerge = true;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMastSortName
            // 
            this.colMastSortName.Caption = "主项";
            this.colMastSortName.FieldName = "MastSortName";
            this.colMastSortName.Name = "colMastSortName";
            this.colMastSortName.OptionsColumn.AllowEdit = false;
            this.colMastSortName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colMastSortName.Visible = true;
            this.colMastSortName.VisibleIndex = 0;
            this.colMastSortName.Width = 146;
            // 
            // colStarndardID
            // 
            this.colStarndardID.FieldName = "StandardId";
            this.colStarndardID.Name = "colStarndardID";
            this.colStarndardID.OptionsColumn.AllowEdit = false;
            this.colStarndardID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProcessName
            // 
            this.colProcessName.Caption = "工序名称";
            this.colProcessName.FieldName = "ProcessName";
            this.colProcessName.Name = "colProcessName";
            this.colProcessName.OptionsColumn.AllowEdit = false;
            this.colProcessName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProcessName.Visible = true;
            this.colProcessName.VisibleIndex = 1;
            this.colProcessName.Width = 273;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.Caption = "总价";
            this.colTotalPrice.DisplayFormat.FormatString = "c2";
            this.colTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.OptionsColumn.AllowEdit = false;
            this.colTotalPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 2;
            this.colTotalPrice.Width = 130;
            // 
            // colProcessConsum
            // 
            this.colProcessConsum.Caption = "数量";
            this.colProcessConsum.DisplayFormat.FormatString = "n2";
            this.colProcessConsum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProcessConsum.FieldName = "ProcessConsume";
            this.colProcessConsum.Name = "colProcessConsum";
            this.colProcessConsum.OptionsColumn.AllowEdit = false;
            this.colProcessConsum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProcessConsum.Visible = true;
            this.colProcessConsum.VisibleIndex = 3;
            this.colProcessConsum.Width = 132;
            // 
            // colTotalPriceRatio
            // 
            this.colTotalPriceRatio.Caption = "比例";
            this.colTotalPriceRatio.FieldName = "TotalPriceRatio";
            this.colTotalPriceRatio.Name = "colTotalPriceRatio";
            this.colTotalPriceRatio.Visible = true;
            this.colTotalPriceRatio.VisibleIndex = 4;
            this.colTotalPriceRatio.Width = 126;
            // 
            // colAveragePrice
            // 
            this.colAveragePrice.Caption = "均价";
            this.colAveragePrice.DisplayFormat.FormatString = "c2";
            this.colAveragePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAveragePrice.FieldName = "AveragePrice";
            this.colAveragePrice.Name = "colAveragePrice";
            this.colAveragePrice.OptionsColumn.AllowEdit = false;
            this.colAveragePrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAveragePrice.Visible = true;
            this.colAveragePrice.VisibleIndex = 5;
            this.colAveragePrice.Width = 114;
            // 
            // _outSourcedTaskItemHyperLinkEdit
            // 
            this._outSourcedTaskItemHyperLinkEdit.AutoHeight = false;
            this._outSourcedTaskItemHyperLinkEdit.Name = "_outSourcedTaskItemHyperLinkEdit";
            this._outSourcedTaskItemHyperLinkEdit.SingleClick = true;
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
            timeColumn1.FieldName = "SignedDate";
            timeColumn1.Text = "订单开单时间";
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
            this.memoEdit1.EditValue = "经营情况统计：\r\n统计意义：分析各类产品所占的销售份额。\r\n统计方式：按订单中工序的价格统计。\r\n需要注意：由于订单会有抹零或废单（废单的内容不做统计）的情况出现，所以此表所统计的总金额与实际收入会有出入，不作为收入参考。";
            this.memoEdit1.Location = new System.Drawing.Point(0, 6);
            this.memoEdit1.MenuManager = this._barManager;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEdit1.Size = new System.Drawing.Size(203, 187);
            this.memoEdit1.TabIndex = 0;
            // 
            // _barManager
            // 
            this._barManager.DockControls.Add(this.barDockControlTop);
            this._barManager.DockControls.Add(this.barDockControlBottom);
            this._barManager.DockControls.Add(this.barDockControlLeft);
            this._barManager.DockControls.Add(this.barDockControlRight);
            this._barManager.Form = this;
            this._barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._editDataCmd,
            this._refreshCmd});
            this._barManager.MaxItemId = 2;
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
            // _editDataCmd
            // 
            this._editDataCmd.Caption = "编辑 (&E)";
            this._editDataCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_editDataCmd.Glyph")));
            this._editDataCmd.Id = 0;
            this._editDataCmd.Name = "_editDataCmd";
            // 
            // _refreshCmd
            // 
            this._refreshCmd.Caption = "刷新 (&R)";
            this._refreshCmd.Glyph = ((System.Drawing.Image)(resources.GetObject("_refreshCmd.Glyph")));
            this._refreshCmd.Id = 1;
            this._refreshCmd.Name = "_refreshCmd";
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
            // CollectSellByTimeFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CollectSellByTimeFrame";
            this.Size = new System.Drawing.Size(1093, 644);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._outSourcedTaskItemHyperLinkEdit)).EndInit();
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
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _outSourcedTaskItemHyperLinkEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupContainer;
        private TorneDex.Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraGrid.Columns.GridColumn colMastSortName;
        private DevExpress.XtraGrid.Columns.GridColumn colStarndardID;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessConsum;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem _editDataCmd;
        private DevExpress.XtraBars.BarButtonItem _refreshCmd;
        private DevExpress.XtraBars.PopupMenu _gridPopupMenu;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _explanationNavGroupContainer;
        private DevExpress.XtraNavBar.NavBarGroup _explanationNavGroup;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPriceRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colAveragePrice;
    }
}
