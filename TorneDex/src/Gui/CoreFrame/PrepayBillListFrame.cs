/*
 * Lists prepay bills in a paged grid, filtered by the time pane and by the four filter editors in
 * the side bar. The constructor and this_Load wire grid, paging and filter events. Each of those
 * events ends in ReloadFrame. BeginReloadFrame fetches a page into _prepayBills and EndReloadFrame
 * binds that collection to the grid, so the field is the only state the two share. When read
 * permission on a PrepayBill property is missing, the matching column cells and the amount total
 * show "*****". Discarded bills are drawn struck through and left out of the amount total.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalvaDor.Core;
using GalvaDor.Database;
using EvmeZa;
using GalvaDor.Util;
using TorneDex.Gui.CoreForm;
using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace TorneDex.Gui.CoreFrame
{
    public partial class PrepayBillListFrame : AsyncReloadableDataFrame
    {
        /// <summary>
        /// Holds the latest fetched page; BeginReloadFrame replaces it and EndReloadFrame hands it
        /// to the grid, so binding shows whatever the last fetch stored.
        /// </summary>
        private PrepayBillCollection _prepayBills = new PrepayBillCollection();

        public PrepayBillListFrame()
        {
            InitializeComponent();
            _gridView.RowMenu.EditMenuItem.Click += new EventHandler(_editMenuItem_Click);
            _gridView.RowMenu.ReloadMenuItem.Click +=
                new EventHandler(_reloadMenuItem_Click);
            _gridView.RowMenuInvalidating +=
                new EventHandler(_gridView_RowMenuInvalidating);
            _gridView.CustomDrawCell +=
                new RowCellCustomDrawEventHandler(_gridView_CustomDrawCell);
            _gridView.RowCellStyle +=
                new RowCellStyleEventHandler(_gridView_RowCellStyle);
            // Opens the client editor only when the cell value is a Client; other values leave
            // Handled unset, so the default link handling still applies.
            _colClientEdit.OpenLink +=
                delegate(object sender, OpenLinkEventArgs e)
                {
                    Client client = e.EditValue as Client;
                    if (client != null)
                    {
                        ClientForm.PerformEdit(client.Id);
                        e.Handled = true;
                    }
                };
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload +=
                new Action(ReloadFrame);
            _timeFilterPane.Load +=
                delegate
                {
                    // The handler is detached while EntityType, ActiveColumnIndex and ActiveRange
                    // are set, so any FilterChanged raised by those assignments does not reset
                    // paging and reload. The single ReloadFrame below replaces them. Removing
                    // before adding also keeps the handler from being attached twice.
                    _timeFilterPane.FilterChanged -=
                        _timeFilterPane_FilterChanged;
                    _timeFilterPane.EntityType = typeof(PrepayBill);
                    _timeFilterPane.ActiveColumnIndex = 0;
                    _timeFilterPane.ActiveRange =
                        TimeFilterPane.TimeRange.今天;
                    _timeFilterPane.FilterChanged +=
                        _timeFilterPane_FilterChanged;
                    ReloadFrame();
                };
            Load +=
                new System.EventHandler(this_Load);
        }
        #region - 异步数据加载 -
        protected override void BeginReloadFrame()
        {
            // Uses the time pane's criteria together with the toolbar's current page, so the
            // result depends on both the time filter and the page position.
            _prepayBills = _db.LoadPrepayBills(
                _timeFilterPane.RemoteCriteria, _pagingToolbar.Paging);
        }
        protected override void EndReloadFrame()
        {
            _grid.DataSource = _prepayBills;
            // Resizes the columns to the new data, which matters because ColumnAutoWidth is off in
            // the designer setup.
            _gridView.bestFitColumns();
        }
        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            // Only changes to this one table are watched, and they lead to PartialReload.
            HashSet<string> tables = new HashSet<string>();
            tables.Add("prepay_bill");
            return tables;
        }
        protected override void PartialReload(
            EvmeZa.DbChangeMap changes)
        {
            // The change map is ignored; any change to a watched table refetches the current page
            // in full.
            ReloadFrame();
        }
	    #endregion
        #region - 事件处理 -
        private void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);
            // The saved layout is restored before the Layout handler is attached, so a Layout
            // event raised by the restore itself is not written straight back.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout +=
                new EventHandler(_gridView_Layout);
            _gridView.CustomSummaryCalculate +=
                new CustomSummaryEventHandler(_gridView_CustomSummaryCalculate);
            _colPrepayAmount.SummaryItem.SummaryType = SummaryItemType.Custom;
            _colIsAudited.Visible = false;
            _colAuditTime.Visible = false;
            _colAuditedBy.Visible = false;
            // Drops the second time column, the audit time, so the pane offers only the business
            // time; this matches the audit columns hidden just above.
            _timeFilterPane.Columns.RemoveAt(1);
            _payMethodFilterEdit.Properties.Items.AddRange(
                new object[] { "", "现金", "支票", "刷卡", "转账", "汇款", "其他" });
            _db.SecurityStrategyChanged +=
                new Action(invalidateStates);
            // Detaches on dispose so that _db no longer calls invalidateStates on a frame that is
            // gone.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;
            invalidateStates();
        }
        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            // Resets the paging state before reloading, because the new time filter would
            // otherwise be fetched with the old paging state.
            _pagingToolbar.Paging.Reset();
            ReloadFrame();
        }
        private void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }
        private void _gridView_CustomSummaryCalculate(
            object sender, CustomSummaryEventArgs e)
        {
            // Acts only when the total summary is finalized and replaces it with a sum over the
            // view's data rows that skips discarded bills. For example, with amounts 100, 50
            // (discarded) and 30, the total is 130.
            if (e.IsTotalSummary
                && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                if (e.Item == _colPrepayAmount.SummaryItem)
                {
                    if (!SecurityStrategy.IsGranted(
                        typeof(PrepayBill), "PrepayAmount", PropertyAccess.Read))
                    {
                        e.TotalValue = "*****";
                        return;
                    }
                    double sum = 0;
                    for (int i = 0; i < _gridView.DataRowCount; ++i)
                    {
                        PrepayBill bill = _gridView.GetRow(i) as PrepayBill;
                        if (bill != null && !bill.IsDiscarded)
                        {
                            sum += bill.PrepayAmount;
                        }
                    }
                    e.TotalValue = sum;
                }
            }
        }
        private void _editMenuItem_Click(object sender, EventArgs e)
        {
            PrepayBill bill = _gridView.GetFocusedRow() as PrepayBill;
            if (bill != null)
            {
                PrepayBillForm.PerformEdit(bill.Id);
            }
        }
        private void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }
        private void _gridView_RowMenuInvalidating(object sender, EventArgs e)
        {
            invalidateStates();
        }
        private void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Permissions are queried on every cell draw, so a change in security strategy takes
            // effect on the next repaint without a reload.
            Type t = typeof(PrepayBill);
            bool canSeePrepayTime = SecurityStrategy.IsGranted(
                t, "PrepayTime", PropertyAccess.Read);
            bool canSeeHandledBy = SecurityStrategy.IsGranted(
                t, "HandledBy", PropertyAccess.Read);
            bool canSeeClient = SecurityStrategy.IsGranted(
                t, "Client", PropertyAccess.Read);
            bool canSeeClientHandledBy = SecurityStrategy.IsGranted(
                t, "ClientHandledBy", PropertyAccess.Read);
            bool canSeePrepayAmount = SecurityStrategy.IsGranted(
                t, "PrepayAmount", PropertyAccess.Read);
            bool canSeePayMethod = SecurityStrategy.IsGranted(
                t, "PayMethod", PropertyAccess.Read);

            // Only the displayed text is masked; the bound value stays unchanged, and the custom
            // summary masks the amount total separately.
            if ((e.Column == _colPrepayTime && !canSeePrepayTime)
                || (e.Column == _colHandledBy && !canSeeHandledBy)
                || (e.Column == _colClient && !canSeeClient)
                || (e.Column == _colClientHandledBy && !canSeeClientHandledBy)
                || (e.Column == _colPrepayAmount && !canSeePrepayAmount)
                || (e.Column == _colPayMethod && !canSeePayMethod))
            {
                e.DisplayText = "*****";
            }
        }
        private void _gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // 显示已作废预存单
            PrepayBill bill = _gridView.GetRow(e.RowHandle) as PrepayBill;
            if (bill != null)
            {
                if (bill.IsDiscarded)
                {
                    // Applies to every cell of the row, so a whole discarded bill appears struck
                    // through.
                    e.Appearance.Font = e.Appearance.Font.getCachedStyle(
                        FontStyle.Strikeout);
                }
            }
        }
        #endregion
        #region - 功能实现 -
        /// <summary>
        /// Called at load, on a security strategy change and before the row menu is shown. The edit
        /// item reads "查看" and is enabled only with a focused row. Excel export follows the global
        /// permission. Invalidate forces a repaint, so cell masking reflects the current
        /// permissions.
        /// </summary>
        private void invalidateStates()
        {
            GlobalAccessPermission gap = SecurityStrategy.GetGlobalPermission();
            _gridView.RowMenu.EditMenuItem.Caption = "查看";
            _gridView.RowMenu.EditMenuItem.Enabled =
                (_gridView.GetFocusedRow() != null);
            _gridView.RowMenu.ExportToXlsMenuItem.Enabled =
                gap.CanGridToExcel;
            _gridView.Invalidate();
        }
        #endregion
    }
}
