/*
 * Edits one settlement bill, either a new one that settles a set of credit bills or a saved one
 * opened for viewing. PerformCreate or PerformView sets _settlementBill and _readonly before the
 * form loads. Load binds the bill, and OpenData asks NetClient to open a saved bill by Id,
 * recording in _isExclusive whether the hold was granted, then runs bind on the UI thread. bind
 * enables commands according to _readonly, pre-fills payoff amounts while editable and copies the
 * bill into the editors. Saving validates, writes the editors back, saves inside a transaction
 * chosen by cashflow direction, then switches to read-only and reopens; closing releases any
 * exclusive hold.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using TorneDex.Database;
using TorneDex.Reports;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Net;
using GalvaDor.Util;
using TorneDex.Net;

namespace TorneDex.Gui.CoreForm
{
  public partial class EditSettlementBillForm : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    /// <summary>
    /// Shared database from DbManager, used here for transactions, loading and saving bills,
    /// loading contacts and the security-strategy event.
    /// </summary>
    private readonly EvmeZa _db;
    private SettlementBill _settlementBill;
    private readonly log4net.ILog _log;
    /// <summary>
    /// True when viewing a saved bill or after a successful save; bind uses it to choose which
    /// commands and editors are enabled, and invalidateStates to add the title suffix.
    /// </summary>
    private bool _readonly;
    /// <summary>
    /// Set from the server response in OpenData; it gates deletion and mobile payment through
    /// mbNonExclusiveError and decides whether Closed calls CloseData.
    /// </summary>
    private bool _isExclusive;

    public EditSettlementBillForm()
    {
      _db = DbManager.Database;
      _log = log4net.LogManager.GetLogger(typeof(EditSettlementBillForm));
      InitializeComponent();

      // Command handlers and pay-method items are attached on Shown rather than in the
      // constructor, so they are not wired while Load is binding the bill.
      this.Shown += delegate(object sender, EventArgs args)
      {
        _saveCmd.ItemClick += _saveCmd_ItemClick;
        _deleteCmd.ItemClick += _deleteCmd_ItemClick;
        _printPreviewCmd.ItemClick += _printPreviewCmd_ItemClick;
        _printCmd.ItemClick += _printCmd_ItemClick;
        _designReportCmd.ItemClick += _designReportCmd_ItemClick;
        _payMethodCombo.EditValueChanged += _payMethodCombo_EditValueChanged;
        _payMethodCombo.fillItems(PayMethod.Method());
      };
      // The bill must already be set by PerformView or PerformCreate here, because it becomes the
      // binding source's data before OpenData runs.
      this.Load += delegate(object sender, EventArgs e)
      {
        applySecurityStrategy();

        settlementBillBindingSource.DataSource = _settlementBill;
        OpenData();
      };
      // Subscribed on the shared database object and removed again in Closed, so a closed form
      // stops receiving strategy changes.
      _db.SecurityStrategyChanged += applySecurityStrategy;
      this.Closed += delegate(object sender, EventArgs args)
      {
        _db.SecurityStrategyChanged -= applySecurityStrategy;
        if (_isExclusive)
        {
          // Releases the server-side hold only when this form was granted exclusive access.
          NetClient.Instance.CloseData(_settlementBill.Id, null);
        }
      };
    }

    private void _saveCmd_ItemClick(object sender, ItemClickEventArgs e)
    {
      // PostEditor commits a cell still being edited, so the CellValueChanged check in bind has
      // run before HasColumnErrors is read.
      _creditBillGridView.PostEditor();
      if (_creditBillGridView.HasColumnErrors)
      {
        this.mbError(_creditBillGridView.GetColumnError(_colPayoffAmount), "错误");
        return;
      }

      // The designer attaches a rule requiring the actual amount to be less than or equal to the
      // supposed amount.
      var rule = _validationProvider.GetValidationRule(_actualPayoffAmountEdit);
      if (rule != null && !_validationProvider.Validate(_actualPayoffAmountEdit))
      {
        this.mbError(rule.ErrorText, "错误");
        return;
      }

      // A result of zero is reported as nothing to settle; nothing is saved and bind refreshes the
      // editors.
      if (_settlementBill.ClearZeroCreditBills() == 0)
      {
        this.mbError("没有可结算的记账单", "错误");
        bind(_settlementBill);
        return;
      }

      // The transaction kind follows the cashflow direction: In is the collect case, anything else
      // the pay-out case.
      if (_settlementBill.CashflowDirection == CashflowDirection.In)
      {
        _db.BeginTransaction(KeyOperationType.CreateSettlementBill_IN, _settlementBill);
      }
      else
      {
        _db.BeginTransaction(KeyOperationType.CreateSettlementBill_OUT, _settlementBill);
      }
      try
      {
        // EndEdit pushes the bound editors into the bill before writeBackToSource copies the
        // values the binding does not cover.
        settlementBillBindingSource.EndEdit();
        writeBackToSource();

        _db.SaveSettlementBill(_settlementBill);
        _db.Commit(_settlementBill.Id);

        _creditBillGridView.RefreshData();

        // After the commit the form becomes read-only; OpenData then requests the hold using the
        // bill's Id and rebinds, which enables delete and the print commands.
        _readonly = true;

        OpenData();
      }
      catch (Exception ex)
      {
        // The form stays editable after a rollback, so the user can correct the input and save
        // again.
        _db.Rollback();
        _log.Error("结算单结收失败", ex);
        this.mbError("结算单结收失败，原因：" + ex.Message, "保存结算单失败");
      }
    }

    /// <summary>
    /// Deleting requires exclusive access and a confirmation; on success the form closes and Closed
    /// releases the hold.
    /// </summary>
    private void _deleteCmd_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (!this.mbNonExclusiveError(_isExclusive))
      {
        return;
      }
      if (!this.mbYesNo("是否删除当前结算单？", "确认"))
      {
        return;
      }
      if (_settlementBill.CashflowDirection == CashflowDirection.In)
      {
        _db.BeginTransaction(KeyOperationType.DeleteSettlementBill_IN, _settlementBill);
      }
      else
      {
        _db.BeginTransaction(KeyOperationType.DeleteSettlementBill_OUT, _settlementBill);
      }
      try
      {
        _db.DeleteSettementBill(_settlementBill);
        _db.Commit(_settlementBill.Id);
        this.Close();
      }
      catch (Exception ex)
      {
        _db.Rollback();
        _log.Error("删除结算单失败", ex);
        this.mbError("删除结算单失败，原因：" + ex.Message, "错误");
      }
    }

    /// <summary>
    /// The report type depends on cashflow direction; after a report is chosen, invalidateStates
    /// refreshes the title, which shows the bill's print count.
    /// </summary>
    private void _printPreviewCmd_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (_settlementBill.CashflowDirection == CashflowDirection.In)
      {
        var def = ReportManager.SelectReportPrompt<SettlementBillReport>();
        if (def != null)
        {
          ReportManager.ShowPreview(def, _settlementBill);
          invalidateStates();
        }
      }
      else
      {
        var def = ReportManager.SelectReportPrompt<OutSettlementBillReport>();
        if (def != null)
        {
          ReportManager.ShowPreview(def, _settlementBill);
          invalidateStates();
        }
      }
    }

    /// <summary>
    /// Same report selection as preview, but opens the print dialog.
    /// </summary>
    private void _printCmd_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (_settlementBill.CashflowDirection == CashflowDirection.In)
      {
        var def = ReportManager.SelectReportPrompt<SettlementBillReport>();
        if (def != null)
        {
          ReportManager.ShowPrintDialog(def, _settlementBill);
          invalidateStates();
        }
      }
      else
      {
        var def = ReportManager.SelectReportPrompt<OutSettlementBillReport>();
        if (def != null)
        {
          ReportManager.ShowPrintDialog(def, _settlementBill);
          invalidateStates();
        }
      }
    }

    /// <summary>
    /// Only custom report definitions are offered for design.
    /// </summary>
    private void _designReportCmd_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (_settlementBill.CashflowDirection == CashflowDirection.In)
      {
        var def = ReportManager.SelectCustomReportPrompt<SettlementBillReport>();
        if (def != null)
        {
          ReportManager.ShowDesignForm(def, _settlementBill);
          invalidateStates();
        }
      }
      else
      {
        var def = ReportManager.SelectCustomReportPrompt<OutSettlementBillReport>();
        if (def != null)
        {
          ReportManager.ShowDesignForm(def, _settlementBill);
          invalidateStates();
        }
      }
    }

    /// <summary>
    /// Loads a saved bill by Id and shows it read-only as a modal dialog.
    /// </summary>
    public static void PerformView(string settlementBillId)
    {
      var form = new EditSettlementBillForm
      {
        _settlementBill = DbManager.Database.LoadSettlementBill(settlementBillId),
        _readonly = true
      };
      form.ShowDialog();
    }

    /// <summary>
    /// Shows a bill built by the caller in editable mode as a modal dialog.
    /// </summary>
    public static void PerformCreate(SettlementBill settlementBill)
    {
      var form = new EditSettlementBillForm
      {
        _settlementBill = settlementBill
      };
      form.ShowDialog();
    }

    private void OpenData()
    {
      // A null Id means the bill is not saved yet, so no hold is requested and bind runs directly.
      if (_settlementBill.Id != null)
      {
        NetClient.Instance.OpenData(_settlementBill.Id,
          delegate(NetMessage response)
          {
            // Once granted, exclusivity is not cleared by a later response, such as the reopen
            // after saving.
            if (!_isExclusive)
            {
              _isExclusive = response.Success;
            }
            // The response callback is marshalled through Invoke so bind touches the controls on
            // the form's thread.
            this.Invoke(new Action(delegate { bind(_settlementBill); }));
          });
      }
      else
      {
        bind(_settlementBill);
      }
    }

    /// <summary>
    /// Refills the account list for the chosen method: cash boxes for cash, banks for transfer,
    /// then reselects the bill's account.
    /// </summary>
    private void _payMethodCombo_EditValueChanged(object sender, EventArgs e)
    {
      if (PayMethod.IsCash(_payMethodCombo.Text))
        _financialTargetCombo.fillCombo(CashCollect.Instance.AllCashBoxes);
      if (PayMethod.IsTransfer(_payMethodCombo.Text))
        _financialTargetCombo.fillCombo(CashCollect.Instance.AllBanks);
      if (_settlementBill != null)
        _financialTargetCombo.EditValue = _settlementBill.FinancialTarget;
      // These two methods open a payment dialog for the bill's actual amount; an OK result runs
      // the save handler directly, with null arguments.
      if (_payMethodCombo.Text == "微信" || _payMethodCombo.Text == "支付宝")
      {
        if (!this.mbNonExclusiveError(_isExclusive))
          return;
        // Falls back to the text shown in the client editor, which holds the supplier's name for
        // outgoing bills.
        var partyName = _settlementBill.Client != null ? _settlementBill.Client.Name : _clientEdit.Text;
        var payForm = new Wuhensoft.Pay.FrmPay
        {
          Operator = _handledByEdit.Text,
          PayItemName = "记账单结算/" + partyName,
          PayMethod = _payMethodCombo.Text,
          PayRealAmount = _settlementBill.ActualPayoffAmount,
          StoreId = "YOUR_STORE_ID"
        };
        if (payForm.ShowDialog() == DialogResult.OK)
          _saveCmd_ItemClick(null, null);
      }
    }

    private void bind(SettlementBill settlementBill)
    {
      if (_settlementBill == null)
        return;
      _saveCmd.Enabled = !_readonly;
      _deleteCmd.Enabled = _readonly;
      _printPreviewCmd.Enabled = _readonly;
      _printCmd.Enabled = _readonly;
      _designReportCmd.Enabled = _readonly;
      _settleDateEdit.setEditable(!_readonly);
      _clientHandleEdit.setEditable(!_readonly);
      _payMethodCombo.setEditable(!_readonly);
      _actualPayoffAmountEdit.setEditable(!_readonly);
      _financialTargetCombo.setEditable(!_readonly);
      _remarkEdit.setEditable(!_readonly);
      _creditBillGridView.setEditable(!_readonly);
      _clientEdit.setEditable(false);

      invalidateStates();  // must after set _readonly flag

      // In editable mode each credit bill is preset to pay off its whole uncollected amount (300
      // uncollected gives PayoffAmount 300), the actual amount is set to the supposed amount and
      // the handler is the logged-in user.
      if (!_readonly)
      {
        foreach (CreditBill bill in _settlementBill.AllCreditBills)
        {
          bill.PayoffAmount = bill.UncollectedAmount;
        }
        _settlementBill.ActualPayoffAmount = _settlementBill.SupposedPayoffAmount;
        _settlementBill.HandledBy = LoginInfo.Instance.Name;
      }

      readFromSource();

      // A valid payoff edit refreshes the supposed, actual and odd amounts and resets the actual
      // amount to the supposed one, discarding a typed actual amount; an excess sets a critical
      // column error, which blocks saving.
      _creditBillGridView.CellValueChanged += delegate(object sender, CellValueChangedEventArgs e)
      {
        var row = _creditBillGridView.GetRow(e.RowHandle) as CreditBill;
        if (row != null && e.Column == _colPayoffAmount)
        {
          // 结算金额校验
          if (row.PayoffAmount.isLessThanOrEqualTo(row.UncollectedAmount))
          {
            _supposedPayoffAmountEdit.EditValue = _settlementBill.SupposedPayoffAmount;
            _settlementBill.ActualPayoffAmount = _settlementBill.SupposedPayoffAmount;
            _actualPayoffAmountEdit.EditValue = _settlementBill.ActualPayoffAmount;
            _oddAmountEdit.EditValue = _settlementBill.OddAmount;
            _creditBillGridView.SetColumnError(_colPayoffAmount, string.Empty);
          }
          else
          {
            _creditBillGridView.SetColumnError(_colPayoffAmount, "“此次结算”超过“未收金额”，请重新输入。", ErrorType.Critical);
          }
        }
      };
      // Pressing Enter or leaving the editor both commit the typed actual amount to the bill.
      _actualPayoffAmountEdit.KeyDown += delegate(object sender, KeyEventArgs e)
      {
        if (e.KeyCode == Keys.Return)
        {
          setSettlementBillActualAmount();
        }
      };
      _actualPayoffAmountEdit.Leave += delegate(object sender, EventArgs e)
      {
        setSettlementBillActualAmount();
      };
    }

    /// <summary>
    /// Builds the title as prefix, Id, an exclusive or read-only marker only when read-only, then
    /// the print count; the save caption also follows the direction.
    /// </summary>
    public void invalidateStates()
    {
      if (_settlementBill == null)
        return;
      if (_settlementBill.CashflowDirection == CashflowDirection.In)
      {
        _saveCmd.Caption = "结收";
        Text = string.Format("记账单结算-{0}-", _settlementBill.Id);
        if (_readonly)
        {
          Text += _isExclusive ? "[独占]" : "[只读]";
        }
        Text += string.Format("-打印次数[{0}]", _settlementBill.PrintCount);
      }
      else
      {
        _saveCmd.Caption = "结付";
        Text = string.Format("应付单结算-{0}-", _settlementBill.Id);
        if (_readonly)
        {
          Text += _isExclusive ? "[独占]" : "[只读]";
        }
        Text += string.Format("-打印次数[{0}]", _settlementBill.PrintCount);
      }
    }

    /// <summary>
    /// Fields missing from the bill fall back to the first combo item; the account list starts with
    /// cash boxes, and contacts are loaded for ClientOrSupplierId.
    /// </summary>
    private void readFromSource()
    {
      if (_settlementBill.CashflowDirection == CashflowDirection.In)
      {
        if (_settlementBill.Client != null)
        {
          _clientEdit.EditValue = _settlementBill.Client.Name;
        }
      }
      else
      {
        if (_settlementBill.Supplier != null)
        {
          _clientEdit.EditValue = _settlementBill.Supplier.Name;
        }
      }
      _settleDateEdit.EditValue = _settlementBill.SettleTime;
      _supposedPayoffAmountEdit.EditValue = _settlementBill.SupposedPayoffAmount;
      _actualPayoffAmountEdit.EditValue = _settlementBill.ActualPayoffAmount;
      _oddAmountEdit.EditValue = _settlementBill.OddAmount;
      _handledByEdit.EditValue = LoginInfo.Instance.Name;

      // 结算方式
      var index = _payMethodCombo.Properties.Items.IndexOf(_settlementBill.PayMethod);
      // IndexOf gives -1 when the bill's method is not in the list, which selects the first item.
      _payMethodCombo.SelectedIndex = index != -1 ? index : 0;

      // 结算账户
      _financialTargetCombo.fillCombo(CashCollect.Instance.AllCashBoxes);
      if (_settlementBill.FinancialTarget != null)
      {
        _financialTargetCombo.EditValue = _settlementBill.FinancialTarget;
      }
      else
      {
        _financialTargetCombo.SelectedIndex = 0;
      }

      _remarkEdit.EditValue = _settlementBill.Remark;
      _creditBillGrid.DataSource = _settlementBill.AllCreditBills;

      ContactCollection contacts = _db.LoadContacts(_settlementBill.ClientOrSupplierId);
      _clientHandleEdit.fillCombo(contacts);
      if (_settlementBill.ClientHanlde != null)
      {
        _clientHandleEdit.EditValue = _settlementBill.ClientHanlde;
      }
      else
      {
        _clientHandleEdit.SelectedIndex = 0;
      }
    }

    /// <summary>
    /// ClientHanlde stores the contact's name when the selection is a Contact, otherwise the free
    /// text typed in the combo.
    /// </summary>
    private void writeBackToSource()
    {
      setSettlementBillActualAmount();
      _settlementBill.Remark = _remarkEdit.Text;
      var clientHandle = _clientHandleEdit.EditValue as Contact;
      _settlementBill.ClientHanlde = clientHandle != null ? clientHandle.Name : _clientHandleEdit.Text;
    }

    /// <summary>
    /// A typed amount above the supposed amount is ignored and the bill keeps its previous actual
    /// amount; for example, with 500 supposed, 480 is accepted and 520 is not.
    /// </summary>
    private void setSettlementBillActualAmount()
    {
      double actualAmount = Convert.ToDouble(_actualPayoffAmountEdit.EditValue);
      if (actualAmount.isLessThanOrEqualTo(_settlementBill.SupposedPayoffAmount))
      {
        _settlementBill.ActualPayoffAmount = actualAmount;
        _oddAmountEdit.EditValue = _settlementBill.OddAmount;
      }
    }

    /// <summary>
    /// Runs on Load and on every strategy change; without print access the three print commands are
    /// hidden, and so is their group when none of its items is visible.
    /// </summary>
    private void applySecurityStrategy()
    {
      bool granted = SecurityStrategy.IsGranted(GlobalAccess.Print);
      _printPreviewCmd.show(granted);
      _printCmd.show(granted);
      _designReportCmd.show(granted);
      _dyRibbonGroup.showIfAnyItemLinkVisible();
    }

    private void switchEditMode(CashflowDirection direction)
    {
      // Clearing first keeps the refill from duplicating the pay-method items.
      _payMethodCombo.Properties.Items.Clear();
      _payMethodCombo.fillItems(PayMethod.Method());
    }
  }
}
