/*
 * Shows operation groups in a paged grid filtered by time, the logs of the focused group, and the
 * changes of the focused log. A reload reads the groups in BeginReloadFrame and binds them in
 * EndReloadFrame, which then chains to loadLogs and showChanges. Focus changes in either grid run
 * the same chain from that point on. A time filter change resets paging to the first page and
 * reloads.
 */
using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using EvmeZa.XpoBuffer;
using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 监控记录：每次提交写下的操作组及其操作日志，按时间筛选、分页显示。
    /// </summary>
    public partial class OperationLogFrame : AsyncReloadableDataFrame
    {
        /// <summary>
        /// Written by BeginReloadFrame and bound by EndReloadFrame; empty until the first reload.
        /// </summary>
        private XpoOperationGroupCollection _groups = new XpoOperationGroupCollection();

        public OperationLogFrame()
        {
            InitializeComponent();

            _groupGridView.enableRowIndexInIndicator();
            // Each level clears or refills the levels below it, so no stale logs or changes stay
            // on screen.
            _groupGridView.FocusedRowChanged += delegate { loadLogs(); };
            _logGridView.FocusedRowChanged += delegate { showChanges(); };
            _refreshButton.Click += delegate { ReloadFrame(); };

            // The designer leaves Paging null; BeginReloadFrame reads it.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;

            Load += this_Load;
        }

        private void this_Load(object sender, EventArgs e)
        {
            // The pane raises Load only after this frame has loaded, so its column list is already
            // in its editor when the defaults below are set.
            _timeFilterPane.Load += (o, a) =>
            {
                // Detached while the pane is set up, so the settings start no reload of their
                // own; one reload follows.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.EntityType = typeof(XpoOperationGroup);
                // Column 0 must exist in the pane's Columns; otherwise FilterCriteria is null and
                // groups are read without a time condition.
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                ReloadFrame();
            };
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            // A fresh session each time, so groups written since the last reload are read.
            var buffer = new XpoBufferOperation { CurrSession = new Session() };
            _groups = buffer.GetOperationGroups(_pagingToolbar.Paging, _timeFilterPane.FilterCriteria);
        }

        protected override void EndReloadFrame()
        {
            _groupGrid.DataSource = _groups;
            _groupGridView.bestFitColumns();
            // Refills the logs for whichever group is focused after the rebinding.
            loadLogs();
            base.EndReloadFrame();
        }

        /// <summary>
        /// Lists the logs of the focused group; no group, no logs.
        /// </summary>
        private void loadLogs()
        {
            var group = _groupGridView.GetFocusedRow() as XpoOperationGroup;
            if (group == null)
            {
                _logGrid.DataSource = null;
            }
            else
            {
                var buffer = new XpoBufferOperation { CurrSession = new Session() };
                var all = new EvmeZa.Paging { PageSize = -1 };
                // Only the logs whose ParentId equals the focused group's Oid.
                _logGrid.DataSource = buffer.GetOperationLogs(all, CriteriaOperator.Parse("[ParentId] = ?", group.Oid));
                _logGridView.bestFitColumns();
            }
            // The change grid follows the log grid even when the logs are cleared.
            showChanges();
        }

        private void showChanges()
        {
            var log = _logGridView.GetFocusedRow() as XpoOperationLog;
            _changeGrid.DataSource = log == null ? null : log.ChangeList;
        }

        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            // Back to the first page, since the old offset may lie past the end of the newly
            // filtered results.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }
    }
}
