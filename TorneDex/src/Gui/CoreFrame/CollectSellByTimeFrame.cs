/*
 * Shows sales totals for a date range chosen in the time filter pane, in a read-only grid. Once
 * the filter pane loads, it is set to its first column and the "today" range, and the data is
 * loaded. After that, the collect button and any filter change both call ReloadFrame. ReloadFrame
 * queries through a new CollectSellByTime with the pane's start and end times, then binds the
 * returned list to the grid. The grid's layout is restored at load and saved again on every layout
 * change. A right-click menu with an export-to-XLS action is attached to the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using GalvaDor.Util;
using DevExpress.XtraGrid.Columns;
using GalvaDor.Core;
using System.Xml.Serialization;
using DevExpress.Data;
using TorneDex.Util;
using EvmeZa;
using log4net;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDor.Components;
using GalvaDor.Database;
using TorneDex.Gui.Components;
using TorneDex.Core;
using TorneDex.Gui.FilterPanes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 按工序汇总销售
    /// </summary>
    public partial class CollectSellByTimeFrame : DevExpress.XtraEditors.XtraUserControl, IReloadableFrame
    {
        private CollectSellByTime _collectSellByTime = new CollectSellByTime();
        /// <summary>
        /// Replaced, not refilled, on each reload; the grid is rebound to the new list.
        /// </summary>
        private System.ComponentModel.BindingList<ProcessCollectItem> _result = new System.ComponentModel.BindingList<ProcessCollectItem>();

        public CollectSellByTimeFrame()
        {
            InitializeComponent();

            //添加按钮事件
            _collectButton.Click += new EventHandler(_collectButton_Click);
            this._gridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this._gridView_CustomDrawCell);

            //绑定右键菜单
            _gridView.linkPopupMenu(this._gridPopupMenu);

            //添加扩展菜单到右键
            _gridView.addExportToXlsAction(_gridPopupMenu);

            this.Load += new EventHandler(this_Load);
        }
        public void ReloadFrame()
        {
            // The control must sit directly on an XtraTabPage. Any other parent fails this cast,
            // and a missing parent fails when the image is read.
            DevExpress.XtraTab.XtraTabPage tabPage = (DevExpress.XtraTab.XtraTabPage)this.Parent;
            Image image = tabPage.Image;
            tabPage.Image = global::TorneDex.Properties.Resources.loading_ani_16;
            this.Enabled = false;
            // Lets the loading image and the disabled state paint before the query starts.
            System.Windows.Forms.Application.DoEvents();
            Action action = () =>
            {
                //担心查询出问题，所以独立一个类
                _collectSellByTime = new CollectSellByTime();
                DateTime startTime = _timeFilterPane.StartTime;
                DateTime endTime = _timeFilterPane.EndTime;
                _result = _collectSellByTime.LoadList(startTime, endTime);
            };
            // Uses Invoke so that re-enabling the control, restoring the tab image and rebinding
            // the grid all happen on the control's UI thread.
            Action finish = delegate()
            {
                this.Invoke(new Action(() =>
                {
                    this.Enabled = true;
                    tabPage.Image = image;
                    //绑定数据
                    _grid.DataSource = _result;
                    _grid.Update();
                }));
            };
            BasicBackgroundWorker.perform(action, finish);
        }
        #region 事件
        /// <summary>
        /// load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void this_Load(object sender, EventArgs e)
        {
            // The layout is restored before the Layout handler is attached, so any Layout event
            // the restore raises is not saved back.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += new EventHandler(_gridView_Layout);
            _timeFilterPane.Load += (object o, EventArgs a) =>
            {
                // The handler is detached while the column and range are set, so these changes do
                // not each start a reload. ReloadFrame is then called exactly once.
                this._timeFilterPane.FilterChanged -= new TimeFilterPane.FilterChangedEventHandler(_timeFilterPane_FilterChanged);
                // Index 0 is the single SignedDate column added in InitializeComponent.
                this._timeFilterPane.ActiveColumnIndex = 0;
                this._timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                this._timeFilterPane.FilterChanged += new TimeFilterPane.FilterChangedEventHandler(_timeFilterPane_FilterChanged);
                ReloadFrame();
            };
        }
        void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }
        void _gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            ProcessCollectItem item = _gridView.GetRow(e.RowHandle) as ProcessCollectItem;
            // Rows that carry child ProcessCollectItems are drawn in bold.
            if (item != null && item.ProcessCollectItems != null)
            {
                e.Appearance.Font = GalvaDor.Util.FontExtensions.getCachedStyle(e.Appearance.Font, System.Drawing.FontStyle.Bold);
            }
        }
        private void _collectButton_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }
        private void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            ReloadFrame();
        }
        #endregion
    }
}
