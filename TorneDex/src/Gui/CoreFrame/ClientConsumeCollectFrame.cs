/*
 * Shows a summary of process consumption for one client over a time range. The client is picked
 * through a popup and the range through a time filter pane. The reset button, the grid's refresh
 * menu item, an accepted client popup and each time-filter change all call ReloadFrame.
 * ReloadFrame disables the control and shows a loading icon on the parent tab while the query runs
 * on a background worker, then restores the UI and binds the result list to the grid. The grid
 * layout is restored on Load and saved whenever it changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorneDex.Core;
using GalvaDor.Components;
using GalvaDor.Util;
using TorneDex.Util;
using System.ComponentModel;
using GalvaDor.Core;
using TorneDex.Gui.Components;
using DevExpress.XtraEditors.Controls;
using TorneDex.Gui.FilterPanes;
using GalvaDor.Database;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace TorneDex.Gui.CoreFrame
{
    public partial class ClientConsumeCollectFrame : DevExpress.XtraEditors.XtraUserControl, IReloadableFrame
    {
        #region field

        /// <summary>
        /// Both fields are replaced by the background load. _result is what the grid binds to after
        /// each load.
        /// </summary>
        private CollectSellByTime _collectSellByTime = new CollectSellByTime();
        private BindingList<ProcessCollectItem> _result = new BindingList<ProcessCollectItem>();

        // 客户ID选择弹出面板
        readonly ClientPopup _clientPopup = new ClientPopup
        {
            Size = new Size(572, 320),
        };

        #endregion

        public ClientConsumeCollectFrame()
        {
            InitializeComponent();

            // 工具栏事件
            _collectButton.Click += _collectButton_Click;

            // 客户ID选择事件
            _clientEdit.Properties.PopupControl = _clientPopup;
            _clientEdit.Popup += ClientEdit_Popup;
            _clientEdit.CloseUp += ClientEdit_CloseUp;

            _gridView.CustomDrawCell += _gridView_CustomDrawCell;

            // grid 弹出菜单
            _gridView.linkPopupMenu(_gridPopupMenu);
            _gridView.addExportToXlsAction(_gridPopupMenu);
            _reloadGridView.ItemClick += _reloadGridView_ItemClick;
            
            // 一些延迟初始化的操作
            this.Load += this_Load;
        }

        void _reloadGridView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ReloadFrame();
        }

        void ClientEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Only a normal close takes the popup's choice and reloads; any other close mode keeps
            // the current client and skips the reload.
            e.AcceptValue = e.CloseMode == DevExpress.XtraEditors.PopupCloseMode.Normal;
            if (e.AcceptValue)
            {
                e.Value = _clientPopup.Result;
                _clientEdit.EditValue = e.Value;
                ReloadFrame();
            }
        }

        void ClientEdit_Popup(object sender, EventArgs e)
        {
            // Refreshes the client list and clears any leftover filter text before each open. It
            // then preselects the client currently in the editor.
            _clientPopup.RefreshData();
            _clientPopup.FilterText = "";
            _clientPopup.Result = _clientEdit.EditValue as Client;
        }

        // 刷新当前查询结果
        public void ReloadFrame()
        {
            // The control must sit directly in an XtraTabPage, or this cast throws; that tab's
            // icon serves as the busy indicator.
            var tabPage = (DevExpress.XtraTab.XtraTabPage)this.Parent;
            var savedImage = tabPage.Image;
            tabPage.Image = Properties.Resources.loading_ani_16;
            this.Enabled = false;
            Application.DoEvents();

            // The client is read here on the UI thread, because the load delegate runs on the
            // worker. When it is null, load does nothing, so the grid is rebound to the previous
            // _result.
            Client client = _clientEdit.EditValue as Client;
            Action load = () =>
            {
                Client c = client;
                if (c != null)
                {
                    _collectSellByTime = new CollectSellByTime();
                    DateTime fromT = _timeFilterPane.StartTime, toT = _timeFilterPane.EndTime;
                    _result = _collectSellByTime.LoadClientConsumeCollect(fromT, toT, c);
                }
            };
            Action done = delegate()
            {
                // done may run off the UI thread, so the control and grid updates are marshalled
                // back through Invoke.
                this.Invoke(new Action(() =>
                {
                    this.Enabled = true;
                    tabPage.Image = savedImage;
                    _grid.DataSource = _result;
                    _grid.Update();
                }));
            };

            BasicBackgroundWorker.perform(load, done);
        }

        #region delayed initialize

        void this_Load(object sender, EventArgs e)
        {
            // The Layout handler is attached only after the restore, so the restored layout is not
            // written straight back.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += _gridView_Layout;

            _timeFilterPane.Load += (o, a) =>
            {
                // The handler is detached while the default column and the "today" range are set,
                // so these settings cannot start extra reloads through it. A single explicit
                // ReloadFrame follows.
                _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                _timeFilterPane.ActiveColumnIndex = 0;
                _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.今天;
                _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;

                ReloadFrame();
            };
        }

        #endregion

        #region gridView events

        void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }

        private void _gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var data = _gridView.GetRow(e.RowHandle) as ProcessCollectItem;
            // Rows that carry child ProcessCollectItems are drawn in bold to set them apart from
            // plain process rows.
            if (data != null && data.ProcessCollectItems != null)
            {
                e.Appearance.Font = FontExtensions.getCachedStyle(e.Appearance.Font, FontStyle.Bold);
            }
        }

        #endregion

        #region button events

        private void _collectButton_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        void _timeFilterPane_FilterChanged(TimeFilterPane sender, EventArgs e)
        {
            ReloadFrame();
        }

        #endregion
    }
}
