namespace TorneDex.Gui.CoreFrame
{
    partial class ClientConsumeCollectFrame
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new TorneDex.Gui.FilterPanes.TimeFilterPane.TimeColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientConsumeCollectFrame));
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this._collectButton = new DevExpress.XtraEditors.SimpleButton();
            this._timeFilterPane = new TorneDex.Gui.FilterPanes.TimeFilterPane();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this._navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            this._querySplitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gridLayout = new DevExpress.XtraLayout.LayoutControl();
            this._clientEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colMastSortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colProcessConsume = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colAveragePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colTotalPriceRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colOrderIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this._gridLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this._barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this._reloadGridView = new DevExpress.XtraBars.BarButtonItem();
            this._gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).BeginInit();
            this._navBarCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._querySplitContainer)).BeginInit();
            this._querySplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).BeginInit();
            this._gridLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOrderIdEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this._collectButton);
            this.navBarGroupControlContainer2.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(227, 250);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // _collectButton
            // 
            this._collectButton.Dock = System.Windows.Forms.DockStyle.Top;
            this._collectButton.Location = new System.Drawing.Point(0, 216);
            this._collectButton.Name = "_collectButton";
            this._collectButton.Size = new System.Drawing.Size(227, 33);
            this._collectButton.TabIndex = 1;
            this._collectButton.Text = "重置统计";
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.今天;
            this._timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "SignedDate";
            timeColumn1.Text = "订单开单时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = System.Windows.Forms.DockStyle.Top;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new System.Drawing.Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new System.Drawing.Size(227, 216);
            this._timeFilterPane.TabIndex = 0;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "时间";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 257;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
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
            this._navBarCtrl.OptionsNavPane.ExpandedWidth = 235;
            this._navBarCtrl.Size = new System.Drawing.Size(235, 508);
            this._navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.SmallButtons;
            this._navBarCtrl.TabIndex = 0;
            this._navBarCtrl.Text = "navBarControl1";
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
            this._querySplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(0, 7, 7, 7);
            this._querySplitContainer.Panel2.Text = "Panel2";
            this._querySplitContainer.Size = new System.Drawing.Size(856, 514);
            this._querySplitContainer.SplitterPosition = 238;
            this._querySplitContainer.TabIndex = 5;
            this._querySplitContainer.Text = "splitContainerControl1";
            // 
            // _gridLayout
            // 
            this._gridLayout.AllowCustomizationMenu = false;
            this._gridLayout.Controls.Add(this._clientEdit);
            this._gridLayout.Controls.Add(this._grid);
            this._gridLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this._gridLayout.Location = new System.Drawing.Point(0, 7);
            this._gridLayout.Name = "_gridLayout";
            this._gridLayout.Root = this.layoutControlGroup1;
            this._gridLayout.Size = new System.Drawing.Size(606, 500);
            this._gridLayout.TabIndex = 1;
            this._gridLayout.Text = "layoutControl1";
            // 
            // _clientEdit
            // 
            this._clientEdit.Location = new System.Drawing.Point(56, 5);
            this._clientEdit.Name = "_clientEdit";
            this._clientEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this._clientEdit.Size = new System.Drawing.Size(545, 20);
            this._clientEdit.StyleController = this._gridLayout;
            this._clientEdit.TabIndex = 4;
            // 
            // _grid
            // 
            this._grid.Location = new System.Drawing.Point(2, 32);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this._colOrderIdEdit});
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(602, 466);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colMastSortName,
            this._colProcessName,
            this._colTotalPrice,
            this._colProcessConsume,
            this._colAveragePrice,
            this._colTotalPriceRatio});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._gridView.OptionsView.AllowCellMerge = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colMastSortName
            // 
            this._colMastSortName.Caption = "主项";
            this._colMastSortName.FieldName = "MastSortName";
            this._colMastSortName.Name = "_colMastSortName";
            this._colMastSortName.OptionsColumn.AllowEdit = false;
            this._colMastSortName.OptionsColumn.AllowFocus = false;
            this._colMastSortName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this._colMastSortName.OptionsColumn.AllowMove = false;
            this._colMastSortName.OptionsColumn.ReadOnly = true;
            this._colMastSortName.Visible = true;
            this._colMastSortName.VisibleIndex = 0;
            this._colMastSortName.Width = 110;
            // 
            // _colProcessName
            // 
            this._colProcessName.Caption = "工序名称";
            this._colProcessName.FieldName = "ProcessName";
            this._colProcessName.Name = "_colProcessName";
            this._colProcessName.OptionsColumn.AllowEdit = false;
            this._colProcessName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this._colProcessName.OptionsColumn.ReadOnly = true;
            this._colProcessName.Visible = true;
            this._colProcessName.VisibleIndex = 1;
            this._colProcessName.Width = 242;
            // 
            // _colTotalPrice
            // 
            this._colTotalPrice.Caption = "总价";
            this._colTotalPrice.FieldName = "TotalPrice";
            this._colTotalPrice.Name = "_colTotalPrice";
            this._colTotalPrice.OptionsColumn.AllowEdit = false;
            this._colTotalPrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this._colTotalPrice.OptionsColumn.ReadOnly = true;
            this._colTotalPrice.Visible = true;
            this._colTotalPrice.VisibleIndex = 2;
            this._colTotalPrice.Width = 240;
            // 
            // _colProcessConsume
            // 
            this._colProcessConsume.Caption = "数量";
            this._colProcessConsume.FieldName = "ProcessConsume";
            this._colProcessConsume.Name = "_colProcessConsume";
            this._colProcessConsume.OptionsColumn.AllowEdit = false;
            this._colProcessConsume.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this._colProcessConsume.OptionsColumn.ReadOnly = true;
            this._colProcessConsume.Visible = true;
            this._colProcessConsume.VisibleIndex = 3;
            this._colProcessConsume.Width = 216;
            // 
            // _colAveragePrice
            // 
            this._colAveragePrice.Caption = "平均价";
            this._colAveragePrice.DisplayFormat.FormatString = "c2";
            this._colAveragePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colAveragePrice.FieldName = "AveragePrice";
            this._colAveragePrice.Name = "_colAveragePrice";
            this._colAveragePrice.OptionsColumn.AllowEdit = false;
            this._colAveragePrice.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this._colAveragePrice.OptionsColumn.ReadOnly = true;
            this._colAveragePrice.Visible = true;
            this._colAveragePrice.VisibleIndex = 4;
            this._colAveragePrice.Width = 89;
            // 
            // _colTotalPriceRatio
            // 
            this._colTotalPriceRatio.Caption = "比例";
            this._colTotalPriceRatio.FieldName = "TotalPriceRatio";
            this._colTotalPriceRatio.Name = "_colTotalPriceRatio";
            this._colTotalPriceRatio.OptionsColumn.AllowEdit = false;
            this._colTotalPriceRatio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this._colTotalPriceRatio.OptionsColumn.ReadOnly = true;
            this._colTotalPriceRatio.Visible = true;
            this._colTotalPriceRatio.VisibleIndex = 5;
            this._colTotalPriceRatio.Width = 96;
            // 
            // _colOrderIdEdit
            // 
            this._colOrderIdEdit.AutoHeight = false;
            this._colOrderIdEdit.Name = "_colOrderIdEdit";
            this._colOrderIdEdit.SingleClick = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._gridLayoutItem,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(606, 500);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _gridLayoutItem
            // 
            this._gridLayoutItem.Control = this._grid;
            this._gridLayoutItem.CustomizationFormText = "现收单列表";
            this._gridLayoutItem.Location = new System.Drawing.Point(0, 30);
            this._gridLayoutItem.Name = "_gridLayoutItem";
            this._gridLayoutItem.Size = new System.Drawing.Size(606, 470);
            this._gridLayoutItem.Text = "现收单列表";
            this._gridLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            this._gridLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            this._gridLayoutItem.TextToControlDistance = 0;
            this._gridLayoutItem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this._clientEdit;
            this.layoutControlItem1.CustomizationFormText = "当前客户";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(606, 30);
            this.layoutControlItem1.Text = "当前客户";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // _barManager
            // 
            this._barManager.DockControls.Add(this.barDockControlTop);
            this._barManager.DockControls.Add(this.barDockControlBottom);
            this._barManager.DockControls.Add(this.barDockControlLeft);
            this._barManager.DockControls.Add(this.barDockControlRight);
            this._barManager.Form = this;
            this._barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._reloadGridView});
            this._barManager.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(856, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 514);
            this.barDockControlBottom.Size = new System.Drawing.Size(856, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 514);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(856, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 514);
            // 
            // _reloadGridView
            // 
            this._reloadGridView.Caption = "刷新 (&R)";
            this._reloadGridView.Glyph = ((System.Drawing.Image)(resources.GetObject("_reloadGridView.Glyph")));
            this._reloadGridView.Id = 1;
            this._reloadGridView.Name = "_reloadGridView";
            // 
            // _gridPopupMenu
            // 
            this._gridPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._reloadGridView)});
            this._gridPopupMenu.Manager = this._barManager;
            this._gridPopupMenu.Name = "_gridPopupMenu";
            // 
            // ClientConsumeCollectFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._querySplitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ClientConsumeCollectFrame";
            this.Size = new System.Drawing.Size(856, 514);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBarCtrl)).EndInit();
            this._navBarCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._querySplitContainer)).EndInit();
            this._querySplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._gridLayout)).EndInit();
            this._gridLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._clientEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._colOrderIdEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridPopupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraEditors.SplitContainerControl _querySplitContainer;
        private DevExpress.XtraLayout.LayoutControl _gridLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PopupContainerEdit _clientEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOrderIdEdit;
        private DevExpress.XtraLayout.LayoutControlItem _gridLayoutItem;
        private Gui.FilterPanes.TimeFilterPane _timeFilterPane;
        private DevExpress.XtraEditors.SimpleButton _collectButton;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem _reloadGridView;
        private DevExpress.XtraBars.PopupMenu _gridPopupMenu;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colMastSortName;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessName;
        private DevExpress.XtraGrid.Columns.GridColumn _colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colProcessConsume;
        private DevExpress.XtraGrid.Columns.GridColumn _colAveragePrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colTotalPriceRatio;
    }
}
