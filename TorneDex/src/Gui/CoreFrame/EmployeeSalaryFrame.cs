/*
 * Builds a per-employee grid of scores for a chosen time range and keeps it current as the range
 * changes. Once the time filter pane loads, it gets its defaults and triggers the first
 * ReloadFrame; later filter changes and the collect button call it again. ReloadFrame disables the
 * control and swaps the tab icon for a loading animation. It then runs
 * TotalEmployeeScoreCollection on a background worker and invokes back onto the control's thread
 * to bind the rows, restore the icon and report any error. A shared serial counter makes every
 * reload but the newest discard its result. The grid layout is restored on load and saved whenever
 * it changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using GalvaDor.Util;
using log4net;
using TorneDex.Core;
using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 员工积分统计：按交货时间统计已完成订单中每位员工在各工序大类上的工分与产值。
    /// </summary>
    public partial class EmployeeSalaryFrame : DevExpress.XtraEditors.XtraUserControl, IReloadableFrame
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(EmployeeSalaryFrame));

        /// <summary>
        /// Replaced, never cleared, when a reload finishes; an empty list is bound when the
        /// collection threw or returned null.
        /// </summary>
        private BindingList<MastSortProcessPerformance> _result = new BindingList<MastSortProcessPerformance>();
        private int _reloadSerial;
        /// <summary>
        /// The tab icon while the loading animation shows (a 1×1 bitmap stands for none).
        /// </summary>
        private Image _savedTabImage;

        public EmployeeSalaryFrame()
        {
            InitializeComponent();

            _collectButton.Click += delegate { ReloadFrame(); };
            _gridView.CustomDrawCell += _gridView_CustomDrawCell;
            _gridView.linkPopupMenu(_gridPopupMenu);
            _gridView.addExportToXlsAction(_gridPopupMenu);

            Load += this_Load;
        }

        public void ReloadFrame()
        {
            // Each reload gets a number; only the latest one shows its result.
            int serial = ++_reloadSerial;
            var tabPage = Parent as DevExpress.XtraTab.XtraTabPage;
            // Only the first of overlapping reloads saves the icon, so a second one never saves
            // the animation as the icon to restore.
            if (tabPage != null && _savedTabImage == null)
            {
                // A null image can't be saved as is, because null here means nothing is saved; the
                // 1×1 placeholder is turned back into null when restored.
                _savedTabImage = tabPage.Image ?? new Bitmap(1, 1);
                tabPage.Image = global::TorneDex.Properties.Resources.loading_ani_16;
            }
            Enabled = false;

            DateTime startTime = _timeFilterPane.StartTime;
            // Collect takes both ends; the pane's end is the first moment after the range.
            DateTime endTime = _timeFilterPane.EndTime.AddSeconds(-1);
            BindingList<MastSortProcessPerformance> result = null;
            Exception error = null;
            // Runs off the UI thread and only writes the captured locals; an exception is kept for
            // finish to report rather than escaping the worker.
            Action action = () =>
            {
                try
                {
                    var scores = new TotalEmployeeScoreCollection();
                    scores.Collect(startTime, endTime);
                    result = scores.MastSortProcessList();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            };
            Action finish = () =>
            {
                // Invoke runs this body on the control's thread, where the grid, tab page and
                // Enabled may be touched.
                this.Invoke(new Action(() =>
                {
                    // A newer reload is running, and its own finish re-enables the control and
                    // restores the icon; this result and any error it carries are dropped.
                    if (serial != _reloadSerial)
                    {
                        return;
                    }
                    Enabled = true;
                    if (tabPage != null && _savedTabImage != null)
                    {
                        tabPage.Image = _savedTabImage.Width == 1 ? null : _savedTabImage;
                        _savedTabImage = null;
                    }
                    _result = result ?? new BindingList<MastSortProcessPerformance>();
                    _grid.DataSource = _result;
                    _gridView.bestFitColumns();
                    if (error != null)
                    {
                        _log.Error("员工积分统计失败", error);
                        UiUtil.mbError(this, error.Message, "员工积分统计失败");
                    }
                }));
            };
            BasicBackgroundWorker.perform(action, finish);
        }

        private void this_Load(object sender, EventArgs e)
        {
            _gridView.restoreLayoutFromXml();
            // Every later layout change is written back, so the restored layout reflects the
            // user's last arrangement.
            _gridView.Layout += delegate { _gridView.saveLayoutToXml(); };
            _timeFilterPane.Load += (o, a) =>
            {
                // Detached while the defaults are set, so ReloadFrame below is the one load.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.本月;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                ReloadFrame();
            };
        }

        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            ReloadFrame();
        }

        private void _gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // An employee's summary row (the one gathering the categories) is drawn bold.
            var item = _gridView.GetRow(e.RowHandle) as MastSortProcessPerformance;
            if (item != null && item.CollectList != null)
            {
                e.Appearance.Font = FontExtensions.getCachedStyle(e.Appearance.Font, FontStyle.Bold);
            }
        }
    }
}
