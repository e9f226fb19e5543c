/*
 * Shows material usage bills in a read-only grid, filtered by a time pane and split into pages by
 * a toolbar. BeginReloadFrame queries one page into _materialUsageBills using the pane's criteria
 * and the toolbar's Paging, and EndReloadFrame binds that collection to the grid. PartialReload
 * applies database change notifications for the watched table to the loaded page and the toolbar's
 * record count without querying the page again. The one Paging object is shared by the toolbar,
 * the loader and the partial updates, so its offset and record count must stay in step across all
 * three. Double-clicking a row opens that bill for editing by its id.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraNavBar;
using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;
using GalvaDor.Components;
using GalvaDor.Core;
using GalvaDor.Database;
using EvmeZa;

#endregion

namespace TorneDex.Gui.CoreFrame
{
    public class MaterialUsageFrame : AsyncReloadableDataFrame
    {
        private IContainer components;
        private GridControl _grid;
        private RepositoryItemHyperLinkEdit _colOrderIdEdit;
        private TimeFilterPane _timeFilterPane;
        private NavBarControl _navBarCtrl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private SplitContainerControl _querySplitContainer;
        private LayoutControl layoutControl1;
        private LabelControl _demoHintLabel;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem _demoHintLabelItem;
        private LayoutControlItem layoutControlItem2;
        private BindingSource _bsMaterialUsage;
        private GridView _gridView;
        private GridColumn colName;
        private GridColumn colTime;
        private GridColumn colHandledBy;
        private GridColumn colAuditHandle;
        private GridColumn colAuditTime;
        private GridColumn colIsAudit;
        private GridColumn colTotalPrice;
        private GridColumn colOrderId;
        private GridColumn colOrderName;
        private GridColumn colOrderInfo;
        private GridColumn colRemark;
        private GridColumn colId;
        private PagingToolbar _pagingToolbar;
        private LayoutControlItem _pagingToolbarItem;

        /// <summary>
        /// The page of bills last loaded by BeginReloadFrame. PartialReload adds, removes and
        /// replaces rows in this same collection while the grid is showing it.
        /// </summary>
        private MaterialUsageBillCollection _materialUsageBills;

        public MaterialUsageFrame()
        {
            InitializeComponent();

            _gridView.enableRowIndexInIndicator();
            _grid.MouseDoubleClick += _grid_MouseDoubleClick;
            // Set after InitializeComponent, which leaves Paging null. BeginReloadFrame and
            // PartialReload both use it.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            // Page changes on the toolbar rerun the full reload, which reads the toolbar's own
            // Paging, so the new offset reaches BeginReloadFrame.
            _pagingToolbar.RequestReload += ReloadFrame;
            // Layout restore, event hookup and the first data load wait until the frame's Load
            // event.
            Load += this_Load;
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Places the time filter pane in a nav bar group on the left split panel, and stacks the
        /// hint label, paging toolbar and grid in a layout control on the right. The BindingSource
        /// typed to MaterialUsageBill gives the grid its column schema until EndReloadFrame
        /// replaces the grid's DataSource.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var timeColumn = new TimeFilterPane.TimeColumn();
            _grid = new GridControl();
            _bsMaterialUsage = new BindingSource( components );
            _gridView = new GridView();
            colName = new GridColumn();
            colTime = new GridColumn();
            colHandledBy = new GridColumn();
            colAuditHandle = new GridColumn();
            colAuditTime = new GridColumn();
            colIsAudit = new GridColumn();
            colTotalPrice = new GridColumn();
            colOrderId = new GridColumn();
            colOrderName = new GridColumn();
            colOrderInfo = new GridColumn();
            colRemark = new GridColumn();
            colId = new GridColumn();
            _colOrderIdEdit = new RepositoryItemHyperLinkEdit();
            _timeFilterPane = new TimeFilterPane();
            _navBarCtrl = new NavBarControl();
            navBarGroup1 = new NavBarGroup();
            navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            _querySplitContainer = new SplitContainerControl();
            layoutControl1 = new LayoutControl();
            _demoHintLabel = new LabelControl();
            layoutControlGroup1 = new LayoutControlGroup();
            _demoHintLabelItem = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            _pagingToolbar = new PagingToolbar();
            _pagingToolbarItem = new LayoutControlItem();
            ( (ISupportInitialize) _grid ).BeginInit();
            ( (ISupportInitialize) _bsMaterialUsage ).BeginInit();
            ( (ISupportInitialize) _gridView ).BeginInit();
            ( (ISupportInitialize) _colOrderIdEdit ).BeginInit();
            ( (ISupportInitialize) _navBarCtrl ).BeginInit();
            _navBarCtrl.SuspendLayout();
            navBarGroupControlContainer2.SuspendLayout();
            ( (ISupportInitialize) _querySplitContainer ).BeginInit();
            _querySplitContainer.SuspendLayout();
            ( (ISupportInitialize) layoutControl1 ).BeginInit();
            layoutControl1.SuspendLayout();
            ( (ISupportInitialize) layoutControlGroup1 ).BeginInit();
            ( (ISupportInitialize) _demoHintLabelItem ).BeginInit();
            ( (ISupportInitialize) layoutControlItem2 ).BeginInit();
            ( (ISupportInitialize) _pagingToolbarItem ).BeginInit();
            SuspendLayout();
            // 
            // _grid
            // 
            _grid.DataSource = _bsMaterialUsage;
            _grid.Location = new Point( 2, 56 );
            _grid.MainView = _gridView;
            _grid.Name = "_grid";
            _grid.RepositoryItems.AddRange( new RepositoryItem[] { _colOrderIdEdit } );
            _grid.ShowOnlyPredefinedDetails = true;
            _grid.Size = new Size( 669, 423 );
            _grid.TabIndex = 0;
            _grid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] { _gridView } );
            // 
            // _bsMaterialUsage
            // 
            _bsMaterialUsage.DataSource = typeof( MaterialUsageBill );
            // 
            // _gridView
            // 
            _gridView.Columns.AddRange( new[]
                                        {
                                            colName, colTime, colHandledBy, colAuditHandle, colAuditTime, colIsAudit,
                                            colTotalPrice, colOrderId, colOrderName, colOrderInfo, colRemark, colId
                                        } );
            _gridView.FocusRectStyle = DrawFocusRectStyle.None;
            _gridView.GridControl = _grid;
            _gridView.Name = "_gridView";
            _gridView.OptionsCustomization.AllowFilter = false;
            _gridView.OptionsCustomization.AllowQuickHideColumns = false;
            _gridView.OptionsFilter.AllowMRUFilterList = false;
            _gridView.OptionsMenu.EnableColumnMenu = false;
            _gridView.OptionsMenu.EnableFooterMenu = false;
            _gridView.OptionsMenu.EnableGroupPanelMenu = false;
            _gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            _gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            _gridView.OptionsView.ColumnAutoWidth = false;
            _gridView.OptionsView.ShowAutoFilterRow = true;
            _gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            colName.Caption = "明细";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.OptionsColumn.ReadOnly = true;
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 215;
            // 
            // colTime
            // 
            colTime.Caption = "时间";
            colTime.DisplayFormat.FormatString = "f";
            colTime.DisplayFormat.FormatType = FormatType.DateTime;
            colTime.FieldName = "Time";
            colTime.Name = "colTime";
            colTime.OptionsColumn.AllowEdit = false;
            colTime.OptionsColumn.ReadOnly = true;
            colTime.Visible = true;
            colTime.VisibleIndex = 6;
            colTime.Width = 97;
            // 
            // colHandledBy
            // 
            colHandledBy.Caption = "经手人";
            colHandledBy.FieldName = "HandledBy";
            colHandledBy.Name = "colHandledBy";
            colHandledBy.OptionsColumn.AllowEdit = false;
            colHandledBy.OptionsColumn.ReadOnly = true;
            colHandledBy.Visible = true;
            colHandledBy.VisibleIndex = 5;
            colHandledBy.Width = 84;
            // 
            // colAuditHandle
            // 
            colAuditHandle.Caption = "审核人";
            colAuditHandle.FieldName = "AuditHandle";
            colAuditHandle.Name = "colAuditHandle";
            colAuditHandle.OptionsColumn.AllowEdit = false;
            colAuditHandle.OptionsColumn.ReadOnly = true;
            colAuditHandle.Visible = true;
            colAuditHandle.VisibleIndex = 7;
            colAuditHandle.Width = 97;
            // 
            // colAuditTime
            // 
            colAuditTime.Caption = "审核时间";
            colAuditTime.DisplayFormat.FormatString = "f";
            colAuditTime.DisplayFormat.FormatType = FormatType.DateTime;
            colAuditTime.FieldName = "AuditTime";
            colAuditTime.Name = "colAuditTime";
            colAuditTime.OptionsColumn.AllowEdit = false;
            colAuditTime.OptionsColumn.ReadOnly = true;
            colAuditTime.Visible = true;
            colAuditTime.VisibleIndex = 8;
            colAuditTime.Width = 104;
            // 
            // colIsAudit
            // 
            colIsAudit.Caption = "审核";
            colIsAudit.FieldName = "IsAudited";
            colIsAudit.Name = "colIsAudit";
            colIsAudit.OptionsColumn.AllowEdit = false;
            colIsAudit.OptionsColumn.ReadOnly = true;
            colIsAudit.Visible = true;
            colIsAudit.VisibleIndex = 4;
            // 
            // colTotalPrice
            // 
            colTotalPrice.Caption = "总价";
            colTotalPrice.FieldName = "TotalPrice";
            colTotalPrice.Name = "colTotalPrice";
            colTotalPrice.OptionsColumn.AllowEdit = false;
            colTotalPrice.OptionsColumn.ReadOnly = true;
            colTotalPrice.Visible = true;
            colTotalPrice.VisibleIndex = 2;
            colTotalPrice.Width = 100;
            // 
            // colOrderId
            // 
            colOrderId.FieldName = "OrderId";
            colOrderId.Name = "colOrderId";
            colOrderId.OptionsColumn.AllowEdit = false;
            colOrderId.OptionsColumn.ReadOnly = true;
            // 
            // colOrderName
            // 
            colOrderName.FieldName = "OrderName";
            colOrderName.Name = "colOrderName";
            colOrderName.OptionsColumn.AllowEdit = false;
            colOrderName.OptionsColumn.ReadOnly = true;
            // 
            // colOrderInfo
            // 
            colOrderInfo.Caption = "相关订单";
            colOrderInfo.FieldName = "OrderInfo";
            colOrderInfo.Name = "colOrderInfo";
            colOrderInfo.OptionsColumn.AllowEdit = false;
            colOrderInfo.OptionsColumn.ReadOnly = true;
            colOrderInfo.Visible = true;
            colOrderInfo.VisibleIndex = 3;
            colOrderInfo.Width = 131;
            // 
            // colRemark
            // 
            colRemark.Caption = "备注";
            colRemark.FieldName = "Remark";
            colRemark.Name = "colRemark";
            colRemark.OptionsColumn.AllowEdit = false;
            colRemark.OptionsColumn.ReadOnly = true;
            colRemark.Visible = true;
            colRemark.VisibleIndex = 9;
            // 
            // colId
            // 
            colId.Caption = "编号";
            colId.FieldName = "Id";
            colId.Name = "colId";
            colId.OptionsColumn.AllowEdit = false;
            colId.OptionsColumn.ReadOnly = true;
            colId.Visible = true;
            colId.VisibleIndex = 0;
            colId.Width = 175;
            // 
            // _colOrderIdEdit
            // 
            _colOrderIdEdit.AutoHeight = false;
            _colOrderIdEdit.Name = "_colOrderIdEdit";
            _colOrderIdEdit.SingleClick = true;
            // 
            // _timeFilterPane
            // 
            _timeFilterPane.ActiveColumnIndex = -1;
            _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.全部;
            _timeFilterPane.Appearance.BackColor = Color.FromArgb( 235, 236, 239 );
            _timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn.FieldName = "Time";
            timeColumn.Text = "时间";
            _timeFilterPane.Columns.Add( timeColumn );
            _timeFilterPane.Dock = DockStyle.Fill;
            _timeFilterPane.EntityType = null;
            _timeFilterPane.Location = new Point( 0, 0 );
            _timeFilterPane.Name = "_timeFilterPane";
            _timeFilterPane.Size = new Size( 189, 208 );
            _timeFilterPane.TabIndex = 0;
            // 
            // _navBarCtrl
            // 
            _navBarCtrl.ActiveGroup = navBarGroup1;
            _navBarCtrl.AllowSelectedLink = true;
            _navBarCtrl.Controls.Add( navBarGroupControlContainer2 );
            _navBarCtrl.Dock = DockStyle.Fill;
            _navBarCtrl.Groups.AddRange( new[] { navBarGroup1 } );
            _navBarCtrl.Location = new Point( 3, 3 );
            _navBarCtrl.Name = "_navBarCtrl";
            _navBarCtrl.OptionsNavPane.ExpandedWidth = 197;
            _navBarCtrl.Size = new Size( 197, 489 );
            _navBarCtrl.SkinExplorerBarViewScrollStyle = SkinExplorerBarViewScrollStyle.ScrollBar;
            _navBarCtrl.TabIndex = 0;
            _navBarCtrl.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            navBarGroup1.Caption = "时间";
            navBarGroup1.ControlContainer = navBarGroupControlContainer2;
            navBarGroup1.Expanded = true;
            navBarGroup1.GroupClientHeight = 215;
            navBarGroup1.GroupStyle = NavBarGroupStyle.ControlContainer;
            navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer2
            // 
            navBarGroupControlContainer2.Controls.Add( _timeFilterPane );
            navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            navBarGroupControlContainer2.Size = new Size( 189, 208 );
            navBarGroupControlContainer2.TabIndex = 1;
            // 
            // _querySplitContainer
            // 
            _querySplitContainer.CollapsePanel = SplitCollapsePanel.Panel1;
            _querySplitContainer.Dock = DockStyle.Fill;
            _querySplitContainer.Location = new Point( 0, 0 );
            _querySplitContainer.Name = "_querySplitContainer";
            _querySplitContainer.Panel1.Controls.Add( _navBarCtrl );
            _querySplitContainer.Panel1.MinSize = 200;
            _querySplitContainer.Panel1.Padding = new System.Windows.Forms.Padding( 3, 3, 0, 3 );
            _querySplitContainer.Panel1.Text = "Panel1";
            _querySplitContainer.Panel2.Controls.Add( layoutControl1 );
            _querySplitContainer.Panel2.Padding = new System.Windows.Forms.Padding( 0, 7, 7, 7 );
            _querySplitContainer.Panel2.Text = "Panel2";
            _querySplitContainer.Size = new Size( 885, 495 );
            _querySplitContainer.SplitterPosition = 200;
            _querySplitContainer.TabIndex = 5;
            _querySplitContainer.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomizationMenu = false;
            layoutControl1.Controls.Add( _pagingToolbar );
            layoutControl1.Controls.Add( _demoHintLabel );
            layoutControl1.Controls.Add( _grid );
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point( 0, 7 );
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size( 673, 481 );
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // _demoHintLabel
            // 
            _demoHintLabel.Appearance.Font = new Font( "Tahoma", 9F, FontStyle.Bold );
            _demoHintLabel.Appearance.ForeColor = Color.DarkRed;
            _demoHintLabel.Location = new Point( 6, 6 );
            _demoHintLabel.Name = "_demoHintLabel";
            _demoHintLabel.Size = new Size( 39, 14 );
            _demoHintLabel.StyleController = layoutControl1;
            _demoHintLabel.TabIndex = 4;
            _demoHintLabel.Text = "试用版";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange( new BaseLayoutItem[] { _demoHintLabelItem, layoutControlItem2, _pagingToolbarItem } );
            layoutControlGroup1.Location = new Point( 0, 0 );
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding( 0, 0, 0, 0 );
            layoutControlGroup1.Size = new Size( 673, 481 );
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            _demoHintLabelItem.Control = _demoHintLabel;
            _demoHintLabelItem.CustomizationFormText = "layoutControlItem1";
            _demoHintLabelItem.Location = new Point( 0, 0 );
            _demoHintLabelItem.Name = "_demoHintLabelItem";
            _demoHintLabelItem.Size = new Size( 673, 26 );
            _demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding( 4, 4, 4, 4 );
            _demoHintLabelItem.Text = "_demoHintLabelItem";
            _demoHintLabelItem.TextSize = new Size( 0, 0 );
            _demoHintLabelItem.TextToControlDistance = 0;
            _demoHintLabelItem.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = _grid;
            layoutControlItem2.CustomizationFormText = "材料出入库列表";
            layoutControlItem2.Location = new Point( 0, 54 );
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size( 673, 427 );
            layoutControlItem2.Text = "材料出入库列表";
            layoutControlItem2.TextSize = new Size( 0, 0 );
            layoutControlItem2.TextToControlDistance = 0;
            layoutControlItem2.TextVisible = false;
            // 
            // _pagingToolbar
            // 
            _pagingToolbar.Location = new Point( 2, 28 );
            _pagingToolbar.MaximumSize = new Size( 0, 31 );
            _pagingToolbar.MinimumSize = new Size( 0, 31 );
            _pagingToolbar.Name = "_pagingToolbar";
            _pagingToolbar.Paging = null;
            _pagingToolbar.Size = new Size( 356, 31 );
            _pagingToolbar.TabIndex = 5;
            // 
            // _pagingToolbarItem
            // 
            _pagingToolbarItem.Control = _pagingToolbar;
            _pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            _pagingToolbarItem.Location = new Point( 0, 26 );
            _pagingToolbarItem.Name = "_pagingToolbarItem";
            _pagingToolbarItem.Size = new Size( 673, 28 );
            _pagingToolbarItem.Text = "_pagingToolbarItem";
            _pagingToolbarItem.TextSize = new Size( 0, 0 );
            _pagingToolbarItem.TextToControlDistance = 0;
            _pagingToolbarItem.TextVisible = false;
            // 
            // MaterialUsageFrame
            // 
            AutoScaleDimensions = new SizeF( 7F, 14F );
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add( _querySplitContainer );
            Name = "MaterialUsageFrame";
            Size = new Size( 885, 495 );
            ( (ISupportInitialize) _grid ).EndInit();
            ( (ISupportInitialize) _bsMaterialUsage ).EndInit();
            ( (ISupportInitialize) _gridView ).EndInit();
            ( (ISupportInitialize) _colOrderIdEdit ).EndInit();
            ( (ISupportInitialize) _navBarCtrl ).EndInit();
            _navBarCtrl.ResumeLayout( false );
            navBarGroupControlContainer2.ResumeLayout( false );
            ( (ISupportInitialize) _querySplitContainer ).EndInit();
            _querySplitContainer.ResumeLayout( false );
            ( (ISupportInitialize) layoutControl1 ).EndInit();
            layoutControl1.ResumeLayout( false );
            ( (ISupportInitialize) layoutControlGroup1 ).EndInit();
            ( (ISupportInitialize) _demoHintLabelItem ).EndInit();
            ( (ISupportInitialize) layoutControlItem2 ).EndInit();
            ( (ISupportInitialize) _pagingToolbarItem ).EndInit();
            ResumeLayout( false );
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // Any rows that PartialReload added or removed are dropped here, because the whole
            // field is replaced by the queried page.
            _materialUsageBills = _db.LoadMaterialUsages( _timeFilterPane.RemoteCriteria, _pagingToolbar.Paging );
        }

        protected override void EndReloadFrame()
        {
            // The grid is bound only here. BeginReloadFrame just fills the field.
            _grid.DataSource = _materialUsageBills;
            _gridView.bestFitColumns();
            base.EndReloadFrame();
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            // PartialReload only reads changes for this table.
            return new HashSet<string>() { "material_usage" };
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // Batches all changes so the grid redraws once at EndUpdate, not once per row.
            _gridView.BeginUpdate();
            // Changes are applied one at a time in the order the map returns them, so a later
            // change sees the page as earlier changes left it.
            foreach ( var change in changes.ChangesForTable( "material_usage" ) )
            {
                switch ( change.Action )
                {
                    case EvmeZa.TableChange.ActionCode.Add:
                        // New rows go to the top of the current page; a full page drops its last
                        // row, so it keeps its size. For example, a 20-row page stays at 20 rows,
                        // and the total count goes up by one.
                        _pagingToolbar.Paging.ResultRecordCount += 1;
                        // The Count > 0 guard stops RemoveAt from getting -1. With PageSize 0 and
                        // an empty page, 0 >= 0 holds but 0 > 0 does not, so nothing is removed
                        // and the page grows to one row.
                        if ( _materialUsageBills.Count >= _pagingToolbar.Paging.PageSize && _materialUsageBills.Count > 0 )
                        {
                            _materialUsageBills.RemoveAt( _materialUsageBills.Count - 1 );
                        }
                        // The inserted bill is read from the database by its record id, not built
                        // from the change entry.
                        _materialUsageBills.Insert( 0, _db.LoadMaterialUsage( change.RecordId, false ) );

                        break;

                    case EvmeZa.TableChange.ActionCode.Remove:
                    {
                        var matchedItem = _materialUsageBills.FirstOrDefault( o => o.Id == change.RecordId );
                        // The bill may not be on the loaded page, and then matchedItem is null.
                        // Remove then returns false, so the total count only drops for rows that
                        // were actually shown.
                        if ( _materialUsageBills.Remove( matchedItem ) )
                        {
                            _pagingToolbar.Paging.ResultRecordCount -= 1;
                        }
                        break;
                    }
                    case EvmeZa.TableChange.ActionCode.Update:
                    {
                        var matchedItem = _materialUsageBills.FirstOrDefault( o => o.Id == change.RecordId );
                        // The bill is replaced at the same index so it keeps its place on the
                        // page. Updates to bills outside this page are ignored.
                        var idx = _materialUsageBills.IndexOf( matchedItem );
                        if ( idx >= 0 )
                        {
                            // Removing the bill and inserting the new one at idx leaves every
                            // other row where it was. For example, with idx 3 on a 10-row page,
                            // the removal leaves 9 rows and the insert puts the reloaded bill back
                            // at index 3.
                            _materialUsageBills.Remove( matchedItem );
                            _materialUsageBills.Insert( idx, _db.LoadMaterialUsage( change.RecordId, false ) );
                        }

                        break;
                    }
                }
            }
            _gridView.EndUpdate();
        }

        private void this_Load( object sender, EventArgs e )
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show();
            _gridView.restoreLayoutFromXml();
            // Attached after the restore so that restoring the layout does not immediately save it
            // back.
            _gridView.Layout += _gridView_Layout;

            // Repaints the existing rows without reloading them.
            Action invalidate = () => _gridView.Invalidate();
            // The same delegate instance is used both to attach and to detach, so the removal on
            // Disposed matches this subscription.
            _db.SecurityStrategyChanged += invalidate;
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidate;

            // The filter settings are applied only after the pane itself has loaded.
            _timeFilterPane.Load += ( o, a ) =>
                                    {
                                        // Detaching first means setting the entity type, column
                                        // and range below does not fire a reload for each setting.
                                        // It also keeps the handler from being attached twice. A
                                        // single explicit reload follows.
                                        _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                                        _timeFilterPane.EntityType = typeof( MaterialUsageBill );
                                        _timeFilterPane.ActiveColumnIndex = 0;
                                        _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                                        _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                                        // This is the frame's first data load: today's range on
                                        // column 0, the Time column added in InitializeComponent.
                                        ReloadFrame();
                                    };
        }

        private void _timeFilterPane_FilterChanged( TimeFilterPane sender, EventArgs e )
        {
            // A new filter can return fewer pages, so paging restarts at the first page.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        private void _gridView_Layout( object sender, EventArgs e )
        {
            // Every Layout event saves the view's layout, so later loads restore the last
            // arrangement.
            _gridView.saveLayoutToXml();
        }

        private void _grid_MouseDoubleClick( object sender, MouseEventArgs e )
        {
            if ( _gridView.isFocusedRowDoubleClicked( e ) )
            {
                // A focused row can be missing or of another type, hence the type check.
                var matched = _gridView.GetFocusedRow() as MaterialUsageBill;
                if ( matched != null )
                {
                    // Only the bill's id is passed to the edit form, not the row object.
                    TorneDex.Gui.CoreForm.MaterialUsageForm.PerformEdit( matched.Id );
                }
            }
        }
    }
}
