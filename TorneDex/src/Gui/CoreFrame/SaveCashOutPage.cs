/*
 * Shows suppliers with outstanding credit in the left grid and, for the focused supplier, their
 * credit bills within an optional date range in the right grid; the chosen bills become a new
 * outgoing settlement bill. Data is loaded in the Load handler, not in the constructor, because
 * that handler needs the page to sit in an XtraTabPage inside an XtraTabControl. Database change
 * events reload the page at once when it is in the foreground. Otherwise `_isDataChanged` is set
 * and the reload waits until the tab is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using TorneDex.Gui.Components;
using TorneDex.Gui.CoreForm;
using TorneDex.Util;
using EvmeZa;
using EvmeZa.XpoBuffer;
using TorneDex.Database;
using GalvaDor.Core;
using GalvaDor.Util;

namespace TorneDex.Gui.CoreFrame {
  public partial class SaveCashOutPage : DevExpress.XtraEditors.XtraUserControl, IReloadableFrame {
    #region 成员变量

    private readonly EvmeZa _db = DbManager.Database;
    /// <summary>
    /// 用于显示的供应商记录
    /// </summary>
    private BindingList<XpoSupplier> _localSuppliers;
    /// <summary>
    /// Credit bills of the focused supplier. Null until a supplier row is first focused;
    /// getSelectedCreditBills reads each row's Selected flag from here.
    /// </summary>
    private BindingList<XpoCreditBill> _localCreditBills;
    /// <summary>
    /// Set by _db_Changed when a relevant table changes and cleared only after a reload, so a page
    /// in the background still reloads once the user switches to it.
    /// </summary>
    private bool _isDataChanged = false;

    #endregion

    #region 构造函数

    public SaveCashOutPage() {
      InitializeComponent();

      _creditBillGridView.enableCheckAllColumn();

      _refreshCmd.ItemClick += (sender, e) => {
        ReloadFrame();
      };

      _endDateEdit.EditValueChanged += new EventHandler(DateEdit_EditValueChanged);
      _endDateEdit.ButtonClick += new ButtonPressedEventHandler(DateEdit_ButtonClick);
      _startDateEdit.EditValueChanged += new EventHandler(DateEdit_EditValueChanged);
      _startDateEdit.ButtonClick += new ButtonPressedEventHandler(DateEdit_ButtonClick);

      _supplierNameEdit.EditValueChanged += new EventHandler(_supplierNameEdit_EditValueChanged);
      _supplierNameEdit.ButtonClick += new ButtonPressedEventHandler(_supplierNameEdit_ButtonClick);

      _supplierGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(_supplierGridView_FocusedRowChanged);
      _supplierGridView.linkPopupMenu(_popupMenuForSupplierGrid);
      _supplierGridView.addExportToXlsAction(_popupMenuForSupplierGrid);

      //双击记账单列表
      _creditBillGrid.MouseDoubleClick += new MouseEventHandler(_creditBillGrid_MouseDoubleClick);
      _creditBillGridView.enableRowIndexInIndicator();
      _creditBillGridView.linkPopupMenu(_popupMenuForCreditBillGrid);
      _creditBillGridView.addExportToXlsAction(_popupMenuForCreditBillGrid);
      _collectBtn.Click += new EventHandler(_collectBtn_Click);

      // The cell text is taken as a task id. e.Handled is set only when the task loads, so an
      // unknown id is left to the editor's own link handling.
      _colOutSourcedTaskIdEdit.OpenLink += (sender, e) => {
        if (e.EditValue != null) {
          string id = e.EditValue.ToString();
          OutSourcedTask task = _db.LoadOutSourcedTask(id);
          if (task != null) {
            OutSourcedTaskForm.PerformEdit(task.Id);
            e.Handled = true;
          }
        }
      };
      
      // Loading waits for Load because ReloadFrame and the tab wiring need this.Parent, which is
      // not yet set during construction.
      this.Load += new EventHandler(this_Load);
      _supplierGridView.enableRowIndexInIndicator();
    }

    /// <summary>
    /// The supplier DataSource is replaced first, so ReloadCreditBill then reads the focused row of
    /// the new list. The two pinyin fields are filled before the user types because the text filter
    /// searches them.
    /// </summary>
    public void ReloadFrame() {
      _db.LoadSuppliersOfUnfinishedCreditOutBills();
      _supplierGridView.BeginUpdate();
      _localSuppliers = XpoBuffer.SupplierCreditBuff.QuerySupplierCredit();
      _supplierGrid.DataSource = _localSuppliers;
      foreach (var supplier in _localSuppliers) {
        supplier.NameInJianPin = PinyinConvert.GetInitials(supplier.Name);
        supplier.NameInPinYin = PinyinConvert.GetPinyin(supplier.Name);
      }
      ReloadCreditBill();
      _supplierGridView.EndUpdate();
      _supplierGridView.bestFitColumns();
    }

    /// <summary>
    /// Returns without touching the bill grid when no supplier row is focused, for example when the
    /// filter hides every supplier.
    /// </summary>
    public void ReloadCreditBill() {
      var focusedRow = _supplierGridView.GetFocusedRow() as XpoSupplier;
      if (focusedRow != null) {
        _creditBillGridView.BeginUpdate();
        _localCreditBills = XpoBuffer.SupplierCreditBuff.QueryCreditBySupplierId(focusedRow.SupplierId, GetCriteriaOperator());
        foreach (var it in _localCreditBills) {
          // Clears every row's check so a fresh query never starts with bills already chosen for
          // settlement.
          it.Selected = false;
        }
        _creditBillGrid.DataSource = _localCreditBills;
        _creditBillGridView.EndUpdate();
        _creditBillGridView.setAllChecked(false);
        _creditBillGridView.bestFitColumns();
      }
    }

    #endregion

    #region 事件处理

    /// <summary>
    /// The saved layout is restored before the Layout handler is attached, so the restore itself
    /// cannot trigger a save.
    /// </summary>
    private void this_Load(object sender, EventArgs e) {
      this._creditBillGridView.restoreLayoutFromXml();
      this._creditBillGridView.Layout += new EventHandler(_gridView_Layout);

      ReloadFrame();

      _db.Changed += new EvmeZa.ChangedHandler(_db_Changed);
      // Detaches from the shared database on dispose, so the database no longer references this
      // page.
      Disposed += (o, a) => _db.Changed -= _db_Changed;
      // Throws if the page is not hosted directly in an XtraTabPage within an XtraTabControl.
      var page = (DevExpress.XtraTab.XtraTabPage)this.Parent;
      var tabControl = (DevExpress.XtraTab.XtraTabControl)page.Parent;
      // This is the deferred path: a change flagged while another tab was showing is reloaded when
      // this page becomes the selected tab.
      tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler((object obj, DevExpress.XtraTab.TabPageChangedEventArgs args) => {
        bool belongsToMe = args.Page == page;
        if (_isDataChanged) {
          if (belongsToMe) {
            this.ReloadFrame();
            _isDataChanged = false;
          }
        }
      });
    }

    private void _gridView_Layout(object sender, EventArgs e) {
      this._creditBillGridView.saveLayoutToXml();
    }

    void _db_Changed(EvmeZa.DbChangeMap changes) {
      // OR-ing with the old value keeps a pending flag. For example, a credit_bill change followed
      // by a change to an unrelated table still leaves it true.
      _isDataChanged = _isDataChanged ||
        changes.Contains("supplier") ||
        changes.Contains("credit_bill") ||
        changes.Contains("out_sourced_task") ||
        changes.Contains("settlement_bill");

      bool belongsToMe = ((DevExpress.XtraTab.XtraTabPage)this.Parent).isForeground();
      if (_isDataChanged) {
        if (belongsToMe) {
          this.ReloadFrame();
          _isDataChanged = false;
        }
      }
    }

    private void _supplierNameEdit_EditValueChanged(object sender, EventArgs e) {
      string editValue = _supplierNameEdit.EditValue as string;
      // Doubling single quotes keeps the text a valid quoted literal in the filter string, so
      // O'Neil becomes 'O''Neil'. Null formats as an empty literal.
      string filterValue = editValue == null ? null : editValue.Replace("'", "''");
      // The amount column is compared for equality with the typed text, so only an exact amount
      // matches. All other fields use substring matching.
      _supplierGridView.ActiveFilterString = string.Format("Contains([Name], '{0}') Or Contains([Address], '{0}') Or Contains([Phone], '{0}') Or Contains([Fax], '{0}') Or [UncollectedAmountTotal] = '{0}' Or Contains([NameInJianPin], '{0}') Or Contains([NameInPinYin], '{0}')", filterValue);
      _supplierNameEdit.Properties.Buttons[0].Visible = !string.IsNullOrEmpty(editValue);

      // Filtering can move focus to another supplier, so the bill list is refreshed.
      ReloadCreditBill();
    }

    /// <summary>
    /// Setting EditValue to null raises EditValueChanged, which reloads the bills with that date
    /// bound removed.
    /// </summary>
    private void DateEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
      if (sender != null && e.Button.Kind == ButtonPredefines.Delete) {
        var dateEdit = (DevExpress.XtraEditors.DateEdit)sender;
        dateEdit.EditValue = null;
      }
    }

    /// <summary>
    /// The tab shows a loading icon and the page is disabled during the query. DoEvents lets the
    /// icon repaint before the blocking reload, and the finally block restores both even if the
    /// reload throws.
    /// </summary>
    private void DateEdit_EditValueChanged(object sender, EventArgs e) {
      DevExpress.XtraTab.XtraTabPage page = (DevExpress.XtraTab.XtraTabPage)this.Parent;
      var image = page.Image;

      page.Image = TorneDex.Properties.Resources.loading_ani_16;
      this.Enabled = false;
      Application.DoEvents();
      try {
        ReloadCreditBill();
      } finally {
        page.Image = image;
        this.Enabled = true;
      }
    }

    /// <summary>
    /// The start bound is exclusive. The end bound is pushed to endOfDay of the chosen day, so
    /// bills from that whole day are included. An empty date edit contributes a null operand to the
    /// And.
    /// </summary>
    private CriteriaOperator GetCriteriaOperator() {
      CriteriaOperator where1 = null;
      if (_startDateEdit.EditValue != null) {
        where1 = CriteriaOperator.Parse("CreditTime > ?", _startDateEdit.EditValue);
      }
      CriteriaOperator where2 = null;
      if (_endDateEdit.EditValue != null) {
        var endTime = (DateTime)_endDateEdit.EditValue;
        where2 = CriteriaOperator.Parse("CreditTime < ?", endTime.endOfDay());
      }
      return CriteriaOperator.And(where1, where2);
    }

    private void _supplierNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
      if (e.Button.Kind == ButtonPredefines.Delete) {
        _supplierNameEdit.EditValue = null;
      }
    }

    private void _supplierGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
      ReloadCreditBill();
    }

    /// <summary>
    /// A double-click opens a settlement bill for just that one credit bill. Nothing happens if the
    /// bill or the focused supplier is missing.
    /// </summary>
    private void _creditBillGrid_MouseDoubleClick(object sender, MouseEventArgs e) {
      if (_creditBillGridView.isFocusedRowDoubleClicked(e)) {
        XpoCreditBill focusedRow = _creditBillGridView.GetFocusedRow() as XpoCreditBill;
        if (focusedRow != null) {
          CreditBill creditBill = this._db.LoadCreditBill(focusedRow.Id);
          if (creditBill != null) {
            var supplierFocusedRow = _supplierGridView.GetFocusedRow() as XpoSupplier;
            if (supplierFocusedRow != null) {
              var supplier = _db.LoadSupplier(supplierFocusedRow.SupplierId);
              var sb = new SettlementBill { CashflowDirection = CashflowDirection.Out, Supplier = supplier };
              sb.AddCreditBill(creditBill);
              EditSettlementBillForm.PerformCreate(sb);
            }
          }
        }
      }
    }

    private void _collectBtn_Click(object sender, EventArgs e) {
      List<CreditBill> selectedCreditBills = getSelectedCreditBills();
      if (selectedCreditBills.Count > 0) {
        var supplierFocusedRow = _supplierGridView.GetFocusedRow() as XpoSupplier;
        if (supplierFocusedRow != null) {
          var supplier = _db.LoadSupplier(supplierFocusedRow.SupplierId);
          var sb = new SettlementBill {CashflowDirection = CashflowDirection.Out, Supplier = supplier};
          foreach (CreditBill creditBill in selectedCreditBills) {
            sb.AddCreditBill(creditBill);
          }
          EditSettlementBillForm.PerformCreate(sb);
        }
      }
    }

    /// <summary>
    /// Returns the checked bills, reloaded from the database. If none are checked, every listed
    /// bill is used instead: three rows with no checks yield all three. Ids that no longer load are
    /// dropped, and the result is empty before any bills have been loaded.
    /// </summary>
    private List<CreditBill> getSelectedCreditBills() {
      List<CreditBill> selectedBills = new List<CreditBill>();
      if (_localCreditBills == null) {
        return selectedBills;
      }

      var queryResult = _localCreditBills.Where(it => it.Selected == true).ToList();
      if (queryResult.Count == 0) {
        queryResult = _localCreditBills.ToList();
      }

      foreach (var xpo in queryResult) {
        CreditBill bill = _db.LoadCreditBill(xpo.Id);
        if (bill != null) {
          selectedBills.Add(bill);
        }
      }

      return selectedBills;
    }      

    #endregion
  }
}
