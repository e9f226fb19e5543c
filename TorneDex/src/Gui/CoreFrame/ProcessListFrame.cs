/*
 * A user control that lists finished process records from the shared database in a read-only grid,
 * with a side navigation bar that filters the grid by who handles each process. On Load it
 * restores the saved grid layout, starts saving later layout changes, loads the data and
 * subscribes to database change events. ReloadFrame rebinds the grid, refreshes the counts in the
 * four navigation captions, and attaches the navigation click handler once. A database change that
 * touches "process" reloads at once if the hosting tab is in front. Otherwise _isDataChanged holds
 * the reload until that tab page is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDor.Core;
using TorneDex.Database;
using TorneDex.Util;
using TorneDex.Gui.Components;
using GalvaDor.Util;
using DevExpress.XtraTab;
using EvmeZa;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// Other code can call the public ReloadFrame through IReloadableFrame, and it may be called
    /// many times.
    /// </summary>
    public class ProcessListFrame : DevExpress.XtraEditors.XtraUserControl, IReloadableFrame
    {
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem _listProcessesAssignedToCurrentEmployeeNavItem;
        private DevExpress.XtraNavBar.NavBarItem _listAssignedProcessesNavItem;
        private DevExpress.XtraNavBar.NavBarItem _listUnassignedProcessesNavItem;
        private DevExpress.XtraNavBar.NavBarItem _listAllNavItem;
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

        /// <summary>
        /// Shared database instance taken when the control is constructed; this_Load subscribes to
        /// its Changed event, and Dispose removes that handler so the shared instance stops calling
        /// into a disposed control.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;
        /// <summary>
        /// Records named subscriptions so ReloadFrame can attach the navigation handler only on its
        /// first run.
        /// </summary>
        private readonly EventUniqueSubscriptionController _eventController = new EventUniqueSubscriptionController();

        public ProcessListFrame()
        {
            InitializeComponent();

            _gridView.enableRowIndexInIndicator();

            // Loading waits for Load because this_Load needs Parent, which is the hosting tab
            // page.
            this.Load += this_Load;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Removing a handler that was never added does nothing in C#, so this is harmless
                // if Load never ran.
                _db.Changed -= _db_Changed;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the split container, with the navigation bar on the left and the grid on the
        /// right, and the grid's 19 columns; BeginInit/EndInit and Suspend/ResumeLayout hold back
        /// layout until all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            this._splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this._navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this._listAllNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this._listProcessesAssignedToCurrentEmployeeNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this._listAssignedProcessesNavItem = new DevExpress.XtraNavBar.NavBarItem();
            this._listUnassignedProcessesNavItem = new DevExpress.XtraNavBar.NavBarItem();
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
            this._splitContainer.TabIndex = 2;
            this._splitContainer.Text = "splitContainerControl1";
            // 
            // _navBar
            // 
            this._navBar.ActiveGroup = this.navBarGroup1;
            this._navBar.AllowSelectedLink = true;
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
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "工序";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this._listAllNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._listProcessesAssignedToCurrentEmployeeNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._listAssignedProcessesNavItem),
            new DevExpress.XtraNavBar.NavBarItemLink(this._listUnassignedProcessesNavItem)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SelectedLinkIndex = 0;
            // 
            // _listAllNavItem
            // 
            this._listAllNavItem.Caption = "全部";
            this._listAllNavItem.Name = "_listAllNavItem";
            // 
            // _listProcessesAssignedToCurrentEmployeeNavItem
            // 
            this._listProcessesAssignedToCurrentEmployeeNavItem.Appearance.ForeColor = System.Drawing.Color.Tomato;
            this._listProcessesAssignedToCurrentEmployeeNavItem.Appearance.Options.UseForeColor = true;
            this._listProcessesAssignedToCurrentEmployeeNavItem.Caption = "当前责任工序";
            this._listProcessesAssignedToCurrentEmployeeNavItem.Name = "_listProcessesAssignedToCurrentEmployeeNavItem";
            // 
            // _listAssignedProcessesNavItem
            // 
            this._listAssignedProcessesNavItem.Caption = "已安排工序";
            this._listAssignedProcessesNavItem.Name = "_listAssignedProcessesNavItem";
            // 
            // _listUnassignedProcessesNavItem
            // 
            this._listUnassignedProcessesNavItem.Appearance.ForeColor = System.Drawing.Color.Red;
            this._listUnassignedProcessesNavItem.Appearance.Options.UseForeColor = true;
            this._listUnassignedProcessesNavItem.Caption = "未安排工序";
            this._listUnassignedProcessesNavItem.Name = "_listUnassignedProcessesNavItem";
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 5);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.ShowOnlyPredefinedDetails = true;
            this._grid.Size = new System.Drawing.Size(612, 460);
            this._grid.TabIndex = 2;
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
            // ProcessListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._splitContainer);
            this.Name = "ProcessListFrame";
            this.Size = new System.Drawing.Size(822, 470);
            ((System.ComponentModel.ISupportInitialize)(this._splitContainer)).EndInit();
            this._splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._navBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            this.ResumeLayout(false);
        }

        public void ReloadFrame()
        {
            // Only steps whose State is "完成" are listed, and all counts below come from this same
            // list.
            var processes = _db.LoadProcesses().Where(process => process.State.Equals("完成")).ToList();

            // The columns read their values from each object's property named in FieldName.
            _grid.DataSource = processes;

            // Runs after the data source is set so widths fit the new rows.
            _gridView.bestFitColumns();

            _listAllNavItem.Caption = string.Format("全部 ({0})", processes.Count);
            // Null and empty HandledBy both count as unassigned.
            _listUnassignedProcessesNavItem.Caption = string.Format("未安排工序 ({0})", processes.Count(p => string.IsNullOrEmpty(p.HandledBy)));
            // Assigned plus unassigned always equals the "全部" count, because the two tests are
            // exact opposites.
            _listAssignedProcessesNavItem.Caption = string.Format("已安排工序 ({0})", processes.Count(p => !string.IsNullOrEmpty(p.HandledBy)));
            // Exact string match against the signed-in name as it is at reload time.
            _listProcessesAssignedToCurrentEmployeeNavItem.Caption = string.Format("当前责任工序 ({0})",
                processes.Count(p => p.HandledBy == LoginInfo.Instance.Name));

            // ReloadFrame runs on load and on every data change, so this guard keeps the
            // LinkClicked handler attached once; without it each reload would add another handler.
            if (!_eventController.isEventSubscribed("_navBar.LinkClicked"))
            {
                _eventController.setEventSubscribed("_navBar.LinkClicked");

                // The navigation filters only change the grid view's filter; the bound list stays
                // the same until the next ReloadFrame.
                _navBar.LinkClicked += (sender, e) =>
                {
                    // The "全部" item only clears the filter, so every row in the list shows again.
                    if (e.Link.Item == _listAllNavItem)
                    {
                        _gridView.ActiveFilter.Clear();
                    }

                    if (e.Link.Item == _listUnassignedProcessesNavItem)
                    {
                        // Each branch clears first, so only one side-panel filter is active at a
                        // time.
                        _gridView.ActiveFilter.Clear();
                        // In this expression the empty string is the literal ''.
                        var filterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[HandledBy] = ''", "");
                        _gridView.ActiveFilter.Add(_colState, filterInfo);
                    }

                    if (e.Link.Item == _listAssignedProcessesNavItem)
                    {
                        _gridView.ActiveFilter.Clear();
                        var filterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[HandledBy] <> ''", "");
                        _gridView.ActiveFilter.Add(_colState, filterInfo);
                    }

                    if (e.Link.Item == _listProcessesAssignedToCurrentEmployeeNavItem)
                    {
                        _gridView.ActiveFilter.Clear();
                        // Single quotes are doubled so the name stays one string literal inside
                        // the filter expression; a null name is treated as an empty string.
                        var currentName = (LoginInfo.Instance.Name ?? string.Empty).Replace("'", "''");
                        var filterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(string.Format("[HandledBy] = '{0}'", currentName), "");
                        _gridView.ActiveFilter.Add(_colState, filterInfo);
                    }
                };
            }
        }

        private void this_Load(object sender, EventArgs e)
        {
            // Restores the column layout that _gridView_Layout saved earlier.
            _gridView.restoreLayoutFromXml();
            // Layout is hooked only after the saved layout is restored; every later layout change
            // is written back.
            _gridView.Layout += _gridView_Layout;

            // The first reload runs before Changed is subscribed, so a change event cannot arrive
            // before the grid has data.
            ReloadFrame();
            _db.Changed += _db_Changed;

            // Parent is only set by Load time. This assumes the frame sits directly in an
            // XtraTabPage inside an XtraTabControl; any other host makes the casts throw.
            var currentTabPage = (XtraTabPage)Parent;
            var tabControl = (XtraTabControl)currentTabPage.Parent;
            // Hooked once per Load, and the lambda captures currentTabPage. Trace: a "process"
            // change arrives while another tab is in front, so the flag is set and nothing
            // reloads; the user then selects this tab, so args.Page equals currentTabPage and the
            // grid reloads.
            tabControl.SelectedPageChanged += (obj, args) =>
            {
                // Selecting a different tab leaves the flag set, so the reload stays pending.
                bool currentTabActivated = args.Page == currentTabPage;
                // A change that arrived while the tab was hidden is applied when the tab is
                // selected again.
                if (_isDataChanged)
                {
                    if (currentTabActivated)
                    {
                        ReloadFrame();
                        _isDataChanged = false;
                    }
                }
            };
        }

        private void _gridView_Layout(object sender, EventArgs e)
        {
            // Runs on every Layout event, including width changes made by bestFitColumns in
            // ReloadFrame, so the saved layout follows the latest widths.
            _gridView.saveLayoutToXml();
        }

        private void _db_Changed(EvmeZa.DbChangeMap changes)
        {
            // The flag stays set until a reload clears it, so a later change that does not touch
            // "process" still triggers the pending reload.
            _isDataChanged = _isDataChanged || changes.Contains("process");
            // Uses the same tab-page cast as this_Load, so the control must still be hosted in an
            // XtraTabPage when a change arrives.
            bool curFrameVisible = ((XtraTabPage)Parent).isForeground();
            if (_isDataChanged)
            {
                // When the tab is hidden, the reload waits for the tab to be selected.
                if (curFrameVisible)
                {
                    ReloadFrame();
                    _isDataChanged = false;
                }
            }

        }

        /// <summary>
        /// Shared by _db_Changed and the tab-selection handler; true means a process change has
        /// happened that the grid does not yet show.
        /// </summary>
        private bool _isDataChanged;
    }
}
