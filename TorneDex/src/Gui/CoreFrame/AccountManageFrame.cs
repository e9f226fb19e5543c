/*
 * Shows rows of the transfer_accounts table in a read-only grid, narrowed either by a transfer
 * type picked from the cash-in and cash-out nav links or by the time filter pane. ReloadFrame
 * queries the whole table into _bills and binds it. The Load handler restores the saved grid
 * layout, loads the data, subscribes to database changes and the date filter, and selects the
 * first cash-in category. Changes touching transfer_accounts set _isDataChanged. The frame then
 * reloads at once if its tab page is in the foreground, or else the next time its tab is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvmeZa;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDor.Database;
using System.Data;
using TorneDex.Util;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using TorneDex.Gui.Components;
using TorneDex.Gui.FilterPanes;
using DevExpress.Data.Filtering;

namespace TorneDex.Gui.CoreFrame
{
    public partial class AccountManageFrame : XtraUserControl, IReloadableFrame
    {
        /// <summary>
        /// Shared database object: ReloadFrame queries it and this_Load subscribes to its Changed
        /// event.
        /// </summary>
        private readonly EvmeZa _db = Database.DbManager.Database;

        public AccountManageFrame()
        {
            InitializeComponent();

            // All five cash-in links share one handler, which tells them apart by sender; the
            // cash-out links below do the same with their own handler.
            _showOrderCashInCmd.LinkClicked += showCashInCmds_LinkClicked;
            _showCreditCashInCmd.LinkClicked += showCashInCmds_LinkClicked;
            _showSmallCashInCmd.LinkClicked += showCashInCmds_LinkClicked;
            _showCashBoxInCmd.LinkClicked += showCashInCmds_LinkClicked;
            _showBankCashInCmd.LinkClicked += showCashInCmds_LinkClicked;

            _showOutTaskCashOutCmd.LinkClicked += showCashOutCmds_LinkClicked;
            _showOutTaskCreditCashOutCmd.LinkClicked += showCashOutCmds_LinkClicked;
            _showSmallCashOutCmd.LinkClicked += showCashOutCmds_LinkClicked;
            _showCashBoxOutCmd.LinkClicked += showCashOutCmds_LinkClicked;
            _showBankCashOutCmd.LinkClicked += showCashOutCmds_LinkClicked;

            this.Load += this_Load;
        }


        #region IReloadableFrame 成员
        /// <summary>
        /// Last loaded table. It stays null until the first ReloadFrame, and both filter handlers
        /// check it for null or zero rows before applying criteria.
        /// </summary>
        DataTable _bills;

        public void ReloadFrame()
        {
            _bills = _db.Query("SELECT * FROM `transfer_accounts`");
            _cashGrid.DataSource = _bills;

            _cashGridView.bestFitColumns();
        }
        #endregion


        // 加载
        bool _isDataChanged;
        void this_Load(object sender, EventArgs e)
        {
            _cashGridView.restoreLayoutFromXml();
            // The handler is attached only after the restore, so any Layout event raised by the
            // restore is not saved back.
            _cashGridView.Layout += this._cashGridView_Layout;
            
            // Must run before the category filter below, because that filter is only set when
            // rows are already loaded.
            ReloadFrame();
            _db.Changed += _db_Changed;
            // Unsubscribes on dispose so the shared database stops calling into a disposed frame.
            Disposed += (o, a) => _db.Changed -= _db_Changed;
            
            _timeFilterPane.FilterChanged += (pane, args) =>
            {
                // Date criteria replace whatever category filter is active, just as a category
                // click replaces the date filter.
                _cashGridView.ActiveFilterCriteria = (_bills != null && _bills.Rows.Count > 0) ? pane.FilterCriteria : null;
            };
            _timeFilterPane.ActiveColumnIndex = 0;
            _timeFilterPane.ActiveRange = TimeFilterPane.TimeRange.全部;
            // The category filter is applied last, so the first view shows 订单现收 rows instead of
            // whatever date filter the two assignments above produced.
            showCashInCmds_LinkClicked(_showOrderCashInCmd, new NavBarLinkEventArgs(_cashInNavGroup.ItemLinks[0]));

            // 检查是否要重新加载页面
            var thisPage = (XtraTabPage)this.Parent;
            var tabControl = (XtraTabControl)thisPage.Parent;
            // Runs a deferred reload when a change arrived while this tab was in the background.
            tabControl.SelectedPageChanged += (obj, args) =>
            {
                if (_isDataChanged && args.Page == thisPage)
                {
                    ReloadFrame();
                    _isDataChanged = false;
                }
            };
        }

        // Layout 改变
        void _cashGridView_Layout(object sender, EventArgs e)
        {
            _cashGridView.saveLayoutToXml();
        }

        // 数据库有更改
        void _db_Changed(EvmeZa.DbChangeMap changes)
        {
            // The flag is ORed, so a later change to another table does not clear a reload that is
            // still pending.
            _isDataChanged = _isDataChanged
                || changes.Contains("transfer_accounts");

            // 在页面可见时检查是否要重新加载页面
            if (_isDataChanged && ((XtraTabPage)this.Parent).isForeground())
            {
                ReloadFrame();
                _isDataChanged = false;
            }
        }

        // 显示现收命令
        private void showCashInCmds_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // If the sender matches none of the five links, transferType stays null.
            string transferType = null;
            var link = sender as NavBarItem;
            if (link == _showOrderCashInCmd)
            {
                transferType = "订单现收";
            }
            else if (link == _showCreditCashInCmd)
            {
                transferType = "结账单现收";
            }
            else if (link == _showSmallCashInCmd)
            {
                transferType = "零星现收";
            }
            else if (link == _showCashBoxInCmd)
            {
                transferType = "现金接收";
            }
            else if (link == _showBankCashInCmd)
            {
                transferType = "银行取款";
            }
            // When no rows are loaded, the filter is cleared instead of set. Selecting a
            // category replaces any date filter.
            _cashGridView.ActiveFilterCriteria = (_bills != null && _bills.Rows.Count > 0) ? CriteriaOperator.Parse("transfer_type = ?", transferType) : null;
        }

        // 显示现支命令
        private void showCashOutCmds_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            var link = sender as NavBarItem;
            string transferType = null;
            if (link == _showOutTaskCashOutCmd)
            {
                transferType = "外协支付";
            }
            else if (link == _showOutTaskCreditCashOutCmd)
            {
                transferType = "外协结算支付";
            }
            else if (link == _showSmallCashOutCmd)
            {
                transferType = "零星支付";
            }
            else if (link == _showCashBoxOutCmd)
            {
                transferType = "现金支付";
            }
            else if (link == _showBankCashOutCmd)
            {
                transferType = "银行存款";
            }
            // Same empty-table rule and filter replacement as the cash-in handler.
            _cashGridView.ActiveFilterCriteria = (_bills != null && _bills.Rows.Count > 0) ? CriteriaOperator.Parse("transfer_type = ?", transferType) : null;
        }
    }
}
