/*
 * Shows a paged grid of transfer bills for one cash box or bank account chosen in a combo, limited
 * to a time range from the filter pane. The constructor fills the combo, wires paging and the
 * grid's reload menu, and on the time pane's Load sets its defaults and makes the first
 * ReloadFrame call. BeginReloadFrame fetches bills with getRemoteCriteria and the toolbar's paging
 * into _bills, and EndReloadFrame binds that field to the grid. Changes to the watched tables, a
 * new time range or a new account all lead back to ReloadFrame; the last two first reset paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalvaDor.Database;
using GalvaDor.Core;
using TorneDex.Util;
using GalvaDor.Database.Query;
using GalvaDor.Database.Query.Model;
using TorneDex.Gui.CoreForm;
using TorneDex.Gui.Components;

namespace TorneDex.Gui.CoreFrame
{
    public partial class CashBoxTransferFrame : AsyncReloadableDataFrame
    {
        /// <summary>
        /// Shared between the two reload halves: BeginReloadFrame replaces it with the fetched page
        /// and EndReloadFrame binds whatever it holds to the grid.
        /// </summary>
        TransferAccountBillCollection _bills = new TransferAccountBillCollection();

        public CashBoxTransferFrame()
        {
            InitializeComponent();

            // The combo's change handler is attached only at the end of ReloadAccountCombo, so
            // filling it here does not start a reload.
            ReloadAccountCombo();

            _gridView.RowMenu.EditMenuItem.Visible = false;
            _gridView.RowMenu.ReloadMenuItem.Click += new EventHandler(_reloadMenuItem_Click);

            // Newest bills appear first.
            _gridView.SortInfo.Add(_colTime,DevExpress.Data.ColumnSortOrder.Descending);

            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += new Action(ReloadFrame);

            _timeFilterPane.Load += delegate
                {
                    // The handler is detached while EntityType, column and range are set, so these
                    // setters cannot each start a reload; the explicit ReloadFrame below then
                    // loads once. Column index 0 is the single Time column added in the designer.
                    _timeFilterPane.FilterChanged -= _timeFilterPane_FilterChanged;
                    _timeFilterPane.EntityType = typeof(TransferAccountBill);
                    _timeFilterPane.ActiveColumnIndex = 0;
                    _timeFilterPane.ActiveRange = TorneDex.Gui.FilterPanes.TimeFilterPane.TimeRange.今天;
                    _timeFilterPane.FilterChanged += _timeFilterPane_FilterChanged;

                    ReloadFrame();
                };
            this.Load += new EventHandler(this_Load);
        }

        protected override void BeginReloadFrame()
        {
            // The current page and page size come from the toolbar's Paging object, which the
            // filter handlers reset to start from the first page.
            _bills = _db.LoadCashTransferBills(getRemoteCriteria(), _pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            _grid.DataSource = _bills;
            _gridView.bestFitColumns();
        }

        protected override System.Collections.Generic.ISet<string> WatchedTablesForDatabaseChange()
        {
            var set = new HashSet<string>();
            set.Add("transfer_accounts");
            set.Add("cash_box");
            set.Add("bank");
            return set;
        }

        /// <summary>
        /// A transfer_accounts change only reloads rows and returns, so the combo is not rebuilt
        /// even if cash_box or bank changed in the same batch; account changes rebuild the combo
        /// before reloading because the selectable accounts may differ.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            if (changes.Contains("transfer_accounts"))
            {
                ReloadFrame();
                return;            
            }

            if (changes.ContainsAny(new HashSet<string> { "cash_box", "bank" }))
            {
                ReloadAccountCombo();
                ReloadFrame();
            }
        }

        void this_Load(object sender, EventArgs e)
        {
            _demoHintLabelItem.hide();
            _pagingToolbarItem.show(true);

            // The saved layout is restored before the Layout handler is attached, so restoring
            // does not immediately save it back.
            _gridView.restoreLayoutFromXml();
            _gridView.Layout += new EventHandler(_gridView_Layout);

            // Removing before adding keeps exactly one subscription even if Load is raised more
            // than once.
            _colAssociatedBillIdEdit.OpenLink -= _colAssociatedBillIdEdit_OpenLink;
            _colAssociatedBillIdEdit.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(_colAssociatedBillIdEdit_OpenLink);
        }

        void _colAssociatedBillIdEdit_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            TransferAccountBill bill = _gridView.GetFocusedRow() as TransferAccountBill;
            if (bill == null) return;
            string billId = e.EditValue as string;
            if (string.IsNullOrEmpty(billId)) return;

            // The bill's transfer type picks which form opens the linked bill; a type not listed
            // here opens nothing. Prepay and refund types open in edit mode, the rest in view
            // mode.
            switch (bill.TransferAccountType)
            {
                case "订单现收":
                    CashInBillForm.PerformView(billId);
                    break;
                case "外协支付":
                    CashOutBillForm.PerformView(billId);
                    break;
                case "零星现收":
                case "零星支付":
                    SmallCashBillForm.PerformView(billId);
                    break;
                case "银行取款":
                case "银行存款":
                case "现金接收":
                case "现金支付":
                    TransferTrustedForm.PerformView(billId);
                    break;
                case "订单记账":
                case "外协应付":
                case "结账单现收":
                case "外协结算支付":
                    EditSettlementBillForm.PerformView(billId);
                    break;
                case "客户预存":
                case "客户预存置废":
                    PrepayBillForm.PerformEdit(billId);
                    break;
                case "客户退款":
                    RefundBillForm.PerformEdit(billId);
                    break;
            }
        }

        void _timeFilterPane_FilterChanged(TorneDex.Gui.FilterPanes.TimeFilterPane sender, EventArgs e)
        {
            _pagingToolbar.Paging.Reset();
            ReloadFrame();
        }        

        void _accountCombo_EditValueChanged(object sender, EventArgs e)
        {
            _pagingToolbar.Paging.Reset();
            ReloadFrame();
        }

        void _gridView_Layout(object sender, EventArgs e)
        {
            _gridView.saveLayoutToXml();
        }

        void _reloadMenuItem_Click(object sender, EventArgs e)
        {
            ReloadFrame();
        }

        /// <summary>
        /// Cash boxes are added before banks, so index 0 selects the first cash box when any exist.
        /// </summary>
        void ReloadAccountCombo()
        {
            _accountCombo.Properties.Items.Clear();
            foreach (var cash in CashCollect.Instance.AllCashBoxes)
            {
                _accountCombo.Properties.Items.Add(cash);
            }
            foreach (var bank in CashCollect.Instance.AllBanks)
            {
                _accountCombo.Properties.Items.Add(bank);
            }

            // Selecting index 0 with the handler detached resets the account without a reload;
            // callers such as PartialReload reload themselves afterwards.
            _accountCombo.EditValueChanged -= _accountCombo_EditValueChanged;
            _accountCombo.SelectedIndex = 0;
            _accountCombo.EditValueChanged += _accountCombo_EditValueChanged;
        }

        /// <summary>
        /// Builds the remote filter: the time pane's criteria ANDed with a match on the selected
        /// account. For an account with Id 7 the account part is (AccountId IN (7)) OR (TransferId
        /// IN (7)), so a bill shows when the account appears in either column. Column names are
        /// read from the property lambdas on a throwaway bill.
        /// </summary>
        GalvaDor.Database.Filtering.Criteria getRemoteCriteria()
        {
            var timeFilter = _timeFilterPane.RemoteCriteria;

            GalvaDor.Database.Filtering.Criteria filter = null;
            TransferAccountBill dummyBill = new TransferAccountBill();
            string accountIdFieldName = CoreObject.GetFieldName<string>(typeof(TransferAccountBill), () => dummyBill.AccountId);
            string transferIdFieldName = CoreObject.GetFieldName<string>(typeof(TransferAccountBill), () => dummyBill.TransferId);
            var item = _accountCombo.SelectedItem;
            if (item is CashBox)
            {
                var cash = (CashBox)item;
                var consts = new List<GalvaDor.Database.Filtering.ConstantValue> {
					new GalvaDor.Database.Filtering.ConstantValue(cash.Id)
				};

                filter = GalvaDor.Database.Filtering.Criteria.Or(
                    new GalvaDor.Database.Filtering.InOperator(new QueryColumnOperand(accountIdFieldName,null, DbColumnType.Integer), consts),
                    new GalvaDor.Database.Filtering.InOperator(new QueryColumnOperand(transferIdFieldName,null, DbColumnType.Integer), consts)
                );
            }
            else if (item is Bank)
            {
                var bank = (Bank)item;
                var consts = new List<GalvaDor.Database.Filtering.ConstantValue> {
					new GalvaDor.Database.Filtering.ConstantValue(bank.Id)
				};

                filter = GalvaDor.Database.Filtering.Criteria.Or(
                    new GalvaDor.Database.Filtering.InOperator(new QueryColumnOperand(accountIdFieldName,null, DbColumnType.Integer), consts),
                    new GalvaDor.Database.Filtering.InOperator(new QueryColumnOperand(transferIdFieldName,null, DbColumnType.Integer), consts)
                );
            }

            // If the selected item is neither a CashBox nor a Bank, filter stays null and is
            // passed to And as is.
            return GalvaDor.Database.Filtering.Criteria.And(timeFilter, filter);
        }
    }
}
