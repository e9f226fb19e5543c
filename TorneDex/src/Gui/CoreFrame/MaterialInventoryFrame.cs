/*
 * Shows material inventory bills in a paged, read-only grid filtered by a time pane. The
 * constructor wires double-click editing and paging reloads. Load restores the saved grid layout
 * and, once the time pane has loaded, sets its filter to today and starts the first reload. Each
 * reload fetches bills in BeginReloadFrame using the pane's criteria and the toolbar's paging, and
 * binds them to the grid in EndReloadFrame. Changes to the watched table are applied in place by
 * PartialReload, which edits the same collection and record count.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDor.Core;
using TorneDex.Gui.CoreForm;
using TorneDex.Util;
using GalvaDor.Database;
using TorneDex.Gui.FilterPanes;
using System.Collections.Generic;
using TorneDex.Gui.Components;
using static TorneDex.EvmeZa;

namespace TorneDex.Gui.CoreFrame
{
    public partial class MaterialInventoryFrame : AsyncReloadableDataFrame
    {
        public MaterialInventoryFrame()
        {
            InitializeComponent();
            _gridView.enableRowIndexInIndicator();
            _grid.MouseDoubleClick += _grid_MouseDoubleClick;
            // Paging is set here, before any reload or filter change reads or resets it.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;
            Load += this_Load;
        }

        private void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += _gridView_Layout;
            Action invalidate = () => _gridView.Invalidate();
            _db.SecurityStrategyChanged += invalidate;
            // Unsubscribing on dispose stops the database event from invalidating a disposed view.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidate;
            _timeFilterPane.Load += (o, a) =>
            {
                // The handler is detached while entity type, column and range are set, so those
                // assignments cause no reloads; the one ReloadFrame after reattaching does the
                // first load.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(GalvaDor.Core.MaterialInventoryBill);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                ReloadFrame();
            };
        }

        void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            // The offset goes back to the first page, because an old offset may lie past the end
            // of the newly filtered results.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        void _gridView_Layout(object sender, EventArgs e)
        {
            // Every layout change is saved, so restoreLayoutFromXml in this_Load picks up the
            // latest layout next time.
            _gridView.saveLayoutToXml();
        }

        void _grid_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_gridView.isFocusedRowDoubleClicked(e))
            {
                var row = _gridView.GetFocusedRow() as MaterialInventoryBill;
                if (row != null)
                {
                    MaterialInventoryForm.PerformEdit(row.Id);
                }
            }
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // The result is kept in the field until EndReloadFrame binds it.
            _materialInventoryBills = _db.LoadMaterialInventoryBills(_timeFilterPane.RemoteCriteria, _pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            // The loaded collection replaces the designer's binding source as the grid's data.
            _grid.DataSource = _materialInventoryBills;
            _gridView.bestFitColumns();
            base.EndReloadFrame();
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            var results = new HashSet<string>();
            // Only changes to this table are passed to PartialReload.
            results.Add("material_inventory");
            return results;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            // BeginUpdate and EndUpdate batch all edits from this change set into a single grid
            // refresh.
            _gridView.BeginUpdate();
            var tableChanges = changes.ChangesForTable("material_inventory");
            foreach (var it in tableChanges)
            {
                switch (it.Action)
                {
                    // A new bill goes to the top and the last row is dropped, so a full page stays
                    // the same size: a page of 20 rows plus one add still shows 20, while the
                    // total count rises by one.
                    case TableChange.ActionCode.Add:
                        _pagingToolbar.Paging.ResultRecordCount += 1;
                        if (_materialInventoryBills.Count > 0)
                        {
                            _materialInventoryBills.RemoveAt(_materialInventoryBills.Count - 1);   // 去掉最后一行数据
                        }
                        _materialInventoryBills.Insert(0, _db.LoadMaterialInventoryBill(it.RecordId));
                        break;
                    case TableChange.ActionCode.Remove:
                        // If the id is not on this page, orderBill is null, Remove returns false
                        // and the count is left unchanged.
                        var orderBill = _materialInventoryBills.FirstOrDefault(o => o.Id == it.RecordId);
                        if (_materialInventoryBills.Remove(orderBill))
                        {
                            _pagingToolbar.Paging.ResultRecordCount -= 1;
                        }
                        break;
                    case TableChange.ActionCode.Update:
                        var orderBillRow = _materialInventoryBills.FirstOrDefault(o => o.Id == it.RecordId);
                        // The updated bill is reloaded into its old position; ids not on this page
                        // give index -1 and are skipped.
                        var idx = _materialInventoryBills.IndexOf(orderBillRow);
                        if (idx >= 0)
                        {
                            _materialInventoryBills.Remove(orderBillRow);
                            _materialInventoryBills.Insert(idx, _db.LoadMaterialInventoryBill(it.RecordId));
                        }
                        break;
                }
            }
            _gridView.EndUpdate();
        }
    }
}
