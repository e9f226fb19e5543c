/*
 * Shows a paged, filtered grid of settlement bills, with filter panes on the left and the grid on
 * the right. The time pane, the custom pane and the direction radio group are combined by
 * getCriteriaOperator into one criteria. BeginReloadFrame passes that criteria, with the paging
 * toolbar's Paging, to XpoBuffer and takes the resulting list, and EndReloadFrame binds the grid
 * to it. For database changes to the settlement_bill table, PartialReload patches that same bound
 * list and Paging.ResultRecordCount in place. The filter controls stay disabled from
 * BeforeBeginReloadFrame until EndReloadFrame.
 */
using DevExpress.XtraNavBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using GalvaDor.Components;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Util;
using TorneDex.Util;
using DevExpress.XtraLayout;
using Orm = GalvaDor.Core;
using EvmeZa;
using EvmeZa.XpoBuffer;
using DevExpress.XtraEditors.Repository;
using TorneDex.Gui.CoreForm;
using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// Overrides the reload hooks of AsyncReloadableDataFrame. _db, used in the link handler, is
    /// not declared in this class, so it comes from the base type.
    /// </summary>
    public class HistorySettlementBillFrame : AsyncReloadableDataFrame
    {
        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private GridControl _grid;
        private MyGridView _gridView;
        private GridColumn _colSettlementBillId;
        private GridColumn _colCreditAmount;
        private GridColumn _colActualPayoffAmount;
        private GridColumn _colAccountTime;
        private GridColumn _colHandledBy;
        private GridColumn _colPayMethod;
        private GridColumn _colFinancialTarget;
        /// <summary>
        /// InitializeComponent leaves this column hidden, unlike the other ten columns.
        /// </summary>
        private GridColumn _colOrderOrOutSourcedTaskId;
        private RepositoryItemHyperLinkEdit _colOrderOrOutSourcedTaskIdEdit;
        private GridColumn _colClientOrSupplier;
        private RepositoryItemHyperLinkEdit _colClientOrSupplierEdit;
        private GridColumn _colDirection;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroup navBarGroup2;
        /// <summary>
        /// Configured with a single time column, SettleTime, which the time pane's Load handler
        /// selects as index 0.
        /// </summary>
        private TimeFilterPane _timeFilterPane;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        /// <summary>
        /// Has two items. Its SelectedIndex becomes the Direction value in getCriteriaOperator.
        /// </summary>
        private RadioGroup _cashflowDirectionGroup;
        private LayoutControl layoutControl1;
        private LabelControl _demoHintLabel;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem _demoHintLabelItem;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Its Paging object holds Offset, PageSize and ResultRecordCount. BeginReloadFrame,
        /// PartialReload and the filter handlers all read or change it.
        /// </summary>
        private PagingToolbar _pagingToolbar;
        private LayoutControlItem _pagingToolbarItem;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private NavBarGroup navBarGroup3;
        /// <summary>
        /// Its four filter columns are named after bill properties. Its FilterChanged shares the
        /// time pane's handler.
        /// </summary>
        private CustomFilterPane _customFilterPane;
        private GridColumn _colIsPrinted;

        /// <summary>
        /// Disposes components only when called with disposing true, then always hands off to the
        /// base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a split layout. The left panel holds a nav bar with groups in the order date,
        /// custom filter, settlement type. The right panel stacks the trial hint label, the paging
        /// toolbar and the grid. The field names given to the time and filter columns end up in
        /// criteria that PartialReload evaluates against XpoSettlementBill properties, so they must
        /// stay in line with those properties and with the grid columns.
        /// </summary>
        private void InitializeComponent()
        {
            TimeFilterPane.TimeColumn timeColumn1 = new TimeFilterPane.TimeColumn();
            FilterColumn filterColumn1 = new FilterColumn();
            FilterColumn filterColumn2 = new FilterColumn();
            FilterColumn filterColumn3 = new FilterColumn();
            FilterColumn filterColumn4 = new FilterColumn();
            this.splitContainerControl1 = new SplitContainerControl();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this._timeFilterPane = new TimeFilterPane();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this._cashflowDirectionGroup = new RadioGroup();
            this.navBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this._customFilterPane = new CustomFilterPane();
            this.navBarGroup3 = new NavBarGroup();
            this.navBarGroup2 = new NavBarGroup();
            this.layoutControl1 = new LayoutControl();
            this._pagingToolbar = new PagingToolbar();
            this._demoHintLabel = new LabelControl();
            this._grid = new GridControl();
            this._gridView = new MyGridView();
            this._colSettlementBillId = new GridColumn();
            this._colCreditAmount = new GridColumn();
            this._colActualPayoffAmount = new GridColumn();
            this._colAccountTime = new GridColumn();
            this._colHandledBy = new GridColumn();
            this._colPayMethod = new GridColumn();
            this._colFinancialTarget = new GridColumn();
            this._colOrderOrOutSourcedTaskId = new GridColumn();
            this._colOrderOrOutSourcedTaskIdEdit = new RepositoryItemHyperLinkEdit();
            this._colClientOrSupplier = new GridColumn();
            this._colDirection = new GridColumn();
            this._colIsPrinted = new GridColumn();
            this._colClientOrSupplierEdit = new RepositoryItemHyperLinkEdit();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this._demoHintLabelItem = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this._pagingToolbarItem = new LayoutControlItem();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((ISupportInitialize)(this._cashflowDirectionGroup.Properties)).BeginInit();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this._grid)).BeginInit();
            ((ISupportInitialize)(this._gridView)).BeginInit();
            ((ISupportInitialize)(this._colOrderOrOutSourcedTaskIdEdit)).BeginInit();
            ((ISupportInitialize)(this._colClientOrSupplierEdit)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this._demoHintLabelItem)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this._pagingToolbarItem)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(966, 595);
            this.splitContainerControl1.SplitterPosition = 195;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Dock = DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] {
                this.navBarGroup1,
                this.navBarGroup3,
                this.navBarGroup2});
            this.navBarControl1.Location = new Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 195;
            this.navBarControl1.Size = new Size(195, 595);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "日期";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 215;
            this.navBarGroup1.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this._timeFilterPane);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new Size(187, 208);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // _timeFilterPane
            // 
            this._timeFilterPane.ActiveColumnIndex = -1;
            this._timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.全部;
            this._timeFilterPane.Appearance.BackColor = Color.FromArgb(235, 236, 239);
            this._timeFilterPane.Appearance.Options.UseBackColor = true;
            timeColumn1.FieldName = "SettleTime";
            timeColumn1.Text = "结算时间";
            this._timeFilterPane.Columns.Add(timeColumn1);
            this._timeFilterPane.Dock = DockStyle.Fill;
            this._timeFilterPane.EntityType = null;
            this._timeFilterPane.Location = new Point(0, 0);
            this._timeFilterPane.Name = "_timeFilterPane";
            this._timeFilterPane.Size = new Size(187, 208);
            this._timeFilterPane.TabIndex = 3;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this._cashflowDirectionGroup);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new Size(187, 43);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // _cashflowDirectionGroup
            // 
            this._cashflowDirectionGroup.Dock = DockStyle.Fill;
            this._cashflowDirectionGroup.Location = new Point(0, 0);
            this._cashflowDirectionGroup.Name = "_cashflowDirectionGroup";
            this._cashflowDirectionGroup.Properties.Columns = 2;
            this._cashflowDirectionGroup.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(null, "结收"),
                new RadioGroupItem(null, "结付")});
            this._cashflowDirectionGroup.Size = new Size(187, 43);
            this._cashflowDirectionGroup.TabIndex = 0;
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this._customFilterPane);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new Size(187, 211);
            this.navBarGroupControlContainer3.TabIndex = 2;
            // 
            // _customFilterPane
            // 
            this._customFilterPane.BackColor = Color.FromArgb(235, 236, 239);
            filterColumn1.FieldName = "TotalCreditAmount";
            filterColumn1.IsString = false;
            filterColumn1.Text = "记账金额";
            filterColumn2.FieldName = "ActualPayoffAmount";
            filterColumn2.IsString = false;
            filterColumn2.Text = "实结金额";
            filterColumn3.FieldName = "HandledBy";
            filterColumn3.IsString = true;
            filterColumn3.Text = "经手人";
            filterColumn4.FieldName = "ClientOrSupplierName";
            filterColumn4.IsString = true;
            filterColumn4.Text = "客户";
            this._customFilterPane.Columns.Add(filterColumn1);
            this._customFilterPane.Columns.Add(filterColumn2);
            this._customFilterPane.Columns.Add(filterColumn3);
            this._customFilterPane.Columns.Add(filterColumn4);
            this._customFilterPane.Dock = DockStyle.Fill;
            this._customFilterPane.EntityType = null;
            this._customFilterPane.Location = new Point(0, 0);
            this._customFilterPane.Name = "_customFilterPane";
            this._customFilterPane.Size = new Size(187, 211);
            this._customFilterPane.TabIndex = 1;
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "自定义过滤";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.GroupClientHeight = 218;
            this.navBarGroup3.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "结算类型";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupClientHeight = 50;
            this.navBarGroup2.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this._pagingToolbar);
            this.layoutControl1.Controls.Add(this._demoHintLabel);
            this.layoutControl1.Controls.Add(this._grid);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(766, 595);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // _pagingToolbar
            // 
            this._pagingToolbar.Location = new Point(2, 28);
            this._pagingToolbar.MaximumSize = new Size(0, 31);
            this._pagingToolbar.MinimumSize = new Size(0, 31);
            this._pagingToolbar.Name = "_pagingToolbar";
            this._pagingToolbar.Paging = null;
            this._pagingToolbar.Size = new Size(762, 31);
            this._pagingToolbar.TabIndex = 6;
            // 
            // _demoHintLabel
            // 
            this._demoHintLabel.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this._demoHintLabel.Appearance.ForeColor = Color.DarkRed;
            this._demoHintLabel.Location = new Point(6, 6);
            this._demoHintLabel.Name = "_demoHintLabel";
            this._demoHintLabel.Size = new Size(39, 14);
            this._demoHintLabel.StyleController = this.layoutControl1;
            this._demoHintLabel.TabIndex = 4;
            this._demoHintLabel.Text = "试用版";
            // 
            // _grid
            // 
            this._grid.Location = new Point(2, 63);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new RepositoryItem[] {
                this._colOrderOrOutSourcedTaskIdEdit,
                this._colClientOrSupplierEdit});
            this._grid.Size = new Size(762, 530);
            this._grid.TabIndex = 5;
            this._grid.ViewCollection.AddRange(new BaseView[] {
                this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new GridColumn[] {
                this._colSettlementBillId,
                this._colCreditAmount,
                this._colActualPayoffAmount,
                this._colAccountTime,
                this._colHandledBy,
                this._colPayMethod,
                this._colFinancialTarget,
                this._colOrderOrOutSourcedTaskId,
                this._colClientOrSupplier,
                this._colDirection,
                this._colIsPrinted});
            this._gridView.FocusRectStyle = DrawFocusRectStyle.None;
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
            // _colSettlementBillId
            // 
            this._colSettlementBillId.Caption = "结算单编号";
            this._colSettlementBillId.FieldName = "Id";
            this._colSettlementBillId.Name = "_colSettlementBillId";
            this._colSettlementBillId.OptionsColumn.AllowEdit = false;
            this._colSettlementBillId.Visible = true;
            this._colSettlementBillId.VisibleIndex = 0;
            // 
            // _colCreditAmount
            // 
            this._colCreditAmount.Caption = "记账金额";
            this._colCreditAmount.DisplayFormat.FormatString = "c2";
            this._colCreditAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colCreditAmount.FieldName = "TotalCreditAmount";
            this._colCreditAmount.Name = "_colCreditAmount";
            this._colCreditAmount.OptionsColumn.AllowEdit = false;
            this._colCreditAmount.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this._colCreditAmount.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCreditAmount", "{0:c2}")});
            this._colCreditAmount.Visible = true;
            this._colCreditAmount.VisibleIndex = 1;
            // 
            // _colActualPayoffAmount
            // 
            this._colActualPayoffAmount.Caption = "实结金额";
            this._colActualPayoffAmount.DisplayFormat.FormatString = "c2";
            this._colActualPayoffAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this._colActualPayoffAmount.FieldName = "ActualPayoffAmount";
            this._colActualPayoffAmount.Name = "_colActualPayoffAmount";
            this._colActualPayoffAmount.OptionsColumn.AllowEdit = false;
            this._colActualPayoffAmount.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this._colActualPayoffAmount.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ActualPayoffAmount", "{0:c2}")});
            this._colActualPayoffAmount.Visible = true;
            this._colActualPayoffAmount.VisibleIndex = 2;
            // 
            // _colAccountTime
            // 
            this._colAccountTime.Caption = "结算时间";
            this._colAccountTime.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm";
            this._colAccountTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this._colAccountTime.FieldName = "SettleTime";
            this._colAccountTime.Name = "_colAccountTime";
            this._colAccountTime.OptionsColumn.AllowEdit = false;
            this._colAccountTime.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this._colAccountTime.Visible = true;
            this._colAccountTime.VisibleIndex = 3;
            // 
            // _colHandledBy
            // 
            this._colHandledBy.Caption = "经手人";
            this._colHandledBy.FieldName = "HandledBy";
            this._colHandledBy.Name = "_colHandledBy";
            this._colHandledBy.OptionsColumn.AllowEdit = false;
            this._colHandledBy.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this._colHandledBy.Visible = true;
            this._colHandledBy.VisibleIndex = 4;
            // 
            // _colPayMethod
            // 
            this._colPayMethod.Caption = "结算方式";
            this._colPayMethod.FieldName = "PayMethod";
            this._colPayMethod.Name = "_colPayMethod";
            this._colPayMethod.OptionsColumn.AllowEdit = false;
            this._colPayMethod.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this._colPayMethod.Visible = true;
            this._colPayMethod.VisibleIndex = 5;
            // 
            // _colFinancialTarget
            // 
            this._colFinancialTarget.Caption = "结算账户";
            this._colFinancialTarget.FieldName = "FinancialTarget";
            this._colFinancialTarget.Name = "_colFinancialTarget";
            this._colFinancialTarget.OptionsColumn.AllowEdit = false;
            this._colFinancialTarget.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
            this._colFinancialTarget.Visible = true;
            this._colFinancialTarget.VisibleIndex = 6;
            // 
            // _colOrderOrOutSourcedTaskId
            // 
            this._colOrderOrOutSourcedTaskId.Caption = "关联订单或外协单编号";
            this._colOrderOrOutSourcedTaskId.ColumnEdit = this._colOrderOrOutSourcedTaskIdEdit;
            this._colOrderOrOutSourcedTaskId.FieldName = "OrderOrOutSourcedTaskId";
            this._colOrderOrOutSourcedTaskId.Name = "_colOrderOrOutSourcedTaskId";
            // 
            // _colOrderOrOutSourcedTaskIdEdit
            // 
            this._colOrderOrOutSourcedTaskIdEdit.AutoHeight = false;
            this._colOrderOrOutSourcedTaskIdEdit.Name = "_colOrderOrOutSourcedTaskIdEdit";
            this._colOrderOrOutSourcedTaskIdEdit.SingleClick = true;
            // 
            // _colClientOrSupplier
            // 
            this._colClientOrSupplier.Caption = "客户/供应商";
            this._colClientOrSupplier.FieldName = "ClientOrSupplierName";
            this._colClientOrSupplier.Name = "_colClientOrSupplier";
            this._colClientOrSupplier.Visible = true;
            this._colClientOrSupplier.VisibleIndex = 7;
            // 
            // _colDirection
            // 
            this._colDirection.Caption = "收/付";
            this._colDirection.FieldName = "CashflowDirection";
            this._colDirection.Name = "_colDirection";
            this._colDirection.OptionsColumn.AllowEdit = false;
            this._colDirection.Visible = true;
            this._colDirection.VisibleIndex = 8;
            // 
            // _colIsPrinted
            // 
            this._colIsPrinted.Caption = "是否打印";
            this._colIsPrinted.FieldName = "IsPrinted";
            this._colIsPrinted.Name = "_colIsPrinted";
            this._colIsPrinted.Visible = true;
            this._colIsPrinted.VisibleIndex = 9;
            // 
            // _colClientOrSupplierEdit
            // 
            this._colClientOrSupplierEdit.AutoHeight = false;
            this._colClientOrSupplierEdit.Name = "_colClientOrSupplierEdit";
            this._colClientOrSupplierEdit.SingleClick = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
                this._demoHintLabelItem,
                this.layoutControlItem2,
                this._pagingToolbarItem});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(766, 595);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // _demoHintLabelItem
            // 
            this._demoHintLabelItem.Control = this._demoHintLabel;
            this._demoHintLabelItem.CustomizationFormText = "试用版";
            this._demoHintLabelItem.Location = new Point(0, 0);
            this._demoHintLabelItem.Name = "_demoHintLabelItem";
            this._demoHintLabelItem.Size = new Size(766, 26);
            this._demoHintLabelItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this._demoHintLabelItem.Text = "试用版";
            this._demoHintLabelItem.TextSize = new Size(0, 0);
            this._demoHintLabelItem.TextToControlDistance = 0;
            this._demoHintLabelItem.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._grid;
            this.layoutControlItem2.CustomizationFormText = "表格";
            this.layoutControlItem2.Location = new Point(0, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(766, 534);
            this.layoutControlItem2.Text = "表格";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // _pagingToolbarItem
            // 
            this._pagingToolbarItem.Control = this._pagingToolbar;
            this._pagingToolbarItem.CustomizationFormText = "_pagingToolbarItem";
            this._pagingToolbarItem.Location = new Point(0, 26);
            this._pagingToolbarItem.Name = "_pagingToolbarItem";
            this._pagingToolbarItem.Size = new Size(766, 35);
            this._pagingToolbarItem.Text = "_pagingToolbarItem";
            this._pagingToolbarItem.TextSize = new Size(0, 0);
            this._pagingToolbarItem.TextToControlDistance = 0;
            this._pagingToolbarItem.TextVisible = false;
            // 
            // HistorySettlementBillFrame
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "HistorySettlementBillFrame";
            this.Size = new Size(966, 595);
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this._cashflowDirectionGroup.Properties)).EndInit();
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this._grid)).EndInit();
            ((ISupportInitialize)(this._gridView)).EndInit();
            ((ISupportInitialize)(this._colOrderOrOutSourcedTaskIdEdit)).EndInit();
            ((ISupportInitialize)(this._colClientOrSupplierEdit)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this._demoHintLabelItem)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this._pagingToolbarItem)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starts empty and is not bound until the first EndReloadFrame. BeginReloadFrame replaces
        /// the whole object on each reload, while PartialReload edits the bound instance in place.
        /// </summary>
        public BindingList<XpoSettlementBill> _settlementBills =
            new BindingList<XpoSettlementBill>();

        public HistorySettlementBillFrame()
        {
            // Must run first, because every control field is null until it does.
            InitializeComponent();

            _colOrderOrOutSourcedTaskIdEdit.OpenLink += _colOrderOrOutSourcedTaskIdEdit_OpenLink;

            _gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
            _gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
            // Newest first, which matches new bills being inserted at the top in PartialReload.
            _gridView.SortInfo.Add(_colAccountTime, DevExpress.Data.ColumnSortOrder.Descending);
            // Only the direction column's text is changed there.
            _gridView.CustomDrawCell += _gridView_CustomDrawCell;

            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            // Page changes reload with the current offset; only the filter handlers reset it to 0.
            _pagingToolbar.RequestReload += ReloadFrame;

            _timeFilterPane.Load += (sender, e) =>
            {
                // Detach the handler while the pane is configured, so setting the entity type,
                // column and range does not start several reloads. The single ReloadFrame below
                // then loads today's bills.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(SettlementBill);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                // With index 0, the first load asks for Direction = 1.
                _cashflowDirectionGroup.SelectedIndex = 0;

                // This first load uses today's range, SettleTime, direction index 0 and the
                // default paging.
                ReloadFrame();
            };
            _customFilterPane.Load += (sender, e) =>
            {
                // Removing before adding keeps exactly one subscription if Load is raised more
                // than once.
                _customFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                // Custom filter changes reuse the time pane's handler, so both panes reset paging
                // the same way.
                _customFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
            };

            this.Load += this_Load;
        }

        protected override void BeforeBeginReloadFrame()
        {
            // Inputs stay disabled until EndReloadFrame, so the filters cannot change while a load
            // is running.
            _grid.Enabled = false;
            _timeFilterPane.Enabled = false;
            _cashflowDirectionGroup.Enabled = false;
            _customFilterPane.Enabled = false;
        }

        /// <summary>
        /// Calls the base first, then reads the filters at this moment. Since they were disabled
        /// just before, the data matches what the panes show.
        /// </summary>
        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();

            XpoBuffer.RefreshSettlement(_pagingToolbar.Paging, getCriteriaOperator());
            // This replaces the list object, so EndReloadFrame must rebind the grid to it.
            _settlementBills = XpoBuffer.SettlementBills();
        }

        protected override void EndReloadFrame()
        {
            // Without this assignment, the grid would keep showing the list from the previous
            // load.
            _grid.DataSource = _settlementBills;

            _gridView.bestFitColumns();
            _grid.Enabled = true;
            _timeFilterPane.Enabled = true;
            _cashflowDirectionGroup.Enabled = true;
            _customFilterPane.Enabled = true;

            // The base runs last, after the controls are usable again.
            base.EndReloadFrame();
        }

        /// <summary>
        /// Builds a fresh set on each call, holding only settlement_bill, so no other table
        /// triggers PartialReload.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            HashSet<string> watchedTables = new HashSet<string>();
            // This must match the table name used in PartialReload.
            watchedTables.Add("settlement_bill");
            return watchedTables;
        }

        /// <summary>
        /// Applies each change by record id to the page already shown instead of reloading it. New
        /// bills must pass the same criteria a full reload uses. Updated bills are re-queried but
        /// not re-checked, so a bill edited out of the filters stays visible until the next full
        /// reload.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // Batches all row changes into one repaint.
            _gridView.BeginUpdate();
            var settlementBillChangs = changes.ChangesForTable("settlement_bill");
            foreach(var change in settlementBillChangs)
            {
                switch(change.Action)
                {
                    case EvmeZa.TableChange.ActionCode.Add:
                        {
                            // The bill is fetched from XpoBuffer's settlement buffer by its record
                            // id before it is tested against the filters.
                            var add = XpoBuffer.SettlementBuff.QuerySettlementBill(change.RecordId);
                            // Bills outside the current filters do not belong on this page.
                            if(!new ExpressionEvaluator(TypeDescriptor.GetProperties(typeof(XpoSettlementBill)),
                                getCriteriaOperator()).Fit(add))
                            {
                                break;
                            }
                            // A new bill goes to the top of the page. When the page is already
                            // full, the last row is dropped so the page never grows past PageSize.
                            // For example, with PageSize 50 and 50 rows shown, row 50 leaves and
                            // the new bill becomes row 1.
                            _pagingToolbar.Paging.ResultRecordCount++;
                            // On an empty list lastIndex is -1, so the checks below skip the
                            // removal and the bill is simply inserted.
                            int lastIndex = _settlementBills.Count - 1;
                            if(_settlementBills.Count >= _pagingToolbar.Paging.PageSize &&
                                lastIndex >= 0 && lastIndex < _settlementBills.Count)
                            {
                                _settlementBills.RemoveAt(lastIndex);
                            }
                            _settlementBills.Insert(0, add);
                        }
                        break;
                    case EvmeZa.TableChange.ActionCode.Remove:
                        {
                            var del = _settlementBills.FirstOrDefault(it => it.Id == change.RecordId);
                            // Remove returns false when the bill is not on this page (del is
                            // null), so the total count is only lowered for rows that were
                            // actually shown.
                            if(_settlementBills.Remove(del))
                            {
                                _pagingToolbar.Paging.ResultRecordCount--;
                            }
                        }
                        break;
                    case EvmeZa.TableChange.ActionCode.Update:
                        {
                            // IndexOf returns -1 when del is null, which is the not-on-page case
                            // checked below.
                            var del = _settlementBills.FirstOrDefault(it => it.Id == change.RecordId);
                            int index = _settlementBills.IndexOf(del);
                            // Bills that are not on this page are ignored. A shown bill is
                            // re-queried and put back at its old index, so its row does not move.
                            if(index >= 0 && index < _settlementBills.Count)
                            {
                                _settlementBills.Remove(del);
                                del = XpoBuffer.SettlementBuff.QuerySettlementBill(change.RecordId);
                                _settlementBills.Insert(index, del);
                            }
                        }
                        break;
                }
            }
            // Pairs with BeginUpdate above, so the grid repaints once after all changes.
            _gridView.EndUpdate();
        }

        /// <summary>
        /// Runs when the frame loads. It hides the trial label, shows the paging toolbar and
        /// restores the saved column layout.
        /// </summary>
        private void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);
            _gridView.restoreLayoutFromXml();
            // Hooked after restoring the layout, so restoring it does not immediately save it
            // back.
            _gridView.Layout += _gridView_Layout;

            // Subscribed only after the initial selection has been made in the time pane's Load,
            // and detached first so it is never added twice.
            _cashflowDirectionGroup.SelectedIndexChanged -= _cashflowDirectionGroup_SelectedIndexChanged;
            _cashflowDirectionGroup.SelectedIndexChanged += _cashflowDirectionGroup_SelectedIndexChanged;
        }

        /// <summary>
        /// Subscribed in this_Load. It shares the reset-and-reload behaviour of the filter pane
        /// handler.
        /// </summary>
        private void _cashflowDirectionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new direction changes the result set, so paging restarts at the first page. An old
            // offset could point past the new last page.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        private void _timeFilterPane_FilterChanged(object sender, EventArgs e)
        {
            // Also raised by the custom filter pane, so changing either pane returns to the first
            // page.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        /// <summary>
        /// Fires on every layout change after the restore in this_Load, so column moves and resizes
        /// persist.
        /// </summary>
        private void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }

        /// <summary>
        /// A null link value does nothing. When a form is opened, e.Handled keeps the editor from
        /// its default link handling.
        /// </summary>
        private void _colOrderOrOutSourcedTaskIdEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            if (e.EditValue != null) 
            {
                string editValue = e.EditValue.ToString();

                // The link value is tried as an order first, then as an outsourced task. If it
                // matches neither, the event is left unhandled.
                Order order = _db.LoadOrder(editValue);
                if (order != null)
                {
                    OrderForm.PerformEdit(order.Id);
                    e.Handled = true;
                    return;
                }

                OutSourcedTask task = _db.LoadOutSourcedTask(editValue);
                if (task != null)
                {
                    OutSourcedTaskForm.PerformEdit(task.Id);
                    e.Handled = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the focused bill read-only by Id through PerformView, not through an edit call.
        /// </summary>
        private void _editMenuItem_Click(object sender, EventArgs e)
        {
            XpoSettlementBill settleBill = _gridView.GetFocusedRow() as XpoSettlementBill;
            if(settleBill != null)
            {
                EditSettlementBillForm.PerformView(settleBill.Id);
                return;
            }

            // Reached when no row is focused, or the focused row is not a settlement bill.
            UiUtil.mbError(this, "当前记录已不存在，请按F5刷新数据表", "错误");
        }

        /// <summary>
        /// Reloads with the current filters and offset, unlike the filter handlers, which return to
        /// page one.
        /// </summary>
        private void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        /// <summary>
        /// Changes only the shown text. Sorting and the auto filter row still work on the
        /// underlying value. CashflowDirection.In shows 收入, and every other value shows 支出.
        /// </summary>
        private void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == _colDirection)
            {
                XpoSettlementBill settleBill = _gridView.GetRow(e.RowHandle) as XpoSettlementBill;
                if(settleBill != null)
                    e.DisplayText = settleBill.Direction == CashflowDirection.In ? "收入" : "支出";
            }
        }

        /// <summary>
        /// Used by both BeginReloadFrame and PartialReload, so rows added live face the same filter
        /// as loaded rows. For example, a range of today, an empty custom pane and radio index 1
        /// give the time criteria AND Direction = 2.
        /// </summary>
        private CriteriaOperator getCriteriaOperator()
        {
            var timeRange = _timeFilterPane.FilterCriteria;
            // Radio index 0 (结收) maps to Direction 1. Any other index, including -1 when nothing
            // is selected, maps to 2.
            int direction = _cashflowDirectionGroup.SelectedIndex == 0 ? 1 : 2;
            // The value is passed as a parameter rather than formatted into the expression text.
            var directionCriteria = CriteriaOperator.Parse("Direction = ?", direction);

            // CriteriaOperator.And drops null operands, so an empty time or custom filter adds no
            // condition.
            return CriteriaOperator.And(
                    CriteriaOperator.And(timeRange, _customFilterPane.FilterCriteria), directionCriteria
                );
        }
    }
}
