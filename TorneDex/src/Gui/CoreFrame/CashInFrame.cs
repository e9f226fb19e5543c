/*
 * Shows cash-in bills in a paged grid filtered by time, reloading through the asynchronous frame
 * base. The time filter pane and paging toolbar supply the criteria and page that BeginReloadFrame
 * passes to the database load, and EndReloadFrame binds the loaded collection to the grid. A
 * filter change resets the page offset before reloading, and any change to a watched table causes
 * a full reload. Row menu state follows the focused row and the global export permission,
 * refreshed on load, on menu invalidation and whenever the security strategy changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalvaDor.Core;
using TorneDex.Util;
using TorneDex.Gui.CoreForm;
using EvmeZa;
using DevExpress.XtraGrid.Columns;
using TorneDex.Gui.Components;

namespace TorneDex.Gui.CoreFrame {
    public partial class CashInFrame : AsyncReloadableDataFrame {
        /// <summary>
        /// Replaced on each reload and bound to the grid only in EndReloadFrame.
        /// </summary>
        private CashBillCollection _bills = new CashBillCollection();

        public CashInFrame() {
            InitializeComponent();
            _gridView.RowMenu.EditMenuItem.Click += new EventHandler(_editMenuItem_Click);
            _gridView.RowMenu.ReloadMenuItem.Click += new EventHandler(_reloadMenuItem_Click);
            _gridView.RowMenuInvalidating += new EventHandler(_gridView_RowMenuInvalidating);
            // Newest settlement time first by default.
            _gridView.SortInfo.Add(_colTime, DevExpress.Data.ColumnSortOrder.Descending);
            _colOrderIdEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(_colOrderIdEdit_OpenLink);
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += new Action(ReloadFrame);

            _timeFilterPane.Load += (sender, e) => {
                // The handler is detached while the entity type, first column (settlement time)
                // and today's range are set, so none of these assignments reaches it; one explicit
                // reload follows after it is reattached.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(CashBill);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                ReloadFrame();
            };
            this.Load += this_Load;
        }

        protected override void BeginReloadFrame() {
            base.BeginReloadFrame();
            // Result is kept in _bills for EndReloadFrame to bind.
            this._bills = this._db.LoadCashInBillsImperfect(
                _timeFilterPane.RemoteCriteria, _pagingToolbar.Paging);
        }

        protected override void EndReloadFrame() {
            _grid.DataSource = this._bills;
            _gridView.bestFitColumns();
            base.EndReloadFrame();
        }

        protected override System.Collections.Generic.ISet<string> WatchedTablesForDatabaseChange() {
            var wts = new HashSet<string>();
            wts.Add("cash_bill");
            wts.Add("order");
            wts.Add("client");
            wts.Add("contact");
            return wts;
        }

        /// <summary>
        /// Ignores which rows changed and reloads the whole frame.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes) {
            this.ReloadFrame();
        }

        private void this_Load(object sender, EventArgs e) {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);
            this._gridView.restoreLayoutFromXml();
            this._gridView.Layout += new EventHandler(_gridView_Layout);
            this._db.SecurityStrategyChanged += new Action(this.invalidateStates);
            // Unsubscribing on dispose stops the database object from calling into a disposed
            // frame.
            this.Disposed += (o, a) => this._db.SecurityStrategyChanged -= this.invalidateStates;
            this.invalidateStates();
        }

        private void _timeFilterPane_FilterChanged(TorneDex.Gui.FilterPanes.TimeFilterPane sender, EventArgs e) {
            // Back to the first page, so a narrower filter cannot leave the view on a page past
            // the end of the new results.
            this._pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        private void _colOrderIdEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e) {
            // With no value, Handled stays false and no form opens.
            if (e.EditValue != null) {
                string orderId = e.EditValue.ToString();
                OrderForm.PerformEdit(orderId);
                e.Handled = true;
            }
        }

        private void _gridView_Layout(object sender, System.EventArgs e) {
            _gridView.saveLayoutToXml();
        }

        private void _editMenuItem_Click(object sender, EventArgs e) {
            CashBill bill = this._gridView.GetFocusedRow() as CashBill;
            if (bill != null) {
                // A bill with an order id opens the cash-in bill form; a null or empty one opens
                // the small cash bill form.
                if (!string.IsNullOrEmpty(bill.OrderId)) {
                    CashInBillForm.PerformView(bill.Id);
                } else {
                    SmallCashBillForm.PerformView(bill.Id);
                }
            }
        }

        private void _reloadMenuItem_Click(object sender, EventArgs e) {
            this.ReloadFrame();
        }

        private void _gridView_RowMenuInvalidating(object sender, EventArgs e) {
            this.invalidateStates();
        }

        private void invalidateStates() {
            GlobalAccessPermission perm = SecurityStrategy.GetGlobalPermission();
            this._gridView.RowMenu.EditMenuItem.Caption = "查看";
            // View is enabled only while a row is focused; export follows the global permission.
            this._gridView.RowMenu.EditMenuItem.Enabled = this._gridView.GetFocusedRow() != null;
            this._gridView.RowMenu.ExportToXlsMenuItem.Enabled = perm.CanGridToExcel;
            this._gridView.Invalidate();
        }

    }
}
