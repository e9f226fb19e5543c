/*
 * Shows per-customer order totals in a read-only grid for a time range picked in a side filter
 * pane. On load it restores the saved grid layout, sets the pane to its first time column and
 * today's range, and calls ReloadFrame. ReloadFrame builds a new CollectOrderByClient, runs
 * Collect, and binds the grid to LoadList for the pane's start and end times. Later filter changes
 * only call LoadList again on that same collector. The focused row, cast to CollectClient, is
 * handed to a separate form from the context menu item or from a double-click, and every later
 * layout change is written back with saveLayoutToXml.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid.Rows;

using TorneDex.Gui.Components;
using TorneDex.Util;
using TorneDex.Gui.FilterPanes;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// Customer ranking frame: totals per customer over the time range chosen in the filter pane,
    /// ranked by actual sales.
    /// </summary>
    public class CollectOrderByClientFrame : DevExpress.XtraEditors.XtraUserControl,TorneDex.Gui.Components.IReloadableFrame
    {
        /// <summary>
        /// Wired to ReloadFrame in the constructor, so a click rebuilds the collector rather than
        /// just refiltering.
        /// </summary>
        private SimpleButton _collectButton;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _outSourcedTaskItemHyperLinkEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup _timeNavGroup;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _timeNavGroupContainer;
        /// <summary>
        /// Supplies StartTime and EndTime to applyFilters; the column index and range set for it in
        /// InitializeComponent are replaced in the Load handler before the first collect.
        /// </summary>
        private TimeFilterPane _timeFilterPane;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraGrid.Columns.GridColumn colClientName;
        private DevExpress.XtraGrid.Columns.GridColumn colClientID;
        private DevExpress.XtraGrid.Columns.GridColumn colClientSort;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCount;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseTotalPrice;
        /// <summary>
        /// Also the sort key added in the constructor, so removing or renaming this column changes
        /// the ranking.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colUserTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOddTotal;

        /// <summary>
        /// Replaced by ReloadFrame; no statistics are collected until that first runs on load.
        /// </summary>
        private TorneDex.Core.CollectOrderByClient _collectOrderByClient = new TorneDex.Core.CollectOrderByClient();
        private DevExpress.XtraBars.PopupMenu _gridPopupMenu;
        private DevExpress.XtraBars.BarButtonItem _editDataCmd;
        private DevExpress.XtraBars.BarButtonItem _refreshCmd;
        private DevExpress.XtraBars.BarManager _barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer _explanationNavGroupContainer;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraNavBar.NavBarGroup _explanationNavGroup;
        /// <summary>
        /// The only link the designer puts in _gridPopupMenu; its ItemClick handler is also reached
        /// through a grid double-click.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem _clientGridAndChart;
        private DevExpress.XtraGrid.Columns.GridColumn colRealOrderConut;
        private DevExpress.XtraGrid.Columns.GridColumn colAveragePrice;

        public CollectOrderByClientFrame()
        {
            InitializeComponent();

            _collectButton.Click += new EventHandler(_collectButton_Click);

            // Descending sort on actual sales gives the ranking, so the row index shown in the
            // indicator reads as the rank.
            _gridView.SortInfo.Add(colUserTotalPrice , DevExpress.Data.ColumnSortOrder.Descending);
            _gridView.linkPopupMenu(_gridPopupMenu);
            _gridView.addExportToXlsAction(_gridPopupMenu);
            _gridView.DoubleClick += new EventHandler(_gridView_DoubleClick);
            _gridView.enableRowIndexInIndicator();


            _clientGridAndChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(_clientGridAndChart_ItemClick);

            // The constructor loads no data; the first ReloadFrame runs from the filter pane's
            // Load handler, which this_Load attaches.
            this.Load += new EventHandler(this_Load);
        }

        private void _clientGridAndChart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Null when no row is focused or the focused row is not a CollectClient.
            var row = _gridView.GetFocusedRow() as TorneDex.Core.CollectClient;
            // A new form is created on each click and is handed the focused row as it is.
            var form = new CoreForm.ClientColllectOrderForm();
            form.PerviewClientCollect(row);
        }


        void _gridView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the chart menu item, so both paths open the same view.
            _clientGridAndChart.PerformClick();
        }


        #region IReloadableFrame 成员

        /// <summary>
        /// Rebuilds the collector and runs Collect again. Filter changes only call LoadList on the
        /// existing collector, so a full re-collect happens only here.
        /// </summary>
        public void ReloadFrame()
        {
            // Replacing the collector means every later LoadList call works on the data from this
            // Collect call.
            _collectOrderByClient = new TorneDex.Core.CollectOrderByClient();
            _collectOrderByClient.Collect();

            // Binds at once with the pane's current range, so the grid shows the new data without
            // waiting for a filter change.
            applyFilters();
        }

        #endregion

        void this_Load(object sender, EventArgs e)
        {

            // The saved layout is restored before the Layout handler is attached, so the restore
            // is not saved straight back.
            _gridView.restoreLayoutFromXml();

            _gridView.Layout += new EventHandler(_gridView_Layout);
            // Because this handler is a lambda it cannot be detached later, and each time it runs
            // it resets the range to today and collects again, discarding whatever range was
            // chosen before.
            _timeFilterPane.Load += (o, a) => 
            {
                // Unhooked while the defaults are set so that changing the column and range does
                // not call applyFilters before any data is collected. Removing first also keeps
                // repeated Load events from adding the handler twice.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                // Index 0 selects the only time column added in InitializeComponent, the one with
                // field name Time.
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += new TimeFilterPane.FilterChangedEventHandler(_timeFilterPane_FilterChanged);
                // Collects once with the default range, after the handler is back.
                ReloadFrame();
            };
        }

        void _gridView_Layout(object sender, EventArgs e)
        {
            // Runs on each layout change of the view, so the stored XML follows the latest column
            // arrangement.
            _gridView.saveLayoutToXml();
        }

        void _collectButton_Click(object sender, EventArgs e)
        {
            this.ReloadFrame();
        }

        void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            // Reuses the current collector; a filter change never builds a new one or calls
            // Collect.
            applyFilters();
        }

        private void applyFilters()
        {
          
            // The bounds are passed to LoadList unchanged, so whatever range the pane reports is
            // what the grid shows.
            DateTime start= _timeFilterPane.StartTime;
            DateTime end = _timeFilterPane.EndTime;

            // Each filter change replaces the grid's data source with a new list.
            _grid.DataSource = _collectOrderByClient.LoadList(start, end);
        }

        #region 组件设计器生成的代码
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
            // The bar manager and popup menu were created with components as their container, so
            // they are disposed here along with it.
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
            FilterPanes.TimeFilterPane.TimeColumn timeColumn1 = new FilterPanes.TimeFilterPane.TimeColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectOrderByClientFrame));
            this._collectButton = new DevExpress.XtraEditors.SimpleButton();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientSort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOddTotal = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this._clientGridAndChart = new DevExpress.XtraBars.BarButtonItem();
            this._explanationNavGroup = new DevExpress.XtraNavBar.NavBarGroup();
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._gridPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colRealOrderConut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAveragePrice = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this._grid.Size = new System.Drawing.Size(865, 594);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClientName,
            this.colClientID,
            this.colClientSort,
            this.colOrderCount,
            this.colBaseTotalPrice,
            this.colUserTotalPrice,
            this.colRealTotalPrice,
            this.colOddTotal,
            this.colRealOrderConut,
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
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowFooter = true;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colClientName
            // 
            this.colClientName.Caption = "客户名称";
            this.colClientName.FieldName = "ClientName";
            this.colClientName.Name = "colClientName";
            this.colClientName.Visible = true;
            this.colClientName.VisibleIndex = 0;
            this.colClientName.Width = 243;
            // 
            // colClientID
            // 
            this.colClientID.Caption = "客户编号";
            this.colClientID.FieldName = "ClientId";
            this.colClientID.Name = "colClientID";
            this.colClientID.Visible = true;
            this.colClientID.VisibleIndex = 1;
            this.colClientID.Width = 149;
            // 
            // colClientSort
            // 
            this.colClientSort.Caption = "客户分类";
            this.colClientSort.FieldName = "ClientSort";
            this.colClientSort.Name = "colClientSort";
            this.colClientSort.Visible = true;
            this.colClientSort.VisibleIndex = 2;
            this.colClientSort.Width = 124;
            // 
            // colOrderCount
            // 
            this.colOrderCount.Caption = "订单总数";
            this.colOrderCount.FieldName = "OrderCount";
            this.colOrderCount.Name = "colOrderCount";
            this.colOrderCount.OptionsColumn.ReadOnly = true;
            this.colOrderCount.Visible = true;
            this.colOrderCount.VisibleIndex = 3;
            // 
            // colBaseTotalPrice
            // 
            this.colBaseTotalPrice.Caption = "标售";
            this.colBaseTotalPrice.DisplayFormat.FormatString = "c2";
            this.colBaseTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseTotalPrice.FieldName = "BaseTotalPrice";
            this.colBaseTotalPrice.Name = "colBaseTotalPrice";
            this.colBaseTotalPrice.OptionsColumn.ReadOnly = true;
            this.colBaseTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseTotalPrice", "{0:c2}")});
            this.colBaseTotalPrice.Visible = true;
            this.colBaseTotalPrice.VisibleIndex = 4;
            // 
            // colUserTotalPrice
            // 
            this.colUserTotalPrice.Caption = "实售";
            this.colUserTotalPrice.DisplayFormat.FormatString = "c2";
            this.colUserTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUserTotalPrice.FieldName = "UserTotalPrice";
            this.colUserTotalPrice.Name = "colUserTotalPrice";
            this.colUserTotalPrice.OptionsColumn.ReadOnly = true;
            this.colUserTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UserTotalPrice", "{0:c2}")});
            this.colUserTotalPrice.Visible = true;
            this.colUserTotalPrice.VisibleIndex = 5;
            // 
            // colRealTotalPrice
            // 
            this.colRealTotalPrice.Caption = "实收";
            this.colRealTotalPrice.DisplayFormat.FormatString = "c2";
            this.colRealTotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRealTotalPrice.FieldName = "RealTotalPrice";
            this.colRealTotalPrice.Name = "colRealTotalPrice";
            this.colRealTotalPrice.OptionsColumn.ReadOnly = true;
            this.colRealTotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealTotalPrice", "{0:c2}")});
            this.colRealTotalPrice.Visible = true;
            this.colRealTotalPrice.VisibleIndex = 6;
            // 
            // colOddTotal
            // 
            this.colOddTotal.Caption = "抹零";
            this.colOddTotal.DisplayFormat.FormatString = "c2";
            this.colOddTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOddTotal.FieldName = "OddTotal";
            this.colOddTotal.Name = "colOddTotal";
            this.colOddTotal.OptionsColumn.ReadOnly = true;
            this.colOddTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OddTotal", "{0:c2}")});
            this.colOddTotal.Visible = true;
            this.colOddTotal.VisibleIndex = 7;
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
            this._navBarCtrl.Size = new System.Drawing.Size(211, 602);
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
            timeColumn1.FieldName = "Time";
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
            this.memoEdit1.EditValue = "客户排行统计：\r\n统计意义：统计客户的消费总额。\r\n统计方式：客户所有已完成订单的总金额\r\n需要注意：\r\n" +
                "1.记账单审核后，不论是否结算，金额都会统计。\r\n2.如果订单没有完成，即使有现金收入，也不会统计。";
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
            this._refreshCmd,
            this._clientGridAndChart});
            this._barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1091, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 608);
            this.barDockControlBottom.Size = new System.Drawing.Size(1091, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 608);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1091, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 608);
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
            // _clientGridAndChart
            // 
            this._clientGridAndChart.Caption = "图表分析";
            this._clientGridAndChart.Id = 2;
            this._clientGridAndChart.Name = "_clientGridAndChart";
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
            this._splitContainer.Size = new System.Drawing.Size(1091, 608);
            this._splitContainer.SplitterPosition = 214;
            this._splitContainer.TabIndex = 3;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _gridPopupMenu
            // 
            this._gridPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this._clientGridAndChart)});
            this._gridPopupMenu.Manager = this._barManager;
            this._gridPopupMenu.Name = "_gridPopupMenu";
            // 
            // colRealOrderConut
            // 
            this.colRealOrderConut.Caption = "有效订单";
            this.colRealOrderConut.FieldName = "RealOrderConut";
            this.colRealOrderConut.Name = "colRealOrderConut";
            this.colRealOrderConut.Visible = true;
            this.colRealOrderConut.VisibleIndex = 8;
            // 
            // colAveragePrice
            // 
            this.colAveragePrice.Caption = "订单均价";
            this.colAveragePrice.DisplayFormat.FormatString = "c2";
            this.colAveragePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAveragePrice.FieldName = "AveragePrice";
            this.colAveragePrice.Name = "colAveragePrice";
            this.colAveragePrice.Visible = true;
            this.colAveragePrice.VisibleIndex = 9;
            // 
            // CollectOrderByClientFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CollectOrderByClientFrame";
            this.Size = new System.Drawing.Size(1091, 608);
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


        #endregion
    }
}
