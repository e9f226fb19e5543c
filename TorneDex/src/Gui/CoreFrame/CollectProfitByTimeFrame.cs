/*
 * Shows income, outcome and their totals for the time range chosen in the time filter pane, in a
 * grid with three column groups. Every reload goes through ReloadFrame: BeginReloadFrame collects
 * a fresh list for the pane's StartTime and EndTime into _profitByTime, and EndReloadFrame binds
 * that list to the grid. Reloads come from the reset button, from filter changes, from database
 * changes, and once when the time pane first loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using TorneDex.Core;
using TorneDex.Gui.Components;
using EvmeZa;
using TorneDex.Util;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Drawing;
using TorneDex.Gui.FilterPanes;
using TorneDex.Properties;
using GalvaDor.Util;

namespace TorneDex.Gui.CoreFrame
{
    public partial class CollectProfitByTimeFrame : AsyncReloadableDataFrame
    {
        /// <summary>
        /// Filled by BeginReloadFrame and read by EndReloadFrame, so Begin must run before End in
        /// each reload.
        /// </summary>
        private BindingList<CollectProfitByTime> _profitByTime =
            new BindingList<CollectProfitByTime>();

        public CollectProfitByTimeFrame()
        {
            InitializeComponent();
            _gridView.linkPopupMenu(_gridPopupMenu);
            _gridView.addExportToXlsAction(_gridPopupMenu);
            _recollectButton.Click += new EventHandler(_recollectButton_Click);

            Load += new EventHandler(this_Load);
        }

        private void _recollectButton_Click(object sender, EventArgs e)
        {
            this.ReloadFrame();
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // Replaces the list rather than editing it, so the grid shows the new rows only once
            // EndReloadFrame rebinds.
            _profitByTime = CollectProfitByTime.Collect(
                _timeFilterPane.StartTime,
                _timeFilterPane.EndTime);
        }

        protected override void EndReloadFrame()
        {
            _grid.DataSource = _profitByTime;
            base.EndReloadFrame();
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            var s = new HashSet<string>();
            s.Add("cash_bill");
            s.Add("settlement_bill");
            s.Add("prepay_bill");
            s.Add("refund_bill");
            return s;
        }

        /// <summary>
        /// Ignores the change map and rebuilds the whole list.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            this.ReloadFrame();
        }

        private void this_Load(object sender, EventArgs e)
        {
            _gridView.restoreLayoutFromXml();
            // From here on, each layout change is written back by _gridView_Layout.
            _gridView.Layout += new EventHandler(_gridView_Layout);
            _gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(_gridView_CustomDrawCell);

            // 时间
            this._timeFilterPane.Load += delegate(object o, EventArgs a)
            {
                // Unhooks FilterChanged while the column and range are set, so setting them does
                // not start reloads. Unhooking first also keeps the handler from being added twice
                // if Load fires again. The single ReloadFrame below then loads today's data.
                _timeFilterPane.FilterChanged -= new TimeFilterPane.FilterChangedEventHandler(_timeFilterPane_FilterChanged);
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += new TimeFilterPane.FilterChangedEventHandler(_timeFilterPane_FilterChanged);

                this.ReloadFrame();
            };
        }

        private void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }

        /// <summary>
        /// Per-column styling: income columns are green, outcome columns red, and totals bold. So
        /// IncomeTotal ends up green and bold, OutcomeTotal red and bold, and IncomeOutcomeTotal
        /// only bold.
        /// </summary>
        private void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this._colMastIncome
                || e.Column == this._colSmallIncome
                || e.Column == this._colPrepayIncome
                || e.Column == this._colIncomeTotal)
            {
                e.Appearance.ForeColor = Color.DarkGreen;
            }

            if (e.Column == this._colMastOutcome
                || e.Column == this._colSmallOutcome
                || e.Column == this._colPrepayRefundOutcome
                || e.Column == this._colOutcomeTotal)
            {
                e.Appearance.ForeColor = Color.DarkRed;
            }

            if (e.Column == this._colIncomeTotal
                || e.Column == this._colOutcomeTotal
                || e.Column == this._colIncomeOutcomeTotal)
            {
                e.Appearance.Font = e.Appearance.Font.getCachedStyle(FontStyle.Bold);
            }
        }

        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            this.ReloadFrame();
        }

        private void _grid_Click(object sender, EventArgs e)
        {
        }
    }
}
