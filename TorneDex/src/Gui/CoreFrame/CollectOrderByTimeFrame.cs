using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using GalvaDor.Util;
using log4net;
using TorneDex.Core;
using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 销售业绩统计：按日、月、年汇总订单金额、现金收款、挂账与挂账结算。
    /// </summary>
    public partial class CollectOrderByTimeFrame : DevExpress.XtraEditors.XtraUserControl, IReloadableFrame
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(CollectOrderByTimeFrame));

        private CollectOrderByTime _collect = new CollectOrderByTime();
        /// <summary>
        /// The date column the days were collected by; null until the first collect, and a change
        /// of the choice collects again.
        /// </summary>
        private CollectOrderType? _collectedType;
        private int _reloadSerial;
        /// <summary>
        /// The tab icon while the loading animation shows (a 1×1 bitmap stands for none).
        /// </summary>
        private Image _savedTabImage;

        public CollectOrderByTimeFrame()
        {
            InitializeComponent();

            _limitRadioGroup.Properties.Items.AddRange(new[]
            {
                new RadioGroupItem(CollectLimit.日, "按日"),
                new RadioGroupItem(CollectLimit.月, "按月"),
                new RadioGroupItem(CollectLimit.年, "按年")
            });
            _limitRadioGroup.SelectedIndex = 1;
            _typeComboBox.Properties.Items.AddRange(new object[] { "开单时间", "完成时间", "单据时间" });
            _typeComboBox.SelectedIndex = 0;

            _collectButton.Click += delegate
            {
                // 重置统计 reads the orders and bills again.
                _collectedType = null;
                ReloadFrame();
            };
            _limitRadioGroup.SelectedIndexChanged += delegate { ReloadFrame(); };
            _typeComboBox.SelectedIndexChanged += delegate { ReloadFrame(); };

            _gridView.linkPopupMenu(_gridPopupMenu);
            _gridView.addExportToXlsAction(_gridPopupMenu);

            Load += this_Load;
        }

        public CollectLimit Limit
        {
            get
            {
                switch (_limitRadioGroup.SelectedIndex)
                {
                    case 0: return CollectLimit.日;
                    case 2: return CollectLimit.年;
                    default: return CollectLimit.月;
                }
            }
        }

        public CollectOrderType OrderType
        {
            get
            {
                switch (_typeComboBox.SelectedIndex)
                {
                    case 1: return CollectOrderType.FinishTime;
                    case 2: return CollectOrderType.BillCreateTime;
                    default: return CollectOrderType.CreateTime;
                }
            }
        }

        public void ReloadFrame()
        {
            // Each reload gets a number; only the latest one shows its result, so a slow earlier
            // reload cannot overwrite a newer one.
            int serial = ++_reloadSerial;
            // The frame sits directly on its tab page (requireTabPage puts it there).
            var tabPage = Parent as DevExpress.XtraTab.XtraTabPage;
            if (tabPage != null && _savedTabImage == null)
            {
                _savedTabImage = tabPage.Image ?? new Bitmap(1, 1);
                tabPage.Image = global::TorneDex.Properties.Resources.loading_ani_16;
            }
            Enabled = false;

            CollectOrderType type = OrderType;
            CollectLimit limit = Limit;
            DateTime startTime = _timeFilterPane.StartTime;
            // LoadList takes both ends; the pane's end is the first moment after the range.
            DateTime endTime = _timeFilterPane.EndTime.AddTicks(-1);
            // The collected days are kept while the date column stays the same; 重置统计 or another
            // column reads the orders and bills again.
            CollectOrderByTime collect = _collectedType == type ? _collect : null;
            IList result = null;
            Exception error = null;
            Action action = () =>
            {
                try
                {
                    if (collect == null)
                    {
                        collect = new CollectOrderByTime();
                        collect.Collect(type);
                    }
                    else
                    {
                        // LoadList refills the lists that a shown result is bound to, so a copy
                        // of the days is grouped instead.
                        var copy = new CollectOrderByTime();
                        foreach (DayCollect day in collect)
                        {
                            copy.Add(day);
                        }
                        collect = copy;
                    }
                    collect.LoadList(startTime, endTime, limit);
                    result = limit == CollectLimit.年 ? (IList)collect.YearCollect
                        : limit == CollectLimit.月 ? (IList)collect.MonthCollect
                        : collect.DayCollect;
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            };
            Action finish = () =>
            {
                this.Invoke(new Action(() =>
                {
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
                    if (error != null)
                    {
                        _collectedType = null;
                        _grid.DataSource = null;
                        _log.Error("销售业绩统计失败", error);
                        UiUtil.mbError(this, error.Message, "销售业绩统计失败");
                        return;
                    }
                    _collect = collect;
                    _collectedType = type;
                    _grid.DataSource = result;
                    _gridView.bestFitColumns();
                }));
            };
            BasicBackgroundWorker.perform(action, finish);
        }

        private void this_Load(object sender, EventArgs e)
        {
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += delegate { _gridView.saveLayoutToXml(); };
            _timeFilterPane.Load += (o, a) =>
            {
                // Detached while the default column and range are set, so ReloadFrame below is
                // the one load.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.本年;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;
                ReloadFrame();
            };
        }

        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            ReloadFrame();
        }
    }
}
