/*
 * A user control that lists clients with outstanding credit on the left and the selected client's
 * credit bills on the right, and turns chosen bills into a new incoming settlement bill or an
 * account statement preview. ReloadFrame fetches all clients, and reLoadLocalClients narrows them
 * to a filtered list when either warning check box is ticked. ReloadCreditBill then fills the
 * right grid for whichever client row has focus, limited by the two date editors. Database change
 * notifications set a dirty flag, and the frame reloads either at once (when its tab is in front)
 * or the next time its tab page is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EvmeZa;
using GalvaDor.Core;
using TorneDex.Gui.Components;
using GalvaDor.Util;
using TorneDex.Util;
using TorneDex.Gui.CoreForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using EvmeZa.XpoBuffer;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using TorneDex.Reports;
using DevExpress.XtraTab;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 存欠款帧
    /// </summary>
    public partial class SaveCashFrame : DevExpress.XtraEditors.XtraUserControl, IReloadableFrame
    {
        #region private fields

        private readonly EvmeZa _db = Database.DbManager.Database;
        /// <summary>
        /// Full client list from the last ReloadFrame; reLoadLocalClients filters from this list,
        /// so ReloadFrame must have run first.
        /// </summary>
        private BindingList<XpoClient> _clients;
        /// <summary>
        /// Filtered subset that becomes the grid source while the settlement or credit-limit check
        /// box is ticked.
        /// </summary>
        private BindingList<XpoClient> __localClients;
        /// <summary>
        /// Bills currently shown in the right grid; getSelectedCreditBills reads their Selected
        /// flags.
        /// </summary>
        private BindingList<XpoCreditBill> _localCreditBills;

        /// <summary>
        /// Sticky flag set by _db_Changed and cleared only after a reload, so changes made while
        /// the tab is hidden are not lost.
        /// </summary>
        private bool _isDataChanged;
        private static bool SetCheckState;
        /// <summary>
        /// A client whose CreditLimit equals this value is treated as having no limit and is never
        /// listed by the credit-limit filter.
        /// </summary>
        public const double CREDITLIMIT = 0;
        #endregion

        public SaveCashFrame()
        {
            InitializeComponent();

            // Grid helpers are wired here once, after InitializeComponent has created the views
            // they attach to.
            _creditBillGridView.enableCheckAllColumn();
            _refreshCmd.ItemClick += (sender, e) => ReloadFrame();
            _startDateEdit.EditValueChanged += new EventHandler(DateEdit_EditValueChanged);
            _startDateEdit.ButtonClick += new ButtonPressedEventHandler(DateEdit_ButtonClick);
            _endDateEdit.EditValueChanged += new EventHandler(DateEdit_EditValueChanged);
            _endDateEdit.ButtonClick += new ButtonPressedEventHandler(DateEdit_ButtonClick);

            _clientNameEdit.EditValueChanged += new EventHandler(_clientNameEdit_EditValueChanged);
            _clientNameEdit.ButtonClick += new ButtonPressedEventHandler(_clientNameEdit_ButtonClick);
            _clientGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(_clientGridView_FocusedRowChanged);
            _clientGridView.linkPopupMenu(_popupMenuForClientGrid);
            _clientGridView.addExportToXlsAction(_popupMenuForClientGrid);
            _creditBillGrid.MouseDoubleClick += new MouseEventHandler(_creditBillGrid_MouseDoubleClick);
            _creditBillGridView.enableRowIndexInIndicator();
            _creditBillGridView.linkPopupMenu(_popupMenuForCreditBillGrid);
            _creditBillGridView.addExportToXlsAction(_popupMenuForCreditBillGrid);

            _jsBtn.Click += new EventHandler(_jsBtn_Click);
            _dydzdBtn.Click += new EventHandler(_dydzdBtn_Click);


            // Clicking an order id in the bill grid opens that order; setting Handled stops the
            // hyperlink editor's default link handling.
            _colCreditBillOrderIdEdit.OpenLink += (sender, e) =>
            {
                if (e.EditValue != null)
                {
                    var orderId = e.EditValue.ToString();
                    OrderForm.PerformEdit(orderId);
                    e.Handled = true;
                }

            };
            this.Load += this_Load;
            // The two warning check boxes are mutually exclusive: ticking one unticks the other,
            // which fires that box's own handler, so SetGridViewStyle also runs from the nested
            // call before this one finishes.
            _settlementCheck.CheckedChanged += (sender, e) =>
            {
                SetCheckState = true;
                if (_settlementCheck.Checked)
                {
                    _creditLimitCheck.CheckState = CheckState.Unchecked;
                }
                SetGridViewStyle();
                SetCheckState = false;
            };
            _creditLimitCheck.CheckedChanged += (sender, e) =>
            {
                SetCheckState = true;
                if (_creditLimitCheck.Checked)
                {
                    _settlementCheck.CheckState = CheckState.Unchecked;
                }
                SetGridViewStyle();
                SetCheckState = false;
            };
            // Changing the warning-day count re-filters the client list and refreshes the bills,
            // because the settlement filter compares against this value.
            SettlementSpinEdit.ValueChanged += (sender, e) =>
            {
                reLoadLocalClients();
                ReloadCreditBill();
            };
            _clientGridView.enableRowIndexInIndicator();
        }

        /// <summary>
        /// Rebuilds the filtered client list from _clients. A client is kept only if it passes both
        /// active filters. With the settlement box ticked and the spin value at 7, a client with 3
        /// days left is kept, one with 10 is dropped, and one without a remind collection (left at
        /// -1) is always dropped. With the credit-limit box ticked, a client with limit 5000 and
        /// 6200 uncollected is kept, and a client with no limit set is dropped.
        /// </summary>
        public void reLoadLocalClients()
        {
            __localClients = new BindingList<XpoClient>();
            var currDate = LoginInfo.Instance.SystemDateTime;
            int timeLeft = -1;
            bool isAdd = false;
            bool isEqualAbove = false;
            CreditTimeRemindCollection collect;
            // Throws if _clients is still null, so ReloadFrame has to populate it before any
            // filter change reaches here.
            foreach (XpoClient client in _clients)
            {
                isAdd = true;
                timeLeft = -1;
                collect = client.GetTimeRemindCollect();
                if (collect != null)
                {
                    // Days remaining are measured from the system date held in LoginInfo, not the
                    // local clock.
                    timeLeft = collect.SettlementLimit(currDate);
                }
                if (_settlementCheck.Checked == true)
                {
                    if (timeLeft >= 0 && timeLeft <= (int)SettlementSpinEdit.Value)
                    {
                        isAdd = true;
                    }
                    else
                    {
                        isAdd = false;
                    }
                }

                isEqualAbove = true;
                if (_creditLimitCheck.Checked == true)
                {
                    if (!client.CreditLimit.isEqualTo(CREDITLIMIT))
                    {
                        isEqualAbove = client.UncollectedAmountTotal > client.CreditLimit;
                    }
                    else
                    {
                        isEqualAbove = false;
                    }
                }

                if (isAdd == true)
                {
                    if (isEqualAbove == true)
                    {
                        __localClients.Add(client);
                    }
                }
            }
            _clientGrid.DataSource = __localClients;
            _clientGridView.bestFitColumns();
        }

        /// <summary>
        /// 设置界面样式
        /// </summary>
        private void SetGridViewStyle()
        {
            // The warning-day editor is shown only while the settlement filter is active.
            if (_settlementCheck.Checked)
            {
                _remindControlItem.Visibility = LayoutVisibility.Always;
            }
            else
            {
                _remindControlItem.Visibility = LayoutVisibility.Never;
            }
            // With any filter on, the grid switches to the filtered list. With none on,
            // ReloadFrame restores the full list; it does not call back here in that case, because
            // it calls SetGridViewStyle only when a box is ticked.
            if (_settlementCheck.Checked || _creditLimitCheck.Checked)
            {
                _colSettlementDate.Visible = true;
                reLoadLocalClients();
                ReloadCreditBill();
            }
            else
            {
                ReloadFrame();
                _colSettlementDate.Visible = false;
                _clientGridView.bestFitColumns();
            }
        }

        #region DateEdit
        private void DateEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Delete button clears the date; the Combo button keeps its normal drop-down
            // behaviour.
            if ((sender == null) || (e.Button.Kind != ButtonPredefines.Delete))
                return;

            var editor = (DevExpress.XtraEditors.DateEdit)sender;
            // Setting EditValue to null raises EditValueChanged, which reloads the bills without
            // that date bound.
            editor.EditValue = null;
        }

        private void DateEdit_EditValueChanged(object sender, EventArgs e)
        {
            ReloadCreditBill();
        }

        /// <summary>
        /// Builds the date filter for the credit-bill query. Either operand may be null, in which
        /// case that side is unbounded. The start bound is exclusive, and the end date is extended
        /// with endOfDay so that bills credited later on the chosen end day are included.
        /// </summary>
        private CriteriaOperator GetCriteriaOperator()
        {
            CriteriaOperator startOperator = null;
            CriteriaOperator endOperator = null;
            if (_startDateEdit.EditValue != null)
            {
                startOperator = CriteriaOperator.Parse("CreditTime > ?", _startDateEdit.EditValue);
            }

            if (_endDateEdit.EditValue != null)
            {
                var dt = (DateTime)_endDateEdit.EditValue;
                endOperator = CriteriaOperator.Parse("CreditTime < ?", dt.endOfDay());
            }

            return CriteriaOperator.And(startOperator, endOperator);
        }
        #endregion

        #region public interfaces
        /// <summary>
        /// 重新装载 frame
        /// </summary>
        public void ReloadFrame()
        {
            // The wait form is shown around the whole reload, including the credit-bill query for
            // the focused client.
            MainForm.Instance.showWaitForm();
            _clientGridView.BeginUpdate();
            _clients = XpoBuffer.ClientCreditBuff.QueryClientCredit();
            foreach (var item in _clients)
            {
                // Initials and full pinyin are stored on each client so the search box can match
                // them through the NameInJianPin and NameInPinYin filter fields.
                item.NameInJianPin = PinyinConvert.GetInitials(item.Name);
                item.NameInPinYin = PinyinConvert.GetPinyin(item.Name);
            }
            // The unfiltered list is bound first; if a filter box is ticked, SetGridViewStyle
            // below replaces it with the filtered list.
            _clientGrid.DataSource = _clients;
            ReloadCreditBill();
            _clientGridView.EndUpdate();
            _clientGridView.bestFitColumns();
            if (_settlementCheck.Checked || _creditLimitCheck.Checked)
            {
                SetGridViewStyle();
            }
            MainForm.Instance.hideWaitForm();
        }

        /// <summary>
        /// Loads bills only for the focused client; with no focused row (for example an empty or
        /// fully filtered grid) the bill grid is cleared.
        /// </summary>
        public void ReloadCreditBill()
        {
            var client = _clientGridView.GetFocusedRow() as XpoClient;
            if (client != null)
            {
                _creditBillGridView.BeginUpdate();
                _localCreditBills = XpoBuffer.ClientCreditBuff.QueryCreditByClientId(client.Id, GetCriteriaOperator());
                //设置默认选中
                foreach (var credit in _localCreditBills)
                {
                    // Every reload starts with nothing checked, so selections never carry over
                    // between clients or date ranges.
                    credit.Selected = false;
                }
                _creditBillGrid.DataSource = _localCreditBills;
                _creditBillGridView.EndUpdate();

                _creditBillGridView.setAllChecked(false);
                _creditBillGridView.bestFitColumns();
            }
            else
            {
                _creditBillGrid.DataSource = null;
            }
        }
        #endregion

        #region control events
        void this_Load(object sender, EventArgs e)
        {
            // The saved column layout is restored before the save handler is attached, so a Layout
            // event raised during the restore does not write it straight back.
            _creditBillGridView.restoreLayoutFromXml();
            _creditBillGridView.Layout += (o, args) =>
            {
                _creditBillGridView.saveLayoutToXml();
            };

            ReloadFrame();
            // The handler is detached on Dispose so the database object does not keep calling into
            // a disposed control.
            _db.Changed += new EvmeZa.ChangedHandler(_db_Changed);
            Disposed += (o, a) => _db.Changed -= _db_Changed;

            //监视 TabPage 选中状态改变
            var tabPage = (XtraTabPage)Parent;
            // Requires the frame to sit directly in an XtraTabPage inside an XtraTabControl;
            // otherwise these casts throw.
            var tabControl = (XtraTabControl)tabPage.Parent;
            tabControl.SelectedPageChanged += (obj, args) =>
            {
                // Deferred reload: changes that arrived while the tab was hidden are applied when
                // this tab becomes the selected page.
                var bIsNeedReload = args.Page == tabPage;
                if (_isDataChanged && bIsNeedReload)
                {
                    ReloadFrame();
                    _isDataChanged = false;
                }
            };
        }

        void _db_Changed(EvmeZa.DbChangeMap changes)
        {
            // Only changes to these four tables mark the frame dirty; once set, the flag stays
            // true until a reload clears it.
            _isDataChanged = _isDataChanged || changes.Contains("client")
                || changes.Contains("credit_bill")
                || changes.Contains("order")
                || changes.Contains("settlement_bill");
            var isForeground = ((XtraTabPage)Parent).isForeground();
            if (_isDataChanged && isForeground)
            {
                ReloadFrame();
                _isDataChanged = false;
            }
        }

        private void _clientNameEdit_EditValueChanged(object sender, EventArgs e)
        {
            var filterName = _clientNameEdit.EditValue as string;
            var escapedName = filterName == null ? null : filterName.Replace("'", "''");
            // Quotes are doubled so the typed text stays inside the criteria string literal. The
            // same text is matched against name, address, phone, fax, the pinyin fields and the
            // uncollected total.
            _clientGridView.ActiveFilterString = string.Format(
                "Contains([Name], '{0}') Or Contains([Address], '{0}') Or Contains([Phone], '{0}') Or Contains([Fax], '{0}') Or [UncollectedAmountTotal] = '{0}' Or Contains([NameInJianPin], '{0}') Or Contains([NameInPinYin], '{0}')",
                escapedName);
            // The Delete button is shown only while there is search text to clear.
            _clientNameEdit.Properties.Buttons[0].Visible = !string.IsNullOrEmpty(filterName);
            // Filtering can change the focused client, so the bills are reloaded to match it.
            ReloadCreditBill();
        }

        private void _clientNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
                _clientNameEdit.EditValue = null;
        }

        private void _clientGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var tabPage = (XtraTabPage)Parent;
            var tabOldImage = tabPage.Image;
            tabPage.Image = Properties.Resources.loading_ani_16;
            // The control is disabled and the tab icon swapped before DoEvents, so the busy state
            // is painted while the bills load. The finally block restores both even if the load
            // throws.
            this.Enabled = false;
            Application.DoEvents();
            try
            {
                ReloadCreditBill();
            }
            finally
            {
                tabPage.Image = tabOldImage;
                this.Enabled = true;
            }
        }

        private void _creditBillGrid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_creditBillGridView.isFocusedRowDoubleClicked(e))
            {
                var creditBill = _creditBillGridView.GetFocusedRow() as XpoCreditBill;
                if (creditBill != null)
                {
                    // The grid row is reloaded as a full CreditBill by id, and the client is
                    // loaded fresh, before the single-bill settlement is opened.
                    CreditBill detailCreditBill = _db.LoadCreditBill(creditBill.Id);
                    if (detailCreditBill != null)
                    {
                        var client = _clientGridView.GetFocusedRow() as XpoClient;
                        if (client != null)
                        {
                            Client c = _db.LoadClient(client.Id);
                            SettlementBill bill = new SettlementBill
                            {
                                CashflowDirection = CashflowDirection.In,
                                Client = c
                            };
                            bill.AddCreditBill(detailCreditBill);
                            EditSettlementBillForm.PerformCreate(bill);
                        }
                    }
                }
            }
        }

        void _jsBtn_Click(object sender, EventArgs e)
        {
            // When no bill is ticked, getSelectedCreditBills returns every listed bill, so
            // settlement then covers all of the client's shown bills.
            var creditBills = getSelectedCreditBills();
            if (creditBills.Count > 0)
            {
                var client = _clientGridView.GetFocusedRow() as XpoClient;
                if (client != null)
                {
                    Client c = _db.LoadClient(client.Id);
                    SettlementBill bill = new SettlementBill
                    {
                        CashflowDirection = CashflowDirection.In,
                        Client = c
                    };
                    foreach (var item in creditBills)
                    {
                        bill.AddCreditBill(item);
                    }
                    EditSettlementBillForm.PerformCreate(bill);
                }
            }
        }

        /// <summary>
        /// Builds the same settlement bill as _jsBtn_Click but only passes it to the chosen account
        /// statement report preview. Nothing is shown if the report prompt returns null.
        /// </summary>
        void _dydzdBtn_Click(object sender, EventArgs e)
        {
            var creditBills = getSelectedCreditBills();
            if (creditBills.Count > 0)
            {
                var clientItem = _clientGridView.GetFocusedRow() as XpoClient;
                if (clientItem != null)
                {
                    if (clientItem != null)
                    {
                        Client c = _db.LoadClient(clientItem.Id);
                        SettlementBill bill = new SettlementBill
                        {
                            CashflowDirection = CashflowDirection.In,
                            Client = c
                        };
                        foreach (var cb in creditBills)
                        {
                            bill.AddCreditBill(cb);
                        }

                        ReportManager.ReportDefinition reportSelected = ReportManager.SelectReportPrompt<AccountStatementReport>();
                        if (reportSelected != null)
                        {
                            ReportManager.ShowPreview(reportSelected, bill);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns full CreditBill objects for the ticked rows, or for all rows when none is
        /// ticked. Bills whose id no longer loads are skipped, so the result can be shorter than
        /// the grid, and it is empty when nothing has been loaded yet.
        /// </summary>
        private List<CreditBill> getSelectedCreditBills()
        {
            List<CreditBill> selecteCreditBills = new List<CreditBill>();

            if (_localCreditBills == null)
            {
                return selecteCreditBills;
            }
            var selCreditBills = _localCreditBills.Where(it =>
            {
                return it.Selected;
            }).ToList();

            if (selCreditBills.Count == 0)
            {
                selCreditBills = _localCreditBills.ToList();
            }

            CreditBill detailCreditBill;
            foreach (var cb in selCreditBills)
            {
                detailCreditBill = _db.LoadCreditBill(cb.Id);
                if (detailCreditBill !=null)
                {
                    selecteCreditBills.Add(detailCreditBill);
                }
            }

            return selecteCreditBills;
        }
        #endregion


    }
}
