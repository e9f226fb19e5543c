/*
 * Shows cash-out bills in a paged, read-only grid filtered by a date pane, using the base frame's
 * two-step reload. BeginReloadFrame fetches the bills for the current time criteria and page into
 * _bills, and EndReloadFrame binds them to the grid. Filter changes, the paging toolbar, the row
 * menu and changes to watched tables all lead back to ReloadFrame. The first reload starts from
 * the time pane's Load handler, once that pane's entity type, column and range are set.
 */
using System;
using System.Collections.Generic;
using TorneDex.Util;
using GalvaDor.Core;
using GalvaDor.Database;

namespace TorneDex.Gui.CoreFrame
{
    public partial class CashOutFrame : TorneDex.Gui.Components.AsyncReloadableDataFrame
    {
        /// <summary>
        /// Holds the last loaded page. BeginReloadFrame fills it and EndReloadFrame binds it, so
        /// the grid keeps showing the previous bills until a reload ends.
        /// </summary>
        CashBillCollection _bills = new CashBillCollection();
        
        public CashOutFrame()
        {
            InitializeComponent();

            _gridView.RowMenu.EditMenuItem.Click += _editMenuItem_Click;
            _gridView.RowMenu.ReloadMenuItem.Click += _reloadMenuItem_Click;
            _gridView.RowMenuInvalidating += _gridView_RowMenuInvalidating;

            _gridView.SortInfo.Add(time, DevExpress.Data.ColumnSortOrder.Descending);
            _outSourcedTaskItemHyperLinkEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(_outSourcedTaskItemHyperLinkEdit_OpenLink);

            _pagingToolbar.Paging = (IPaging)EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += new Action(ReloadFrame);

            _timeFilterPane.Load += (sender, e) =>
            {
                // The handler is detached while the pane is configured, so that setting its
                // properties cannot start extra reloads through FilterChanged. A single
                // ReloadFrame follows.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(CashBill);
                // Index 0 is the settlement-time column ("Time") added in the designer.
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                ReloadFrame();
            };

            Load += this_Load;
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // The time pane's criteria and the shared paging state together choose which bills
            // come back.
            _bills = _db.LoadCashOutBillsImperfect(_timeFilterPane.RemoteCriteria, _pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            _grid.DataSource = _bills;
            _gridView.bestFitColumns();
            
            base.EndReloadFrame();
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            var tables = new HashSet<string>();
            // Changes reported for these tables reach PartialReload, which ignores the change map
            // and reloads the whole frame.
            tables.Add("cash_bill");
            tables.Add("out_sourced_task");
            tables.Add("supplier");
            tables.Add("contact");
            return tables;
        }

        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            ReloadFrame();
        }

        void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingNavigatorlItem.show(true);

            _gridView.restoreLayoutFromXml();

            _gridView.Layout += new EventHandler(_gridView_Layout);

            _db.SecurityStrategyChanged += invalidateStates;
            // Unsubscribing on dispose stops the database event from calling into a disposed
            // frame.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;
            invalidateStates();
        }

        void _timeFilterPane_FilterChanged(FilterPanes.TimeFilterPane sender, EventArgs e)
        {
            // Returns to the first page, because the old offset may lie past the end of the newly
            // filtered result.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        void _gridView_Layout(object sender, EventArgs e)
        {
            // Every layout change is saved at once, so column order and widths persist.
            _gridView.saveLayoutToXml();
        }

        void _editMenuItem_Click(object sender, EventArgs e)
        {
            var bill = _gridView.GetFocusedRow() as CashBill;
            if (bill != null)
            {
                // Bills tied to an outsourced task open in the cash-out bill form; bills without
                // one open in the small cash bill form.
                if (!string.IsNullOrEmpty(bill.OutSourcedTaskId))
                {
                    TorneDex.Gui.CoreForm.CashOutBillForm.PerformView(bill.Id);
                }
                else
                {
                    TorneDex.Gui.CoreForm.SmallCashBillForm.PerformView(bill.Id);
                }
            }
        }

        void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        void _gridView_RowMenuInvalidating(object sender, EventArgs e)
        {
            invalidateStates();
        }

        void _outSourcedTaskItemHyperLinkEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Marking the event handled stops the hyperlink editor from acting on the cell text
            // itself. Instead the task is loaded by id and opened for editing only if it is found.
            e.Handled = true;
            var bill = _gridView.GetFocusedRow() as CashBill;
            if (bill != null)
            {
                var outTask = _db.LoadOutSourcedTask(bill.OutSourcedTaskId);
                if (outTask != null)
                {
                    TorneDex.Gui.CoreForm.OutSourcedTaskForm.PerformEdit(outTask.Id);
                }
            }
        }

        void invalidateStates()
        {
            var g = SecurityStrategy.GetGlobalPermission();

            // The edit item is relabelled and enabled only while a row is focused, and Excel
            // export follows the global permission.
            _gridView.RowMenu.EditMenuItem.Caption = "查看";
            _gridView.RowMenu.EditMenuItem.Enabled = _gridView.GetFocusedRow() != null;
            _gridView.RowMenu.ExportToXlsMenuItem.Enabled = g.CanGridToExcel;

            _gridView.Invalidate();
        }
    }
}
