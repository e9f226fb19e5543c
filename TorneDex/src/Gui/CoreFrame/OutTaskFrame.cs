/*
 * Shows one page of outsourced tasks in a grid, filtered by a date pane on the left. A filter
 * change, a paging toolbar request or the row menu calls ReloadFrame. BeginReloadFrame then
 * fetches a page into _ostList using the pane's criteria and the toolbar's Paging, and
 * EndReloadFrame binds that list to the grid. Changes reported for the out_sourced_task table come
 * through PartialReload, which edits _ostList in place instead of fetching the page again. The row
 * menu and the order hyperlink column open edit forms for the focused task or its order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TorneDex.Gui.Components;
using DevExpress.XtraBars;
using System.Windows.Forms;
using TorneDex.Gui.CoreForm;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;
using GalvaDor.Core;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using EvmeZa;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// Displays outsourced tasks in a grid.
    /// </summary>
    public class OutTaskFrame : AsyncReloadableDataFrame
    {
        private IContainer components;

        #region Declare Control Variables

        private DevExpress.XtraEditors.SplitContainerControl _splitContainer;
        private DevExpress.XtraNavBar.NavBarControl _navBarCtrl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraGrid.GridControl _grid;
        private MyGridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colId;
        private DevExpress.XtraGrid.Columns.GridColumn _colOrder;
        private DevExpress.XtraGrid.Columns.GridColumn _colClient;
        private DevExpress.XtraGrid.Columns.GridColumn _colContact;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn _colSignedBy;
        private DevExpress.XtraGrid.Columns.GridColumn _colSignedDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn _colIsFinished;
        private DevExpress.XtraGrid.Columns.GridColumn _colRemark;
        private TimeFilterPane _timeFilterPane;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit _colOrderEdit;
        private DevExpress.XtraLayout.LayoutControl _gridLayout;
        private DevExpress.XtraEditors.LabelControl _demoHintLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem _demoHintLabelItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private GalvaDor.Components.PagingToolbar _pagingToolbar;
        private DevExpress.XtraLayout.LayoutControlItem _pagingToolbarItem;

        /// <summary>
        /// The current page of tasks. BeginReloadFrame replaces it, EndReloadFrame makes it the
        /// grid's data source, and PartialReload inserts and removes rows in it directly.
        /// </summary>
        OutSourcedTaskCollection _ostList = new OutSourcedTaskCollection();

        #endregion Declare Control Variables

        #region Initializations

        /// <summary>
        /// Constructor of the frame.
        /// </summary>
        public OutTaskFrame()
        {
            // Required by designer support
            InitializeComponent();

            // Hook up the row menu event handler
            _gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
            // Edit opens the focused task, and Reload fetches the whole page again.
            _gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
            _colOrderEdit.OpenLink += _colOrderEdit_OpenLink;

            // Paging is set here because the designer leaves it null and every load reads it.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            // The toolbar's reload request goes straight to ReloadFrame, which reads the same
            // Paging object, so a page change is applied on the next fetch.
            _pagingToolbar.RequestReload += ReloadFrame;

            // Filter events are detached while the pane is set up, so setting the entity type,
            // column and range does not start a reload each time. A single reload follows once
            // setup is done. Detaching before attaching also keeps the handler from being added
            // twice.
            _timeFilterPane.Load += (sender, e) => {
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(OutSourcedTask);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.全部;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;

                ReloadFrame();
            };

            // this_Load restores the saved grid layout and adjusts the layout items once the frame
            // is shown.
            Load += this_Load;
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are disposed only on an explicit dispose and not during
            // finalization. The base class is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter pane gets two time columns, SignedDate and DeliveryDate, whose field names
        /// match the grid's date columns. Index 0 therefore filters on SignedDate. The range chosen
        /// here is replaced by the pane's Load handler set in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            TimeFilterPane.TimeColumn timeColumn1 = new TimeFilterPane.TimeColumn();
            TimeFilterPane.TimeColumn timeColumn2 = new TimeFilterPane.TimeColumn();
            _splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            _navBarCtrl = new DevExpress.XtraNavBar.NavBarControl();
            navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            _timeFilterPane = new TimeFilterPane();
            _gridLayout = new DevExpress.XtraLayout.LayoutControl();
            _pagingToolbar = new GalvaDor.Components.PagingToolbar();
            _demoHintLabel = new DevExpress.XtraEditors.LabelControl();
            _grid = new DevExpress.XtraGrid.GridControl();
            _gridView = new MyGridView();
            _colId = new DevExpress.XtraGrid.Columns.GridColumn();
            _colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            _colOrderEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            _colClient = new DevExpress.XtraGrid.Columns.GridColumn();
            _colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            _colName = new DevExpress.XtraGrid.Columns.GridColumn();
            _colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            _colSignedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            _colSignedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            _colDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            _colIsFinished = new DevExpress.XtraGrid.Columns.GridColumn();
            _colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            _demoHintLabelItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            _pagingToolbarItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)_splitContainer).BeginInit();
            _splitContainer.SuspendLayout();
            ((ISupportInitialize)_navBarCtrl).BeginInit();
            _navBarCtrl.SuspendLayout();
            navBarGroupControlContainer1.SuspendLayout();
            ((ISupportInitialize)_gridLayout).BeginInit();
            _gridLayout.SuspendLayout();
            ((ISupportInitialize)_grid).BeginInit();
            ((ISupportInitialize)_gridView).BeginInit();
            ((ISupportInitialize)_colOrderEdit).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)_demoHintLabelItem).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)_pagingToolbarItem).BeginInit();
            SuspendLayout();
            //
            // _splitContainer
            //
            _splitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            _splitContainer.Dock = DockStyle.Fill;
            _splitContainer.Location = new System.Drawing.Point(0, 0);
            _splitContainer.Name = "_splitContainer";
            _splitContainer.Panel1.AutoScroll = true;
            _splitContainer.Panel1.Controls.Add(_navBarCtrl);
            _splitContainer.Panel1.MinSize = 200;
            _splitContainer.Panel1.Padding = new Padding(3, 3, 0, 3);
            _splitContainer.Panel1.Text = "Panel1";
            _splitContainer.Panel2.Controls.Add(_gridLayout);
            _splitContainer.Panel2.Padding = new Padding(0, 5, 5, 5);
            _splitContainer.Panel2.Text = "Panel2";
            _splitContainer.Size = new System.Drawing.Size(824, 456);
            _splitContainer.SplitterPosition = 200;
            _splitContainer.TabIndex = 3;
            _splitContainer.Text = "splitContainerControl1";
            //
            // _navBarCtrl
            //
            _navBarCtrl.ActiveGroup = navBarGroup1;
            _navBarCtrl.Controls.Add(navBarGroupControlContainer1);
            _navBarCtrl.Dock = DockStyle.Fill;
            _navBarCtrl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { navBarGroup1 });
            _navBarCtrl.Location = new System.Drawing.Point(3, 3);
            _navBarCtrl.Name = "_navBarCtrl";
            _navBarCtrl.OptionsNavPane.ExpandedWidth = 197;
            _navBarCtrl.Size = new System.Drawing.Size(197, 450);
            _navBarCtrl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.ScrollBar;
            _navBarCtrl.StoreDefaultPaintStyleName = true;
            _navBarCtrl.TabIndex = 0;
            _navBarCtrl.Text = "navBarControl1";
            //
            // navBarGroup1
            //
            navBarGroup1.Caption = "日期";
            navBarGroup1.ControlContainer = navBarGroupControlContainer1;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 215;
            navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            //
            // navBarGroupControlContainer1
            //
            navBarGroupControlContainer1.Controls.Add(_timeFilterPane);
            navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            navBarGroupControlContainer1.Size = new System.Drawing.Size(189, 208);
            navBarGroupControlContainer1.TabIndex = 0;
            //
            // _timeFilterPane
            //
            _timeFilterPane.ActiveColumnIndex = 0;
            _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
            _timeFilterPane.Appearance.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            _timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "SignedDate";
            timeColumn1.Text = "开单时间";
            timeColumn2.FieldName = "DeliveryDate";
            timeColumn2.Text = "交付时间";
            _timeFilterPane.Columns.Add(timeColumn1);
            _timeFilterPane.Columns.Add(timeColumn2);
            _timeFilterPane.Dock = DockStyle.Fill;
            _timeFilterPane.EntityType = null;
            _timeFilterPane.Location = new System.Drawing.Point(0, 0);
            _timeFilterPane.Name = "_timeFilterPane";
            _timeFilterPane.Size = new System.Drawing.Size(189, 208);
            _timeFilterPane.TabIndex = 0;
            //
            // _gridLayout
            //
            _gridLayout.AllowCustomizationMenu = false;
            _gridLayout.Controls.Add(_pagingToolbar);
            _gridLayout.Controls.Add(_demoHintLabel);
            _gridLayout.Controls.Add(_grid);
            _gridLayout.Dock = DockStyle.Fill;
            _gridLayout.Location = new System.Drawing.Point(0, 5);
            _gridLayout.Name = "_gridLayout";
            _gridLayout.Root = layoutControlGroup1;
            _gridLayout.Size = new System.Drawing.Size(614, 446);
            _gridLayout.TabIndex = 1;
            _gridLayout.Text = "layoutControl1";
            //
            // _pagingToolbar
            //
            _pagingToolbar.Location = new System.Drawing.Point(2, 28);
            _pagingToolbar.MaximumSize = new System.Drawing.Size(0, 31);
            _pagingToolbar.MinimumSize = new System.Drawing.Size(0, 31);
            _pagingToolbar.Name = "_pagingToolbar";
            _pagingToolbar.Paging = null;
            _pagingToolbar.Size = new System.Drawing.Size(610, 31);
            _pagingToolbar.TabIndex = 5;
            //
            // _demoHintLabel
            //
            _demoHintLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            _demoHintLabel.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            _demoHintLabel.Location = new System.Drawing.Point(6, 6);
            _demoHintLabel.Name = "_demoHintLabel";
            _demoHintLabel.Size = new System.Drawing.Size(39, 14);
            _demoHintLabel.StyleController = _gridLayout;
            _demoHintLabel.TabIndex = 4;
            _demoHintLabel.Text = "试用版";
            //
            // _grid
            //
            _grid.Location = new System.Drawing.Point(2, 63);
            _grid.MainView = _gridView;
            _grid.Name = "_grid";
            _grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { _colOrderEdit });
            _grid.ShowOnlyPredefinedDetails = true;
            _grid.Size = new System.Drawing.Size(610, 381);
            _grid.TabIndex = 0;
            _grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { _gridView });
            //
            // _gridView
            //
            _gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                _colId,
                _colOrder,
                _colClient,
                _colContact,
                _colName,
                _colTotalPrice,
                _colSignedBy,
                _colSignedDate,
                _colDeliveryDate,
                _colIsFinished,
                _colRemark});
            _gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            _gridView.GridControl = _grid;
            _gridView.IndicatorWidth = 50;
            _gridView.Name = "_gridView";
            _gridView.OptionsCustomization.AllowFilter = false;
            _gridView.OptionsCustomization.AllowQuickHideColumns = false;
            _gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            _gridView.OptionsMenu.EnableColumnMenu = false;
            _gridView.OptionsMenu.EnableFooterMenu = false;
            _gridView.OptionsMenu.EnableGroupPanelMenu = false;
            _gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            _gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            _gridView.OptionsView.ColumnAutoWidth = false;
            _gridView.OptionsView.ShowAutoFilterRow = true;
            _gridView.OptionsView.ShowGroupPanel = false;
            //
            // _colId
            //
            _colId.Caption = "编号";
            _colId.FieldName = "Id";
            _colId.Name = "_colId";
            _colId.OptionsColumn.AllowEdit = false;
            _colId.OptionsColumn.ReadOnly = true;
            _colId.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colId.Visible = true;
            _colId.VisibleIndex = 0;
            _colId.Width = 120;
            //
            // _colOrder
            //
            _colOrder.Caption = "相关订单";
            _colOrder.ColumnEdit = _colOrderEdit;
            _colOrder.FieldName = "OrderId";
            _colOrder.Name = "_colOrder";
            _colOrder.OptionsColumn.ReadOnly = true;
            _colOrder.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colOrder.Visible = true;
            _colOrder.VisibleIndex = 1;
            _colOrder.Width = 120;
            //
            // _colOrderEdit
            //
            _colOrderEdit.AutoHeight = false;
            _colOrderEdit.Name = "_colOrderEdit";
            _colOrderEdit.SingleClick = true;
            //
            // _colClient
            //
            _colClient.Caption = "外协供应商";
            _colClient.FieldName = "SupplierName";
            _colClient.Name = "_colClient";
            _colClient.OptionsColumn.AllowEdit = false;
            _colClient.OptionsColumn.ReadOnly = true;
            _colClient.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colClient.Visible = true;
            _colClient.VisibleIndex = 2;
            _colClient.Width = 90;
            //
            // _colContact
            //
            _colContact.Caption = "联系人";
            _colContact.FieldName = "ContactName";
            _colContact.Name = "_colContact";
            _colContact.OptionsColumn.AllowEdit = false;
            _colContact.OptionsColumn.ReadOnly = true;
            _colContact.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colContact.Visible = true;
            _colContact.VisibleIndex = 3;
            //
            // _colName
            //
            _colName.Caption = "名称";
            _colName.FieldName = "Name";
            _colName.Name = "_colName";
            _colName.OptionsColumn.AllowEdit = false;
            _colName.OptionsColumn.ReadOnly = true;
            _colName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colName.Visible = true;
            _colName.VisibleIndex = 4;
            _colName.Width = 90;
            //
            // _colTotalPrice
            //
            _colTotalPrice.Caption = "总价";
            _colTotalPrice.FieldName = "TotalPrice";
            _colTotalPrice.Name = "_colTotalPrice";
            _colTotalPrice.OptionsColumn.AllowEdit = false;
            _colTotalPrice.OptionsColumn.ReadOnly = true;
            _colTotalPrice.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colTotalPrice.Visible = true;
            _colTotalPrice.VisibleIndex = 5;
            //
            // _colSignedBy
            //
            _colSignedBy.Caption = "开单人员";
            _colSignedBy.FieldName = "SignedBy";
            _colSignedBy.Name = "_colSignedBy";
            _colSignedBy.OptionsColumn.AllowEdit = false;
            _colSignedBy.OptionsColumn.ReadOnly = true;
            _colSignedBy.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colSignedBy.Visible = true;
            _colSignedBy.VisibleIndex = 6;
            _colSignedBy.Width = 101;
            //
            // _colSignedDate
            //
            _colSignedDate.Caption = "开单时间";
            _colSignedDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            _colSignedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            _colSignedDate.FieldName = "SignedDate";
            _colSignedDate.Name = "_colSignedDate";
            _colSignedDate.OptionsColumn.AllowEdit = false;
            _colSignedDate.OptionsColumn.ReadOnly = true;
            _colSignedDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colSignedDate.Visible = true;
            _colSignedDate.VisibleIndex = 8;
            _colSignedDate.Width = 145;
            //
            // _colDeliveryDate
            //
            _colDeliveryDate.Caption = "交付时间";
            _colDeliveryDate.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            _colDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            _colDeliveryDate.FieldName = "DeliveryDate";
            _colDeliveryDate.Name = "_colDeliveryDate";
            _colDeliveryDate.OptionsColumn.AllowEdit = false;
            _colDeliveryDate.OptionsColumn.ReadOnly = true;
            _colDeliveryDate.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colDeliveryDate.Visible = true;
            _colDeliveryDate.VisibleIndex = 9;
            _colDeliveryDate.Width = 151;
            //
            // _colIsFinished
            //
            _colIsFinished.Caption = "是否完成";
            _colIsFinished.FieldName = "IsFinished";
            _colIsFinished.Name = "_colIsFinished";
            _colIsFinished.OptionsColumn.AllowEdit = false;
            _colIsFinished.OptionsColumn.ReadOnly = true;
            _colIsFinished.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colIsFinished.Visible = true;
            _colIsFinished.VisibleIndex = 7;
            _colIsFinished.Width = 60;
            //
            // _colRemark
            //
            _colRemark.Caption = "备注";
            _colRemark.FieldName = "Remark";
            _colRemark.Name = "_colRemark";
            _colRemark.OptionsColumn.AllowEdit = false;
            _colRemark.OptionsColumn.ReadOnly = true;
            _colRemark.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            _colRemark.Visible = true;
            _colRemark.VisibleIndex = 10;
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                _demoHintLabelItem,
                layoutControlItem2,
                _pagingToolbarItem});
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(614, 446);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            //
            // _demoHintLabelItem
            //
            _demoHintLabelItem.Control = _demoHintLabel;
            _demoHintLabelItem.CustomizationFormText = "_demoHintLabelItem";
            _demoHintLabelItem.Location = new System.Drawing.Point(0, 0);
            _demoHintLabelItem.Name = "_demoHintLabelItem";
            _demoHintLabelItem.Size = new System.Drawing.Size(614, 26);
            _demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            _demoHintLabelItem.Text = "_demoHintLabelItem";
            _demoHintLabelItem.TextSize = new System.Drawing.Size(0, 0);
            _demoHintLabelItem.TextToControlDistance = 0;
            _demoHintLabelItem.TextVisible = false;
            _demoHintLabelItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem2
            //
            layoutControlItem2.Control = _grid;
            layoutControlItem2.CustomizationFormText = "外协单列表";
            layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(614, 385);
            layoutControlItem2.Text = "外协单列表";
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            //
            // _pagingToolbarItem
            //
            _pagingToolbarItem.Control = _pagingToolbar;
            _pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            _pagingToolbarItem.Location = new System.Drawing.Point(0, 26);
            _pagingToolbarItem.Name = "_pagingToolbarItem";
            _pagingToolbarItem.Size = new System.Drawing.Size(614, 35);
            _pagingToolbarItem.Text = "_pagingToolbarItem";
            _pagingToolbarItem.TextSize = new System.Drawing.Size(0, 0);
            _pagingToolbarItem.TextToControlDistance = 0;
            _pagingToolbarItem.TextVisible = false;
            //
            // OutTaskFrame
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(_splitContainer);
            Name = "OutTaskFrame";
            Size = new System.Drawing.Size(824, 456);
            ((ISupportInitialize)_splitContainer).EndInit();
            _splitContainer.ResumeLayout(false);
            ((ISupportInitialize)_navBarCtrl).EndInit();
            _navBarCtrl.ResumeLayout(false);
            navBarGroupControlContainer1.ResumeLayout(false);
            ((ISupportInitialize)_gridLayout).EndInit();
            _gridLayout.ResumeLayout(false);
            ((ISupportInitialize)_grid).EndInit();
            ((ISupportInitialize)_gridView).EndInit();
            ((ISupportInitialize)_colOrderEdit).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)_demoHintLabelItem).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)_pagingToolbarItem).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// 重新加载
        /// </summary>
        protected override void BeginReloadFrame()
        {
            // The base step runs before the fetch.
            base.BeginReloadFrame();

            // Rows are only fetched here and are bound to the grid in EndReloadFrame.
            _ostList = _db.LoadWorkOutSourcedTasks(_timeFilterPane.RemoteCriteria, _pagingToolbar.Paging);
        }

        /// <summary>
        /// Updates UI after loading data.
        /// </summary>
        protected override void EndReloadFrame()
        {
            // Binding happens only here, so the grid never shows a list that is still being
            // filled.
            _grid.DataSource = _ostList;
            // Columns are fitted after binding so their widths follow the new rows.
            _gridView.bestFitColumns();

            // The base step runs after the grid is bound.
            base.EndReloadFrame();
        }

        #endregion Initializations

        #region View Event Handlers

        /// <summary>
        /// Tables named here are the ones whose changes this frame asks to be given in
        /// PartialReload.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            var set = new HashSet<string>();
            // This table name must match the one read in PartialReload, or changes will not be
            // applied.
            set.Add("out_sourced_task");
            return set;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // Rows are changed in one batch, so the grid repaints once after all changes are
            // applied.
            _gridView.BeginUpdate();

            // Only changes for the watched table are read, and other tables in the map are
            // ignored.
            var x = changes.ChangesForTable("out_sourced_task");

            foreach (var change in x)
            {
                switch (change.Action)
                {
                    case EvmeZa.TableChange.ActionCode.Add:
                        // A new task goes to the top of the current page. If the page is already
                        // full, the last row is dropped first so the page keeps its size. For
                        // example, with a page size of 20 and 20 rows shown, row 19 is removed and
                        // the new task is inserted at row 0, leaving 20 rows.
                        _pagingToolbar.Paging.ResultRecordCount += 1;

                        // i is the index of the last row. The i >= 0 test skips the removal on an
                        // empty list. For example, with PageSize 0 and no rows, Count 0 >= 0
                        // holds, but i is -1, so nothing is removed and the insert still leaves
                        // one row.
                        var i = _ostList.Count - 1;
                        if (_ostList.Count >= _pagingToolbar.Paging.PageSize && i >= 0 && i < _ostList.Count) {
                            _ostList.RemoveAt(i);
                        }

                        // The new task is read from the database by its id, because the change
                        // only carries the record id.
                        _ostList.Insert(0, _db.LoadOutSourcedTask(change.RecordId));
                        break;

                    case EvmeZa.TableChange.ActionCode.Remove:
                        // The total count drops even when the deleted task is not on this page,
                        // because it counts every matching record and not just the rows shown.
                        _pagingToolbar.Paging.ResultRecordCount -= 1;
                        // The deleted task is looked up by Id among the rows on this page.
                        var u = _ostList.FirstOrDefault(it => it.Id == change.RecordId);
                        _ostList.Remove(u);
                        break;

                    // Only tasks already on this page are refreshed, and updates to other tasks
                    // are ignored. A refreshed task keeps its row position. If it has become
                    // finished, it is removed from the page instead of being put back.
                    case EvmeZa.TableChange.ActionCode.Update:
                        // The task is found by Id, and its index gives the row to refill.
                        var p = _ostList.FirstOrDefault(it => it.Id == change.RecordId);
                        var i1 = _ostList.IndexOf(p);
                        // The range test means only a task found on this page is replaced.
                        if (i1 >= 0 && i1 < _ostList.Count) {
                            _ostList.Remove(p);

                            // This fresh copy only decides whether the task is finished.
                            p = _db.LoadOutSourcedTask(change.RecordId);
                            if (!p.IsFinished) {
                                _ostList.Insert(i1, _db.LoadOutSourcedTask(change.RecordId));
                            }
                        }
                        break;
                }
            }

            // This is paired with BeginUpdate above, so the grid redraws once with all changes
            // applied.
            _gridView.EndUpdate();
        }

        private void this_Load(object sender, EventArgs e)
        {
            // The hint label is hidden and the paging toolbar shown when the frame loads.
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);

            // The layout is restored before the save handler is attached, so restoring it does not
            // save it straight back.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += _gridView_Layout;
        }

        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            // A new filter changes the result set, so paging restarts from the first page.
            _pagingToolbar.Paging.Offset = 0;
            // The reload uses the new criteria and offset 0.
            ReloadFrame();
        }

        private void _gridView_Layout(object sender, EventArgs e)
        {
            // Every layout change of the grid view is written out at once.
            _gridView.saveLayoutToXml();
        }

        private void _editMenuItem_Click(object sender, EventArgs e)
        {
            // The focused row supplies only its Id. The task is read again from the database, so
            // when no row is focused or the read gives null, no form opens.
            var row = _gridView.GetFocusedRow() as OutSourcedTask;
            var ost = row == null ? null : _db.LoadOutSourcedTask(row.Id);
            if (ost != null)
            {
                OutSourcedTaskForm.PerformEdit(ost.Id);
            }
        }

        private void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            // This fetches the current page again with the same filter and paging.
            ReloadFrame();
        }

        private void _colOrderEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (e.EditValue != null) {
                // The cell holds the row's OrderId, which is passed as text to the order form.
                var id = e.EditValue.ToString();
                OrderForm.PerformEdit(id);
                // Marking the event handled stops the editor's default link action. An empty order
                // cell does nothing.
                e.Handled = true;
            }
        }
        #endregion View Event Handlers
    }
}
