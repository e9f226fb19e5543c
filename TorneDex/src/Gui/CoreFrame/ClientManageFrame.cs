/*
 * Shows a paged, read-only grid of clients and connects the toolbar and popup actions to it:
 * create, edit, delete, merge, negotiated price, reminders, spending statistics and refresh. Each
 * reload runs in two steps through the base class. BeginReloadFrame queries one page of clients
 * using the paging toolbar's current paging, and EndReloadFrame binds that result to the grid. Any
 * change to the "client" table reloads the whole page. Which buttons are enabled is recomputed
 * from security permissions and the focused row whenever focus or the security strategy changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GalvaDor.Core;
using EvmeZa;
using TorneDex.Core;
using TorneDex.Gui.CoreForm;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using TorneDex.Gui.Components;
using DevExpress.XtraLayout.Utils;
using log4net;
using TorneDex.Util;
using GalvaDor.Components;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 客户管理窗口
    /// </summary>
    public partial class ClientManageFrame : AsyncReloadableDataFrame
    {
        /// <summary>
        /// Holds the page from the last query. BeginReloadFrame replaces it and EndReloadFrame
        /// binds it to the grid.
        /// </summary>
        ClientCollection _clients = new ClientCollection();

        /// <summary>
        /// 日志
        /// </summary>
        readonly ILog _log = LogManager.GetLogger(typeof(ClientManageFrame));

        public ClientManageFrame()
        {
            InitializeComponent();

            _clientGridView.enableRowIndexInIndicator();

            _clientGrid.MouseDoubleClick += _clientGrid_MouseDoubleClick;
            _clientGridView.PopupMenuShowing += _clientGridView_PopupMenuShowing;
            _clientGridView.FocusedRowChanged += _clientGridView_FocusedRowChanged;
            _clientGridView.CustomDrawCell += _clientGridView_CustomDrawCell;
            _createClientAction.ItemClick += _createClientAction_ItemClick;
            _editClientAction.ItemClick += _editClientAction_ItemClick;
            _deleteClientAction.ItemClick += _deleteClientAction_ItemClick;
            _mergeClientsAction.ItemClick += _mergeClientsAction_ItemClick;
            _setNegotiatedPriceAction.ItemClick += _setNegotiatedPriceAction_ItemClick;
            _refreshAction.ItemClick += _refreshAction_ItemClick;
            _collectClient.ItemClick += _collectClient_ItemClick;
            _clientRemindButton.ItemClick += _remindButton_ItemClick;

            // The designer leaves Paging null. It is given a value here because BeginReloadFrame
            // passes it to LoadClients, and a paging-toolbar request triggers a full ReloadFrame.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;

            // Restoring the layout, subscribing to the security strategy and the first reload are
            // all deferred until Load.
            Load += this_Load;
        }

        void _remindButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Client focusedClient = _clientGridView.GetFocusedRow() as Client;
            if (focusedClient != null)
            {
                 new ClientCreditRemindForm().EditClientRemind(focusedClient);
            }
        }

        void _collectClient_ItemClick(object sender, ItemClickEventArgs e)
        {
            Client focusedClient = _clientGridView.GetFocusedRow() as Client;
            if (focusedClient != null)
            {
                CollectOrderByClient collectOrderByClient = new CollectOrderByClient();
                // Collect runs for the focused client's Id. LoadList is then asked for the widest
                // possible date range, and only its first entry is previewed. A null or empty list
                // shows an info message instead.
                collectOrderByClient.Collect(focusedClient.Id);
                BindingList<CollectClient> ls = collectOrderByClient.LoadList(DateTime.MinValue, DateTime.MaxValue);
                if (ls != null && ls.Count > 0)
                {
                    CollectClient collectClientCore = ls[0];
                    new ClientColllectOrderForm().PerviewClientCollect(collectClientCore);
                }
                else
                    UiUtil.mbInfo(this, "当前客户没有相关消费记录", "提示");
            }
        }

        /// <summary>
        /// Only fetches data and does not touch the grid. Binding happens later, in EndReloadFrame.
        /// </summary>
        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();

            _clients = _db.LoadClients(null, _pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            _clientGrid.DataSource = _clients;
            // Columns are fitted after binding so that their widths match the newly loaded rows.
            _clientGridView.bestFitColumns();

            base.EndReloadFrame();
        }

        /// <summary>
        /// Only the "client" table is watched. Changes to other tables do not reload this frame.
        /// </summary>
        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            HashSet<string> ret = new HashSet<string>();
            ret.Add("client");
            return ret;
        }

        /// <summary>
        /// The change map is ignored, so every watched change reloads the current page in full.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            ReloadFrame();
        }

        private void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);

            // The saved layout is restored before the Layout handler is attached, so the restore
            // itself does not immediately write the layout back.
            _clientGridView.restoreLayoutFromXml();
            _clientGridView.Layout += _clientGridView_Layout;
            // Unsubscribing on Disposed stops _db from calling invalidateStates on a disposed
            // frame.
            _db.SecurityStrategyChanged += invalidateStates;
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;

            ReloadFrame();
        }

        void _clientGridView_Layout(object sender, EventArgs e)
        {
            _clientGridView.saveLayoutToXml();
        }

        private void _clientGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Checking Enabled makes a double-click obey the same permission and focus rules that
            // invalidateStates sets for the edit button.
            if (_clientGridView.isFocusedRowDoubleClicked(e) && _editClientAction.Enabled)
            {
                _editClientAction.PerformClick();
            }
        }

        private void _createClientAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClientForm.PerformCreate();
        }

        private void _editClientAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            Client focusedClient = _clientGridView.GetFocusedRow() as Client;
            if (focusedClient != null)
            {
                ClientForm.PerformEdit(focusedClient.Id);
            }
        }

        private void _deleteClientAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            Client focusedClient = _clientGridView.GetFocusedRow() as Client;
            // Because of short-circuit evaluation, the confirmation box appears only when a client
            // row is focused.
            if (focusedClient != null && UiUtil.mbOkCancel(this, "确实要删除选中的客户？", "确认"))
            {
                // A failed delete is rolled back, logged and reported to the user. A successful
                // one is committed.
                _db.BeginTransaction(null);
                try
                {
                    _db.DeleteClient(focusedClient);
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("删除客户失败", ex);
                    UiUtil.mbError(this, ex.Message, "删除客户失败");
                }
            }
        }

        private void _mergeClientsAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            MergeClientsForm.Execute();
        }

        private void _setNegotiatedPriceAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            Client focusedClient = _clientGridView.GetFocusedRow() as Client;
            if (focusedClient != null)
            {
                SetNegotiatedPriceDialog.Execute(focusedClient);
            }
        }

        private void _refreshAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            ReloadFrame();
        }

        private void _clientGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The menu opens only for clicks on a row or on the empty area below the rows. Clicks
            // on headers or other parts of the grid get no menu.
            if (e.HitInfo.isInRowOrEmptyRow())
            {
                _popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void _clientGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            invalidateStates();
        }

        private void _clientGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Permission is checked for every drawn cell, so without read access every value in
            // the grid shows as asterisks. invalidateStates forces a redraw so the mask follows
            // permission changes.
            if (!SecurityStrategy.IsGranted(typeof(Client), ObjectAccess.Read))
            {
                e.DisplayText = "*****";
            }
        }

        /// <summary>
        /// Called on focus changes and security changes to recompute button states, then repaint
        /// the grid.
        /// </summary>
        private void invalidateStates()
        {
            GlobalAccessPermission globalPerm = SecurityStrategy.GetGlobalPermission();
            ObjectAccessPermission objectPerm = SecurityStrategy.GetObjectPermission(typeof(Client));
            Client focusedClient = _clientGridView.GetFocusedRow() as Client;

            _createClientAction.Enabled = objectPerm.CanCreate;
            _editClientAction.Enabled = objectPerm.CanWrite && focusedClient != null;
            // A client whose Id is "0" can never be deleted. For example, with CanDelete true and
            // the focused client's Id "0", the delete button stays disabled.
            _deleteClientAction.Enabled = objectPerm.CanDelete && focusedClient != null && focusedClient.Id != "0";
            // Setting a negotiated price needs three things: the global negotiated-price
            // permission, write access to clients and a focused row.
            _setNegotiatedPriceAction.Enabled = globalPerm.CanSetClientNegotiatedPrice && objectPerm.CanWrite && focusedClient != null;

            _clientGridView.Invalidate();
        }
    }
}
