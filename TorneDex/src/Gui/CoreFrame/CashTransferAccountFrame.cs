/*
 * Shows transfer-account bills in a read-only grid, fetched a page at a time from the database for
 * the time range chosen in the side pane, then narrowed in memory by the audit-status radio group.
 * The time pane, paging toolbar, radio group, reload menu item and changes to the
 * "transfer_accounts" table all call ReloadFrame. BeginReloadFrame fetches into _transfers, and
 * EndReloadFrame reads that field to filter and bind it. The edit menu item, captioned for
 * auditing, opens an audit form for the focused bill. Its enabled state follows the focused row,
 * and export follows the global permission.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using GalvaDor.Components;
using GalvaDor.Core;
using GalvaDor.Database;

using EvmeZa;

using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame
{
    public partial class CashTransferAccountFrame : AsyncReloadableDataFrame
    {
        /// <summary>
        /// Hands the fetched page from BeginReloadFrame to EndReloadFrame. It starts empty, so
        /// EndReloadFrame always has a collection to filter.
        /// </summary>
        TransferAccountBillCollection _transfers = new TransferAccountBillCollection();

        /// <summary>
        /// Ordered to match the radio items (all, audited, unaudited), so a cast to int compares
        /// directly with SelectedIndex.
        /// </summary>
        private enum filterValue{All, trusted, untrusted};

        public CashTransferAccountFrame()
        {
            InitializeComponent();
            _gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
            _gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
            _gridView.RowMenuInvalidating += _gridView_RowMenuInvalidating;
            _gridView.SortInfo.Add(Time, DevExpress.Data.ColumnSortOrder.Descending);
            _filterGroup.SelectedIndexChanged += _filterGroup_SelectIndexChanged;

            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;

            // The handler is detached while EntityType, column and range are set, so those
            // assignments cannot reach _timeFilterPane_FilterChanged. A single ReloadFrame then
            // loads today's bills. Removing before adding also keeps a repeated Load from
            // subscribing twice.
            _timeFilterPane.Load += (sender, e) =>
            {
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(TransferAccountBill);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                ReloadFrame();
            };
            Load += this_Load;
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();

            // Only time criteria and paging go to the database. Audit status is applied afterwards
            // in memory, so a filtered page can hold fewer rows than the page size.
            _transfers = _db.LoadTransferAccountBills(
                _timeFilterPane.RemoteCriteria, _pagingToolbar.Paging
            );
        }

        protected override void EndReloadFrame()
        {
            var data = _transfers; 
            
            // For example, SelectedIndex 2 keeps only bills with Trusted false. Index 0, or -1
            // with nothing selected, binds the whole page unchanged.
            if (_filterGroup.SelectedIndex == (int)filterValue.untrusted)
                data = new TransferAccountBillCollection(_transfers.Where(e => !e.Trusted).ToList());
            if (_filterGroup.SelectedIndex == (int)filterValue.trusted)
                data = new TransferAccountBillCollection(_transfers.Where(e => e.Trusted).ToList());

            _grid.DataSource = data;
            _gridView.bestFitColumns();
            base.EndReloadFrame();
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            return new HashSet<string> { "transfer_accounts" };
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            ReloadFrame();
        }

        void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);
            _gridView.restoreLayoutFromXml();            
            _gridView.Layout += _gridView_Layout;

            _db.SecurityStrategyChanged += invalidateStates;
            // Unsubscribes on dispose so the database event no longer calls into this frame.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;
            invalidateStates();
        }

        void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {           
            // Goes back to the first page, since the old offset may lie beyond the results of the
            // new range.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }

        void _editMenuItem_Click(object sender, EventArgs e)
        {
            TransferAccountBill record = _gridView.GetFocusedRow() as TransferAccountBill;
            if(record != null)
            {
                // The bill is re-read by Id, and nothing opens if that returns null. A new form
                // opens only when ActivateInstance returns false. It receives the grid row, not
                // the re-read copy.
                TransferAccountBill oriRecord = _db.LoadTransferAccountBill(record.Id);                
                if(oriRecord != null 
                    && !TorneDex.Gui.CoreForm.TransferTrustedForm.ActivateInstance(record.Id))
                {
                    TorneDex.Gui.CoreForm.TransferTrustedForm f = new TorneDex.Gui.CoreForm.TransferTrustedForm();
                    f.TrustedTransfer(record);
                }
            }
        }

        void _filterGroup_SelectIndexChanged(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        private void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        private void _gridView_RowMenuInvalidating(object sender, EventArgs e)
        {
            invalidateStates();
        }

        private void invalidateStates()
        {
            GlobalAccessPermission permission = SecurityStrategy.GetGlobalPermission();
            _gridView.RowMenu.EditMenuItem.Caption = "审核";
            // Recomputed whenever the row menu is invalidated, so the item is enabled only while a
            // row has focus.
            _gridView.RowMenu.EditMenuItem.Enabled = _gridView.GetFocusedRow() != null;
            _gridView.RowMenu.ExportToXlsMenuItem.Enabled = permission.CanGridToExcel;
            _gridView.Invalidate();
        }
    }
}
