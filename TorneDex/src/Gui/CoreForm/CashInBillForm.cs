/*
 * Edits one incoming cash bill tied to an order, either as a new modal bill from PerformCreate or
 * as a saved bill opened through PerformView. Both entry points set _cashBill, point the three
 * binding sources at the bill, its order and its client, and then call setCreating and
 * watchModifications before showing the form. Editors write into the bill through bindings, the
 * amount handlers keep received, prepaid deduction and cash in step, and the validation rules
 * check them before any save. Saving and deleting run inside a database transaction, and a server
 * lock held per bill Id decides whether a saved bill may be changed. invalidateStates turns the
 * flags _isCreating, _isModified and _isExclusive into the title and the enabled state of each
 * button.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using System.ComponentModel;

using DevExpress.XtraBars;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraReports.UI;

using TorneDex;
using TorneDex.Gui;
using TorneDex.Util;
using TorneDex.Database;
using TorneDex.Net;
using TorneDex.Reports;

using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Net;
using GalvaDor.Util;

namespace TorneDex.Gui.CoreForm
{
  /// <summary>
  /// The public constructor on its own leaves _cashBill as an empty CashBill with nothing bound.
  /// PerformCreate and PerformView both replace _cashBill and fill the binding sources before
  /// showing the form.
  /// </summary>
  public class CashInBillForm : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    #region ——窗口 —— 静态方法——

    /// <summary>
    /// Opens a modal form for a new incoming cash bill on ownerOrder, prefilled with the order's
    /// uncollected amount (未收) as both expected and received, all in cash. Returns true only if the
    /// bill was saved before the dialog closed.
    /// </summary>
    public static bool PerformCreate(GalvaDor.Core.Order ownerOrder)
    {
      // The constructor has already run setupUi, so click handlers and validation rules are
      // attached before the bill below is assigned.
      CashInBillForm form = new CashInBillForm();

      // The expected, received and cash amounts all start at the order's 未收. An order with 未收
      // 250.00 opens as 250.00 received, 0 deducted and 250.00 in cash. The account is the first
      // cash box, or the default value when the list is empty.
      var cashBill = new GalvaDor.Core.CashBill
      {
        Name = WINDOW_TITLE,
        CashflowDirection = GalvaDor.Core.CashflowDirection.In,
        TransferAccountType = WINDOW_TITLE,
        PayMethod = "现金",
        FinancialTarget = GalvaDor.Core.CashCollect.Instance.AllCashBoxes.FirstOrDefault(),
        SupposedAmount = ownerOrder.未收,
        ActualAmount = ownerOrder.未收,
        PrepayDeductionOfActualAmount = 0,
        CashOfActualAmount = ownerOrder.未收,
      };
      // Set before the bindings below, so every binding source points at this bill rather than at
      // the constructor's empty one.
      form._cashBill = cashBill;

      // Taken before the bill is attached so the order's 抹零 can be put back if the dialog closes
      // without saving.
      var keepsOdd = ownerOrder.抹零;
      // The bill's Order and Client are read for the bindings only after this call.
      ownerOrder.AddCashBill(form._cashBill);

      // The order and client sources are bound to the bill's own references, so later changes on
      // those objects show through the same editors.
      form._cashBillBindingSource.DataSource = form._cashBill; 
      form._orderBindingSource.DataSource = form._cashBill.Order;
      form._clientBindingSource.DataSource = form._cashBill.Client;

      // Creating mode gives the 新建 title, and the fields stay editable while the bill is
      // transient.
      form.setCreating(true);
      // Later edits mark the form modified. Without this, the save buttons, which require
      // _isModified, would stay disabled.
      form.watchModifications();
      // ShowDialog blocks until the form closes, so the transient check below sees the final state
      // of the bill.
      form.ShowDialog();

      // A bill that is still transient was never saved. It is detached here so the order does not
      // keep an unsaved bill or its effect on the totals.
      if (form._cashBill.Persistence.IsTransient) 
      {
        ownerOrder.抹零 = keepsOdd;
        ownerOrder.RemoveCashBill((form._cashBill));
      }
      // Repeats the same transient test after any detach above, so true means the bill was
      // committed while the dialog was open.
      return !form._cashBill.Persistence.IsTransient;
    }

    /// <summary>
    /// Opens a saved bill for viewing, or brings forward a form already showing it. An Id that
    /// loads no bill does nothing.
    /// </summary>
    public static void PerformView(string cashBillId)
    {
      var cashBill = DbManager.Database.LoadCashBill(cashBillId);
      if (cashBill == null) return;

      // Matches an open form by bill Id. A false result means none was found, so a new viewing
      // form is opened.
      var created = UiUtil.ReuseExistingFormInstance<CashInBillForm>(it => it._cashBill != null && it._cashBill.Id != null && it._cashBill.Id.Equals(cashBill.Id));
      if (!created)
      {
        var form = new CashInBillForm();
        form._cashBill = cashBill;
        // setCreating(false) below sets this again and also refreshes the title and buttons.
        form._isCreating = false;
        // Assumed exclusive until the server answers OpenData. The reply below may turn this off,
        // which makes the form read-only.
        form._isExclusive = true;

        // Unlike PerformCreate, the order and client here come from the loaded bill itself.
        form._cashBillBindingSource.DataSource = form._cashBill;
        form._orderBindingSource.DataSource = form._cashBill.Order;
        form._clientBindingSource.DataSource = form._cashBill.Client;

        form.setCreating(false);
        form.watchModifications();
        // Show is modeless, so this returns at once and the lock request below is sent while the
        // form is already open.
        form.Show();

        // The reply can arrive off the UI thread, so the title and button refresh goes through
        // Invoke.
        NetClient.Instance.OpenData(form._cashBill.Id,
        (response) =>
        {
          // A failed reply leaves _isExclusive false. invalidateStates then disables Save, Save
          // and Complete and Delete, and titles the form [只读].
          form._isExclusive = response.Success;
          // Clearing _isModified drops the leading '* ' from the title that is rebuilt next.
          form._isModified = false;
          form.Invoke(new Action(form.invalidateStates));
        }
        );
      }
    }

    #endregion

    #region ——构造及窗体事件——

    /// <summary>
    /// Builds the designer layout and wires handlers. The bill and bindings are supplied afterwards
    /// by PerformCreate or PerformView.
    /// </summary>
    public CashInBillForm()
    {
      InitializeComponent();
      // setupUi must follow InitializeComponent, because it attaches handlers to the controls
      // created there.
      setupUi();

      this.Load += (sender, e) => applySecurityStrategy(); // 应用权限策略
      // Security changes raised on the shared database object reapply the print and delete
      // visibility while the form is open.
      DbManager.Database.SecurityStrategyChanged += applySecurityStrategy;
      // The handler is removed on FormClosed, so a closed form no longer receives strategy
      // changes.
      FormClosed += (sender, e) => DbManager.Database.SecurityStrategyChanged -= applySecurityStrategy;

      // Change handlers are attached only once the form is shown, so filling the bindings does not
      // recompute amounts. The direct call below runs while _isCashBillLoading is still true. It
      // therefore only sets the prepayment group's visibility and the account list, and returns
      // before writing amounts or opening the payment dialog.
      this.Shown += (sender, e) =>
                    {
                      _payMethodEdit.EditValueChanged += _payMethodEdit_EditValueChanged;
                      _actualAmountThisTimeEdit.EditValueChanged += _actualAmountThisTimeEdit_EditValueChanged;
                      _cashOfActualAmountEdit.EditValueChanged += _cashOfActualAmountEdit_EditValueChanged;
                      _payMethodEdit_EditValueChanged(this, null);

                      // Cleared last, after the direct call above, so that call ran in loading
                      // mode.
                      _isCashBillLoading = false;
                    };

      // The server lock is released only if this form was granted it.
      this.Closed += (sender, e) => { if (_isExclusive) NetClient.Instance.CloseData(_cashBill.Id); };
    }

    #endregion

    #region ——UI事件——

    /// <summary>
    /// A false result from mbNonExclusiveError stops the save before validation or any transaction.
    /// </summary>
    private void _saveAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!UiUtil.mbNonExclusiveError(this, this._isExclusive)) return;

      // Called with the default argument, so the order is saved but not marked finished.
      var couldDo = saveCashBill();
      // After the first save of a new bill, the lock is requested for its new Id. Creating mode is
      // left on the UI thread once the reply arrives.
      if (couldDo && _isCreating)
      {
        // Only a new bill asks for its lock here. A viewed bill already asked in PerformView.
        NetClient.Instance.OpenData(_cashBill.Id, (response) =>
                                                  {
                                                    // The reply sets exclusivity for the new Id.
                                                    // setCreating(false) then rebuilds the title with
                                                    // that Id and [独占] or [只读].
                                                    _isExclusive = response.Success;
                                                    Invoke(new Action(() => setCreating(false)));
                                                  }
        );
      }
    }

    /// <summary>
    /// Saves the bill and its order in one transaction: order state first, then the bill, then the
    /// order. On failure the transaction is rolled back and the in-memory flags set here are
    /// reverted. Returns true only after Commit.
    /// </summary>
    private bool saveCashBill(bool setsOwnerOrderAsFinished = false)
    {
      // A validation failure returns before the transaction, the wait form or the button change,
      // so nothing needs undoing.
      if (!validate()) return false;

      var order = this._cashBill.Order;

      var succeed = true;
      // Disabled while the save runs. On success setModified(false) rebuilds states, and because
      // Save needs _isModified it stays disabled.
      _saveAction.Enabled = false;
      UiUtil.showWaitForm(this);
      // The transaction is tagged with the operation type and the bill. Commit or Rollback below
      // ends it.
      _db.BeginTransaction(KeyOperationType.CreateCashBillIn, this._cashBill);

      try
      {
        // Set before SaveCashBill so the stored bill carries the received flag.
        _cashBill.IsReceived = true;
        _db.SaveOrderState(order); // 先保存订单的状态，保证保存订单会由于业务数据未修改而进行
        _db.SaveCashBill(_cashBill);
        if (order != null)
        {
          // With setsOwnerOrderAsFinished, the order is marked finished and its delivery date is
          // taken from the login's system time before SaveOrder writes it.
          if (setsOwnerOrderAsFinished)
          {
            order.IsFinished = true;
            order.DeliveryDate = LoginInfo.Instance.SystemDateTime;
          }
          _db.SaveOrder(order);
        }
        // Commit is given the bill's Id, which is read after SaveCashBill has run.
        _db.Commit(_cashBill.Id);
        // This also rebuilds states. With the bill no longer transient and nothing modified, the
        // print buttons become enabled.
        setModified(false);
      }
      catch (Exception ex)
      {
        // Rollback does not touch the objects in memory, so these flags are reset by hand.
        // Otherwise a retry would start with the bill marked received or the order marked
        // finished.
        _cashBill.IsReceived = false;
        if (order != null)
        {
          if (setsOwnerOrderAsFinished) order.IsFinished = false;
        }
        succeed = false;
        _saveAction.Enabled = true; // 失败后退出原保存操作，在跳出动画后恢复保存功能
        UiUtil.hideWaitForm(this);
        _db.Rollback();
        _log.Error("保存现收单失败", ex);
        UiUtil.mbError(this, ex.Message, "保存现收单失败");
      }
      finally
      {
        // Runs on both paths. On failure the catch has already hidden the wait form.
        UiUtil.hideWaitForm(this);
      }

      if (succeed)
      {
        // 保存订单成功后，重新刷新关联订单信息条件
        _orderClientEdit.pushBindingsToProperties();
        // These editors show the order's 已收 and 未收. They are re-read from the bound order so the
        // saved bill is reflected.
        _orderCollectedAmountEdit.pushBindingsToProperties();
        _orderUncollectedAmountEdit.pushBindingsToProperties();
      }
      return succeed;
    }

    /// <summary>
    /// Save and Complete checks the lock and validates, offers to write off any shortfall, and then
    /// saves with the order marked finished.
    /// </summary>
    private void _saveAndCompleteAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!UiUtil.mbNonExclusiveError(this, this._isExclusive)) return;

      if (!validate()) return;

      // Whatever the order still lacks after this bill. For example, 未收 100.00 and 本次现收 95.50
      // leave 4.50. If the user accepts, 实收 is lowered by 4.50; if not, nothing is saved.
      var remaining = this._cashBill.Order.未收 - this._cashBill.ActualAmount;
      // A zero or negative remainder, such as a bill equal to 未收, skips the prompt.
      if (remaining.isGreaterThan(0))
      {
        if (!UiUtil.mbYesNo(this, string.Format("关联订单还有 {0:n2} 元未收款，是否计入抹零？", remaining), "确认"))
          return;
        // The change to 实收 is made in memory. It reaches the database only when saveCashBill below
        // saves the order.
        _cashBill.Order.实收 = _cashBill.Order.实收 - remaining;
      }

      // Marks the order finished and stamps its delivery date inside the same transaction as the
      // bill.
      saveCashBill(true); // 保存并完成
    }

    /// <summary>
    /// Delete button handler. The deletion itself runs in onOrderLockQuestioned once the server
    /// answers the lock query.
    /// </summary>
    private void _deleteAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (!UiUtil.mbNonExclusiveError(this, this._isExclusive)) return;

      // Deletion needs the order's lock to be confirmed. With no order, the click does nothing.
      if (_cashBill.Order != null) NetClient.Instance.QuestionLock(_cashBill.Order.Id, onOrderLockQuestioned);
    }

    /// <summary>
    /// Runs as a network callback, so every UI call below goes through Invoke. On success it
    /// deletes the bill, reopens the order, saves it, detaches the bill and closes the form. On
    /// failure it rolls back and restores IsFinished.
    /// </summary>
    private void onOrderLockQuestioned(NetMessage message)
    {
      if (message.Success)
      {
        bool cancelled = false;
        // Invoke blocks until the dialog closes, so cancelled is set before it is read.
        Invoke(new Action(() => { cancelled = !UiUtil.mbYesNo(this, "是否删除当前单据？", "确认"); }));
        // A No answer ends here, before any transaction is started.
        if (cancelled) return;

        var order = _cashBill.Order;
        // Kept so the catch can put the order's finished flag back.
        var wasFinished = order.IsFinished;
        _db.BeginTransaction(KeyOperationType.DeleteCashBillIn, _cashBill);
        try
        {
          _db.DeleteCashBill(_cashBill);
          // Deleting a bill reopens its order. The order is saved with IsFinished false, and then
          // its state is saved.
          order.IsFinished = false;
          _db.SaveOrder(order);
          var operationLog = _db.SaveOrderState(order);
          // The state log written during deletion has its change values cleared.
          if (operationLog != null) operationLog.ClearChangeValue();
          // Detaches the bill from the order in memory before Commit, so the order no longer lists
          // it.
          order.RemoveCashBill(_cashBill);
          Invoke(new Action(() => _db.Commit(_cashBill.Id)));
          // Closing raises the Closed handler, which releases the bill's lock if this form held
          // it.
          Invoke(new Action(Close));
        }
        catch (Exception ex)
        {
          // The rollback leaves the in-memory order as it was, apart from IsFinished, which is
          // restored on the next line.
          _db.Rollback();
          order.IsFinished = wasFinished;
          _log.Error("删除现收单失败", ex);
          Invoke(new Action(() => UiUtil.mbError(this, ex.Message, "删除现收单失败")));
        }
      }
      else
      {
        // Reached when the lock query is refused, i.e. the order is open elsewhere.
        Invoke(new Action(() => UiUtil.mbError(this, "当前现收单所属订单处于打开状态无法删除", "错误")));
      }
    }

    private void _printPreviewAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // A null choice from the prompt skips the preview and leaves the title as it was.
      var def = ReportManager.SelectReportPrompt<CashBillReport>();
      if (def != null)
      {
        ReportManager.ShowPreview(def, this._cashBill);
        // The title shows PrintCount, so it is rebuilt after the report call.
        invalidateStates();
      }
    }

    private void _printAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Same flow as preview, but opens the print dialog for the chosen report.
      var def = ReportManager.SelectReportPrompt<CashBillReport>();
      if (def != null)
      {
        ReportManager.ShowPrintDialog(def, this._cashBill);
        invalidateStates();
      }
    }

    private void _designReportAction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Uses the custom-report prompt, so only custom report definitions are offered for design.
      var def = ReportManager.SelectCustomReportPrompt<CashBillReport>();
      if (def != null)
      {
        ReportManager.ShowDesignForm(def, this._cashBill);
        invalidateStates();
      }
    }

    /// <summary>
    /// Splits the received amount by method. With prepayment, the deduction is min(received,
    /// prepaid balance) and the rest is cash. For example, 300.00 against a balance of 120.00 gives
    /// 120.00 deducted and 180.00 in cash. Other methods deduct 0. Cash and transfer each load
    /// their own account list. A method that is neither leaves the list as it was.
    /// </summary>
    private void _payMethodEdit_EditValueChanged(object sender, EventArgs e)
    {
      // The method comes from the editor text. The same text decides the account list, the split
      // and whether a payment dialog opens.
      var text = _payMethodEdit.Text;
      // The group holding 预存结余, 扣减预存 and 支付现金 is visible only for prepayment. The designer starts
      // it hidden.
      _detailsOfActualAmountLayoutGroup.show(PayMethod.IsPrepayment(text));

      double prepayDeductionOfActualAmount, cashOfActualAmount;
      if (!PayMethod.IsPrepayment(text)) // 非预付费
      {
        // Cash fills the list with cash boxes, and transfer fills it with bank accounts.
        if (PayMethod.IsCash(text)) _financialTargetEdit.fillCombo(CashCollect.Instance.AllCashBoxes); // 现金方式
        if (PayMethod.IsTransfer(text)) _financialTargetEdit.fillCombo(CashCollect.Instance.AllBanks); // 银行账户

        prepayDeductionOfActualAmount = 0;
        cashOfActualAmount = _cashBill.ActualAmount;
      }
      else // 预付费
      {
        _financialTargetEdit.fillCombo(CashCollect.Instance.AllCashBoxes); // 款箱
        // The same split as the received-amount handler uses, so switching method and retyping the
        // amount give equal results.
        prepayDeductionOfActualAmount = Math.Min(_cashBill.ActualAmount, _cashBill.Client.PrepaySurplusAmount);
        cashOfActualAmount = _cashBill.ActualAmount - prepayDeductionOfActualAmount;
      }
      // Both amounts are computed above in every case, but they are written only after loading
      // ends.
      if (_isCashBillLoading) return;

      // Put back after the account list is refilled so the editor shows the bill's account.
      _financialTargetEdit.EditValue = _cashBill.FinancialTarget;
      _cashBill.PrepayDeductionOfActualAmount = prepayDeductionOfActualAmount;
      _cashBill.CashOfActualAmount = cashOfActualAmount;
      // pushBindingsToProperties refreshes these two editors after the bill's properties were
      // written directly.
      _prepayDeductionOfActualAmountEdit.pushBindingsToProperties();
      _cashOfActualAmountEdit.pushBindingsToProperties();

      // Invalid amounts stop here, before any payment dialog is opened.
      if (!validate())
        return;

      // 微信支付宝：通过POS扫支付码
      if (text == "微信" || text == "支付宝")
      {
        var form = new Wuhensoft.Pay.FrmPay()
        {
          PayMethod = text,
          PayRealAmount = _cashBill.ActualAmount,
          StoreId = "YOUR_STORE_ID",
          PayItemName = _orderEdit.Text,
          Operator = _handledByEdit.Text
        };

        // OK from the payment dialog runs save-and-complete. That still checks exclusivity and may
        // still ask about 抹零.
        if (form.ShowDialog() == DialogResult.OK)
          _saveAndCompleteAction_ItemClick(null, null);
      }
    }

    /// <summary>
    /// Keeps received = deduction + cash whenever the received amount changes. A value that cannot
    /// be converted leaves the bill unchanged.
    /// </summary>
    private void _actualAmountThisTimeEdit_EditValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!_isCashBillLoading)
        {
          // A null EditValue converts to 0. Text that cannot be converted throws, and the empty
          // catch then drops the change.
          var value = Convert.ToDouble(_actualAmountThisTimeEdit.EditValue);
          var m = _payMethodEdit.Text;

          // Example without prepayment: 80.00 gives 0 deducted and 80.00 in cash. The two if
          // blocks are exclusive, because they test the same method text.
          if (!PayMethod.IsPrepayment(m)) // 非预付费
          {
            _cashBill.ActualAmount = value;

            _cashBill.PrepayDeductionOfActualAmount = 0;
            _cashBill.CashOfActualAmount = value - _cashBill.PrepayDeductionOfActualAmount;
          }
          if (PayMethod.IsPrepayment(m)) // 预付费
          {
            _cashBill.ActualAmount = value;

            // Example with prepayment and a balance of 50.00: 80.00 gives 50.00 deducted and 30.00
            // in cash, while 40.00 gives 40.00 deducted and 0 in cash.
            _cashBill.PrepayDeductionOfActualAmount = Math.Min(value, _cashBill.Client.PrepaySurplusAmount);
            _cashBill.CashOfActualAmount = value - _cashBill.PrepayDeductionOfActualAmount;
          }

          // The received editor is refreshed too, so it shows the value as it is stored on the
          // bill.
          _actualAmountThisTimeEdit.pushBindingsToProperties();
          _prepayDeductionOfActualAmountEdit.pushBindingsToProperties();
          _cashOfActualAmountEdit.pushBindingsToProperties();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// The deduction follows the cash typed in, capped by the prepaid balance. With received 300.00
    /// and balance 120.00: cash 200.00 gives deduction 100.00, which sums to 300.00. Cash 100.00
    /// gives only 120.00, so the sum is 220.00 and CashOfActualAmountValidationRule rejects it.
    /// </summary>
    private void _cashOfActualAmountEdit_EditValueChanged(object sender, EventArgs e)
    {
      try
      {
        if (!_isCashBillLoading)
        {
          // Only the cash comes from the editor. ActualAmount is left as it is, and the deduction
          // is derived from it.
          var value = Convert.ToDouble(_cashOfActualAmountEdit.EditValue);
          _cashBill.CashOfActualAmount = value;

          // 实际支付款项 = 预存抵扣 + 现金支付
          _cashBill.PrepayDeductionOfActualAmount = Math.Min(_cashBill.ActualAmount - value, _cashBill.Client.PrepaySurplusAmount);

          _cashOfActualAmountEdit.pushBindingsToProperties();
          _prepayDeductionOfActualAmountEdit.pushBindingsToProperties();
        }
      }
      catch
      {
      }
    }

    #endregion

    #region ——UI事件子方法——

    /// <summary>
    /// Called once from the constructor. It wires the ribbon clicks and validation rules, sets the
    /// handler to the login name and fills the pay method list.
    /// </summary>
    private void setupUi()
    {
      _saveAction.ItemClick += _saveAction_ItemClick;
      _saveAndCompleteAction.ItemClick += _saveAndCompleteAction_ItemClick;
      _deleteAction.ItemClick += _deleteAction_ItemClick;
      _printPreviewAction.ItemClick += _printPreviewAction_ItemClick;
      _printAction.ItemClick += _printAction_ItemClick;
      _designReportAction.ItemClick += _designReportAction_ItemClick;

      _validationProvider.SetValidationRule(this._nameEdit, new NameValidationRule());

      // The handled-by editor is read-only in the designer, so the user cannot replace this login
      // name in the form.
      _handledByEdit.EditValue = LoginInfo.Instance.Name;

      _payMethodEdit.Properties.Items.Clear();
      // The payment handlers compare against the texts loaded here, so the list and PayMethod's
      // checks must use the same strings.
      _payMethodEdit.fillItems(PayMethod.PrepaymentMothod());
      // The two amount rules find the bill through their control's form, so these editors must
      // stay on a CashInBillForm.
      _validationProvider.SetValidationRule(this._actualAmountThisTimeEdit, new ActualAmountValidationRule());
      _validationProvider.SetValidationRule(this._cashOfActualAmountEdit, new CashOfActualAmountValidationRule());
    }

    /// <summary>
    /// EndEdit pushes pending editor values into the bound objects first. The rules read _cashBill
    /// fields, not only the control value.
    /// </summary>
    private bool validate()
    {
      _cashBillBindingSource.EndEdit();
      _orderBindingSource.EndEdit();
      _clientBindingSource.EndEdit();
      // Returns false if any rule attached in setupUi fails.
      return _validationProvider.Validate();
    }

    /// <summary>
    /// Rejects a missing 收入名目. Convert.ToString of a null value gives an empty string, which fails
    /// the check.
    /// </summary>
    class NameValidationRule : ValidationRule
    {
      public NameValidationRule()
      {
        ErrorText = "【收入名目】为必填项";
        ErrorType = ErrorType.Critical;
      }

      public override bool Validate(Control control, object value)
      {
        string o;
        try
        {
          o = Convert.ToString(value);
        }
        catch
        {
          return false;
        }
        return !string.IsNullOrEmpty(o);
      }
    }

    /// <summary>
    /// Passes only for 0 &lt; value ≤ SupposedAmount. It fails on non-numeric input or when the
    /// control is not on a CashInBillForm.
    /// </summary>
    class ActualAmountValidationRule : ValidationRule
    {
      /// <summary>
      /// With 本次应收 250.00, a value of 250.00 passes, while 250.01, 0 and negative amounts fail.
      /// </summary>
      public ActualAmountValidationRule()
      {
        ErrorText = "【本次现收】应大于零且小于等于【本次应收】";
        ErrorType = ErrorType.Critical;
      }

      public override bool Validate(Control control, object value)
      {
        double o;
        try
        {
          o = Convert.ToDouble(value);
        }
        catch
        {
          return false;
        }
        // The upper bound is read from the bill's SupposedAmount rather than from the 本次应收 editor.
        var me = control.FindForm() as CashInBillForm;
        if (me == null) return false;

        var supposedAmount = me._cashBill.SupposedAmount;
        if (o.isGreaterThan(0))
          return o.isLessThanOrEqualTo(supposedAmount);
        
        return false;
      }
    }

    /// <summary>
    /// Checks the cash part of a prepayment split. For any other method it passes without reading
    /// the value.
    /// </summary>
    class CashOfActualAmountValidationRule : ValidationRule
    {
      public CashOfActualAmountValidationRule()
      {
        ErrorText = "【支付现金】应大于等于零，且小于等于【本次现收】，\r\n且【支付现金】+【扣减预存】=【本次现收】";
        ErrorType = ErrorType.Critical;
      }

      public override bool Validate(Control control, object value)
      {
        var me = control.FindForm() as CashInBillForm;
        if (me == null) return false;
        var payMethod = me._cashBill.PayMethod;
        // The cash split is checked only for prepayment; other methods always pass.
        if (!PayMethod.IsPrepayment(payMethod)) return true;

        double o;
        try
        {
          o = Convert.ToDouble(value);
        }
        catch
        {
          return false;
        }

        var actualAmount = me._cashBill.ActualAmount;
        // The deduction is read from the bill, so the cash or received handler must have written
        // it before validation runs.
        var prepayAmount = me._cashBill.PrepayDeductionOfActualAmount;

        // Cash must lie in [0, received] and, added to the current deduction, equal the received
        // amount.
        if (o.isGreaterThanOrEqualTo(0) && o.isLessThanOrEqualTo(actualAmount))
        {
          // With received 300.00 and deduction 120.00, cash 180.00 passes, but cash 170.00 sums to
          // 290.00 and fails.
          return (o + prepayAmount).isEqualTo(actualAmount);
        }
        else
        {
          return false;
        }
      }
    }

    #endregion

    #region ——应用安全策略——

    /// <summary>
    /// Runs on Load and again whenever the security strategy changes.
    /// </summary>
    private void applySecurityStrategy()
    {
      // Each print button follows the Print permission, and the print group hides when none of its
      // items is visible.
      var canPrint = SecurityStrategy.IsGranted(GlobalAccess.Print);
      _printPreviewAction.show(canPrint);
      _printAction.show(canPrint);
      _designReportAction.show(canPrint);
      _printRibbonGroup.showIfAnyItemLinkVisible();

      // Delete visibility follows the CanDelete permission for CashBill objects. Whether it is
      // enabled is set in invalidateStates.
      var opp = SecurityStrategy.GetObjectPermission(typeof(CashBill));
      _deleteAction.show(opp.CanDelete);
    }

    #endregion

    #region ——视图状态控制——

    /// <summary>
    /// Each setter changes one flag and then rebuilds the title and every button and editor state.
    /// </summary>
    private void setCreating(bool value)
    {
      this._isCreating = value;
      invalidateStates();
    }

    private void setModified(bool value)
    {
      this._isModified = value;
      invalidateStates();
    }

    /// <summary>
    /// Rebuilds the title and all enabled states from _isCreating, _isModified, _isExclusive, the
    /// bill's persistence and whether the order is finished.
    /// </summary>
    private void invalidateStates()
    {
      if (this._isCreating)
      {
        // Example: a modified new bill is titled '* 新建-订单现收 '.
        this.Text = string.Format("{0}新建-{1} ", this._isModified ? "* " : "", WINDOW_TITLE);
      }
      else
      {
        // Example: an unmodified viewed bill with lock and two prints is titled '查看-订单现收-ID-
        // [独占]-打印次数[2]'.
        this.Text = string.Format("{0}查看-{1}-{2}-{3}-打印次数[{4}]", this._isModified ? "* " : "", WINDOW_TITLE, this._cashBill.Id, this._isExclusive ? " [独占]" : " [只读]", this._cashBill.PrintCount);
      }

      // persisted is just !_isCreating, so canEdit reduces to _isCreating or _isExclusive.
      var persisted = !this._isCreating;
      var lockedAndExclusive = persisted && this._isExclusive;
      // New bills are always editable; saved ones only while this form holds the lock.
      var canEdit = this._isCreating ? true : lockedAndExclusive;

      // A bill stays transient until its first successful commit.
      bool newlyCreated = this._cashBill.Persistence.IsTransient;
      var fil = this._cashBill.Order != null ? this._cashBill.Order.IsFinished : false; // 订单已完成
      // Save needs an unsaved bill, so a bill can never be saved a second time from this form. A
      // finished order also blocks saving.
      this._saveAction.Enabled = canEdit && newlyCreated != false && _isModified && !fil; // 保存按钮的使能由Edit事件伴随操作状态同步更新

      this._saveAndCompleteAction.Enabled = this._saveAction.Enabled;
      // Delete needs a stored bill and edit rights. The permission only controls visibility.
      this._deleteAction.Enabled = canEdit && !newlyCreated;
      // Printing needs a saved bill with no pending changes, so the report shows stored values.
      this._printPreviewAction.Enabled = !newlyCreated && !_isModified;
      this._printAction.Enabled = !newlyCreated && !_isModified;
      this._designReportAction.Enabled = !newlyCreated && !_isModified;

      // Repeats the print visibility from applySecurityStrategy, so every state rebuild applies
      // the current permission.
      var canPrint = SecurityStrategy.IsGranted(GlobalAccess.Print);
      _printPreviewAction.show(canPrint);
      _printAction.show(canPrint);
      _designReportAction.show(canPrint);
      _printRibbonGroup.showIfAnyItemLinkVisible();

      // Fields stay editable only for an unsaved bill on an unfinished order.
      this._nameEdit.setEditable(!fil && newlyCreated);

      // Locking the pay method and amounts after the first save means their handlers no longer
      // change a stored bill from this form.
      this._payMethodEdit.setEditable(!fil && newlyCreated);
      this._financialTargetEdit.setEditable(!fil && newlyCreated);
      this._actualAmountThisTimeEdit.setEditable(!fil && newlyCreated);
      this._cashOfActualAmountEdit.setEditable(!fil && newlyCreated);
      this._remarkEdit.setEditable(!fil && newlyCreated);
    }

    #endregion

    /// <summary>
    /// Any change in these editors marks the form modified, which enables saving and disables
    /// printing.
    /// </summary>
    private void watchModifications()
    {
      // The cash editor is not in this list, so editing only 支付现金 does not by itself mark the form
      // modified.
      this._editorWatcher.addEditors(new List<BaseEdit>
                                       {
                                         this._nameEdit, // 现收名目
                                         this._handledByEdit, // 经手人员
                                         this._timeEdit, //业务时间

                                         this._payMethodEdit, // 支付方式
                                         this._financialTargetEdit, // 入账账户
                                         this._actualAmountThisTimeEdit, // 本次现收
                                         this._remarkEdit, // 说明备注
                                       });

      this._editorWatcher.onValueChanged += (sender, e) => setModified(true);
    }

    #region ——字段——

    /// <summary>
    /// Raises onValueChanged for the editors registered in watchModifications.
    /// </summary>
    private readonly EditorWatcher _editorWatcher = new EditorWatcher();

    private const string WINDOW_TITLE = "订单现收";
    /// <summary>
    /// The same database object whose SecurityStrategyChanged event the constructor subscribes to.
    /// </summary>
    private readonly EvmeZa _db = DbManager.Database;

    /// <summary>
    /// Replaced by PerformCreate or PerformView before the form is shown.
    /// </summary>
    private CashBill _cashBill = new CashBill { };

    /// <summary>
    /// True for new bills until the first save asks the server. PerformView also sets it until the
    /// reply arrives.
    /// </summary>
    private bool _isExclusive = true;
    /// <summary>
    /// _isCreating starts true and _isModified false, which matches a new, unchanged bill.
    /// </summary>
    private bool _isCreating = true;

    private bool _isModified = false;
    /// <summary>
    /// Stays true until the form is shown. While it is set, the amount handlers do not write to the
    /// bill.
    /// </summary>
    private bool _isCashBillLoading = true;

    /// <summary>
    /// Records save and delete failures together with their exceptions.
    /// </summary>
    private readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(CashInBillForm));

    #endregion

    #region ——窗体设计器——

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Disposes the designer's component container, which owns the three binding sources, and then
    /// the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Binds each editor to the bill, order or client binding source and lays them out in three
    /// groups. The prepayment details group starts hidden.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashInBillForm));
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
      DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      this._ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this._saveAndCompleteAction = new DevExpress.XtraBars.BarButtonItem();
      this._deleteAction = new DevExpress.XtraBars.BarButtonItem();
      this._jiZhangCmd = new DevExpress.XtraBars.BarButtonItem();
      this._jieSuanCmd = new DevExpress.XtraBars.BarButtonItem();
      this._feiDanCmd = new DevExpress.XtraBars.BarButtonItem();
      this._printPreviewAction = new DevExpress.XtraBars.BarButtonItem();
      this._printAction = new DevExpress.XtraBars.BarButtonItem();
      this._openAttachFolderCmd = new DevExpress.XtraBars.BarButtonItem();
      this._designReportAction = new DevExpress.XtraBars.BarButtonItem();
      this._saveAction = new DevExpress.XtraBars.BarButtonItem();
      this._homeRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this._basicRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this._printRibbonGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this._centralLayout = new DevExpress.XtraLayout.LayoutControl();
      this._clientPrepaySurplusAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._clientBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this._prepayDeductionOfActualAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._cashBillBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this._cashOfActualAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._orderUncollectedAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._orderBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this._orderCollectedAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._supposedAmountThisTimeEdit = new DevExpress.XtraEditors.TextEdit();
      this._orderActualAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._orderEdit = new DevExpress.XtraEditors.TextEdit();
      this._orderClientEdit = new DevExpress.XtraEditors.TextEdit();
      this._orderOddAmountEdit = new DevExpress.XtraEditors.TextEdit();
      this._payMethodEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this._financialTargetEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this._remarkEdit = new DevExpress.XtraEditors.MemoEdit();
      this._actualAmountThisTimeEdit = new DevExpress.XtraEditors.TextEdit();
      this._handledByEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this._nameEdit = new DevExpress.XtraEditors.TextEdit();
      this._timeEdit = new DevExpress.XtraEditors.DateEdit();
      this._centralLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this._remarkItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this._nameItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._handledByItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._timeItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this._payMethodItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._financialTargetItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._detailsOfActualAmountLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this._amountItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      this._orderEditItem = new DevExpress.XtraLayout.LayoutControlItem();
      this._orderClientEditItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this._orderOddAmountItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this._validationProvider = new AutoTooltipValidationProvider();
      ((System.ComponentModel.ISupportInitialize)(this._ribbon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).BeginInit();
      this._centralLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._clientBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._prepayDeductionOfActualAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._cashBillBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._cashOfActualAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderUncollectedAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderCollectedAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._supposedAmountThisTimeEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderActualAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderClientEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderOddAmountEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._financialTargetEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._actualAmountThisTimeEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._nameItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._timeItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._detailsOfActualAmountLayoutGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._amountItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderEditItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderClientEditItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderOddAmountItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).BeginInit();
      this.SuspendLayout();
      // 
      // _ribbon
      // 
      this._ribbon.ApplicationButtonAnimationLength = 0;
      this._ribbon.ExpandCollapseItem.Id = 0;
      this._ribbon.ExpandCollapseItem.Name = "";
      this._ribbon.GalleryAnimationLength = 0;
      this._ribbon.GroupAnimationLength = 0;
      this._ribbon.ItemAnimationLength = 0;
      this._ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this._ribbon.ExpandCollapseItem,
            this._saveAndCompleteAction,
            this._deleteAction,
            this._jiZhangCmd,
            this._jieSuanCmd,
            this._feiDanCmd,
            this._printPreviewAction,
            this._printAction,
            this._openAttachFolderCmd,
            this._designReportAction,
            this._saveAction});
      this._ribbon.Location = new System.Drawing.Point(0, 0);
      this._ribbon.MaxItemId = 16;
      this._ribbon.Name = "_ribbon";
      this._ribbon.PageAnimationLength = 0;
      this._ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this._homeRibbonPage});
      this._ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
      this._ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
      this._ribbon.ShowToolbarCustomizeItem = false;
      this._ribbon.Size = new System.Drawing.Size(762, 147);
      this._ribbon.Toolbar.ShowCustomizeItem = false;
      this._ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      // 
      // _saveAndCompleteAction
      // 
      this._saveAndCompleteAction.Caption = "保存并完成 ";
      this._saveAndCompleteAction.Description = "保存当前现付单，并将相关单据设置为完成";
      this._saveAndCompleteAction.Id = 2;
      this._saveAndCompleteAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
      this._saveAndCompleteAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveAndCompleteAction.LargeGlyph")));
      this._saveAndCompleteAction.Name = "_saveAndCompleteAction";
      toolTipTitleItem1.Text = "保存并完成 (Ctrl+M)";
      toolTipItem1.LeftIndent = 6;
      toolTipItem1.Text = "保存当前现收单/现付单，并完成关联订单/外协单。";
      superToolTip1.Items.Add(toolTipTitleItem1);
      superToolTip1.Items.Add(toolTipItem1);
      this._saveAndCompleteAction.SuperTip = superToolTip1;
      // 
      // _deleteAction
      // 
      this._deleteAction.Caption = "删除";
      this._deleteAction.Id = 3;
      this._deleteAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_deleteAction.LargeGlyph")));
      this._deleteAction.Name = "_deleteAction";
      // 
      // _jiZhangCmd
      // 
      this._jiZhangCmd.Caption = "记账";
      this._jiZhangCmd.Id = 4;
      this._jiZhangCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jiZhangCmd.LargeGlyph")));
      this._jiZhangCmd.Name = "_jiZhangCmd";
      // 
      // _jieSuanCmd
      // 
      this._jieSuanCmd.Caption = "结算";
      this._jieSuanCmd.Id = 5;
      this._jieSuanCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_jieSuanCmd.LargeGlyph")));
      this._jieSuanCmd.Name = "_jieSuanCmd";
      // 
      // _feiDanCmd
      // 
      this._feiDanCmd.Caption = "废单";
      this._feiDanCmd.Id = 6;
      this._feiDanCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_feiDanCmd.LargeGlyph")));
      this._feiDanCmd.Name = "_feiDanCmd";
      // 
      // _printPreviewAction
      // 
      this._printPreviewAction.Caption = "打印预览";
      this._printPreviewAction.Description = "预览报表";
      this._printPreviewAction.Id = 7;
      this._printPreviewAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printPreviewAction.LargeGlyph")));
      this._printPreviewAction.Name = "_printPreviewAction";
      toolTipTitleItem2.Text = "预览";
      toolTipItem2.LeftIndent = 6;
      toolTipItem2.Text = "预览报表";
      superToolTip2.Items.Add(toolTipTitleItem2);
      superToolTip2.Items.Add(toolTipItem2);
      this._printPreviewAction.SuperTip = superToolTip2;
      // 
      // _printAction
      // 
      this._printAction.Caption = "打印";
      this._printAction.Description = "在打印前选择打印机、打印份数以及其他打印选项。";
      this._printAction.Id = 8;
      this._printAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
      this._printAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_printAction.LargeGlyph")));
      this._printAction.Name = "_printAction";
      toolTipTitleItem3.Text = "打印 (Ctrl+P)";
      toolTipItem3.LeftIndent = 6;
      toolTipItem3.Text = "在打印前选择打印机、打印份数以及其他打印选项。";
      superToolTip3.Items.Add(toolTipTitleItem3);
      superToolTip3.Items.Add(toolTipItem3);
      this._printAction.SuperTip = superToolTip3;
      // 
      // _openAttachFolderCmd
      // 
      this._openAttachFolderCmd.Caption = "附属文件夹";
      this._openAttachFolderCmd.Id = 10;
      this._openAttachFolderCmd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
      this._openAttachFolderCmd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_openAttachFolderCmd.LargeGlyph")));
      this._openAttachFolderCmd.Name = "_openAttachFolderCmd";
      toolTipTitleItem4.Text = "附属文件夹 (Ctrl+E)";
      toolTipItem4.LeftIndent = 6;
      toolTipItem4.Text = "通过资源浏览器浏打开关联目录，通过文件操作增加附件";
      superToolTip4.Items.Add(toolTipTitleItem4);
      superToolTip4.Items.Add(toolTipItem4);
      this._openAttachFolderCmd.SuperTip = superToolTip4;
      // 
      // _designReportAction
      // 
      this._designReportAction.Caption = "设计报表";
      this._designReportAction.Description = "在打印前修改报表样式";
      this._designReportAction.Id = 11;
      this._designReportAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
      this._designReportAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_designReportAction.LargeGlyph")));
      this._designReportAction.Name = "_designReportAction";
      toolTipTitleItem5.Text = "设计报表 (Ctrl+D)";
      toolTipItem5.LeftIndent = 6;
      toolTipItem5.Text = "在打印前修改报表样式";
      superToolTip5.Items.Add(toolTipTitleItem5);
      superToolTip5.Items.Add(toolTipItem5);
      this._designReportAction.SuperTip = superToolTip5;
      // 
      // _saveAction
      // 
      this._saveAction.Caption = "保存";
      this._saveAction.Id = 12;
      this._saveAction.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
      this._saveAction.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("_saveAction.LargeGlyph")));
      this._saveAction.Name = "_saveAction";
      toolTipTitleItem6.Text = "保存 (Ctrl+S)";
      toolTipItem6.LeftIndent = 6;
      toolTipItem6.Text = "保存当前现收单/现付单";
      superToolTip6.Items.Add(toolTipTitleItem6);
      superToolTip6.Items.Add(toolTipItem6);
      this._saveAction.SuperTip = superToolTip6;
      // 
      // _homeRibbonPage
      // 
      this._homeRibbonPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this._basicRibbonGroup,
            this._printRibbonGroup});
      this._homeRibbonPage.Name = "_homeRibbonPage";
      this._homeRibbonPage.Text = "现收单";
      // 
      // _basicRibbonGroup
      // 
      this._basicRibbonGroup.ItemLinks.Add(this._saveAction);
      this._basicRibbonGroup.ItemLinks.Add(this._saveAndCompleteAction);
      this._basicRibbonGroup.ItemLinks.Add(this._deleteAction);
      this._basicRibbonGroup.Name = "_basicRibbonGroup";
      this._basicRibbonGroup.ShowCaptionButton = false;
      this._basicRibbonGroup.Text = "操作";
      // 
      // _printRibbonGroup
      // 
      this._printRibbonGroup.ItemLinks.Add(this._printPreviewAction);
      this._printRibbonGroup.ItemLinks.Add(this._printAction);
      this._printRibbonGroup.ItemLinks.Add(this._designReportAction);
      this._printRibbonGroup.Name = "_printRibbonGroup";
      this._printRibbonGroup.ShowCaptionButton = false;
      this._printRibbonGroup.Text = "打印";
      // 
      // _centralLayout
      // 
      this._centralLayout.AllowCustomizationMenu = false;
      this._centralLayout.Controls.Add(this._clientPrepaySurplusAmountEdit);
      this._centralLayout.Controls.Add(this._prepayDeductionOfActualAmountEdit);
      this._centralLayout.Controls.Add(this._cashOfActualAmountEdit);
      this._centralLayout.Controls.Add(this._orderUncollectedAmountEdit);
      this._centralLayout.Controls.Add(this._orderCollectedAmountEdit);
      this._centralLayout.Controls.Add(this._supposedAmountThisTimeEdit);
      this._centralLayout.Controls.Add(this._orderActualAmountEdit);
      this._centralLayout.Controls.Add(this._orderEdit);
      this._centralLayout.Controls.Add(this._orderClientEdit);
      this._centralLayout.Controls.Add(this._orderOddAmountEdit);
      this._centralLayout.Controls.Add(this._payMethodEdit);
      this._centralLayout.Controls.Add(this._financialTargetEdit);
      this._centralLayout.Controls.Add(this._remarkEdit);
      this._centralLayout.Controls.Add(this._actualAmountThisTimeEdit);
      this._centralLayout.Controls.Add(this._handledByEdit);
      this._centralLayout.Controls.Add(this._nameEdit);
      this._centralLayout.Controls.Add(this._timeEdit);
      this._centralLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      this._centralLayout.Location = new System.Drawing.Point(0, 147);
      this._centralLayout.Name = "_centralLayout";
      this._centralLayout.OptionsFocus.AllowFocusControlOnLabelClick = true;
      this._centralLayout.OptionsView.HighlightFocusedItem = true;
      this._centralLayout.Root = this._centralLayoutGroup;
      this._centralLayout.Size = new System.Drawing.Size(762, 446);
      this._centralLayout.TabIndex = 1;
      this._centralLayout.Text = "layoutControl1";
      // 
      // _clientPrepaySurplusAmountEdit
      // 
      this._clientPrepaySurplusAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._clientBindingSource, "PrepaySurplusAmount", true));
      this._clientPrepaySurplusAmountEdit.Location = new System.Drawing.Point(81, 200);
      this._clientPrepaySurplusAmountEdit.MenuManager = this._ribbon;
      this._clientPrepaySurplusAmountEdit.Name = "_clientPrepaySurplusAmountEdit";
      this._clientPrepaySurplusAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._clientPrepaySurplusAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._clientPrepaySurplusAmountEdit.Properties.ReadOnly = true;
      this._clientPrepaySurplusAmountEdit.Size = new System.Drawing.Size(114, 20);
      this._clientPrepaySurplusAmountEdit.StyleController = this._centralLayout;
      this._clientPrepaySurplusAmountEdit.TabIndex = 24;
      // 
      // _clientBindingSource
      // 
      this._clientBindingSource.DataSource = typeof(GalvaDor.Core.Client);
      // 
      // _prepayDeductionOfActualAmountEdit
      // 
      this._prepayDeductionOfActualAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "PrepayDeductionOfActualAmount", true));
      this._prepayDeductionOfActualAmountEdit.Location = new System.Drawing.Point(258, 200);
      this._prepayDeductionOfActualAmountEdit.MenuManager = this._ribbon;
      this._prepayDeductionOfActualAmountEdit.Name = "_prepayDeductionOfActualAmountEdit";
      this._prepayDeductionOfActualAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._prepayDeductionOfActualAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._prepayDeductionOfActualAmountEdit.Properties.ReadOnly = true;
      this._prepayDeductionOfActualAmountEdit.Size = new System.Drawing.Size(111, 20);
      this._prepayDeductionOfActualAmountEdit.StyleController = this._centralLayout;
      this._prepayDeductionOfActualAmountEdit.TabIndex = 23;
      // 
      // _cashBillBindingSource
      // 
      this._cashBillBindingSource.DataSource = typeof(GalvaDor.Core.CashBill);
      // 
      // _cashOfActualAmountEdit
      // 
      this._cashOfActualAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "CashOfActualAmount", true));
      this._cashOfActualAmountEdit.Location = new System.Drawing.Point(432, 200);
      this._cashOfActualAmountEdit.MenuManager = this._ribbon;
      this._cashOfActualAmountEdit.Name = "_cashOfActualAmountEdit";
      this._cashOfActualAmountEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this._cashOfActualAmountEdit.Properties.Appearance.Options.UseFont = true;
      this._cashOfActualAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._cashOfActualAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._cashOfActualAmountEdit.Size = new System.Drawing.Size(300, 20);
      this._cashOfActualAmountEdit.StyleController = this._centralLayout;
      this._cashOfActualAmountEdit.TabIndex = 22;
      // 
      // _orderUncollectedAmountEdit
      // 
      this._orderUncollectedAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "未收", true));
      this._orderUncollectedAmountEdit.Location = new System.Drawing.Point(621, 311);
      this._orderUncollectedAmountEdit.MenuManager = this._ribbon;
      this._orderUncollectedAmountEdit.Name = "_orderUncollectedAmountEdit";
      this._orderUncollectedAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._orderUncollectedAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._orderUncollectedAmountEdit.Properties.ReadOnly = true;
      this._orderUncollectedAmountEdit.Size = new System.Drawing.Size(124, 20);
      this._orderUncollectedAmountEdit.StyleController = this._centralLayout;
      this._orderUncollectedAmountEdit.TabIndex = 21;
      // 
      // _orderBindingSource
      // 
      this._orderBindingSource.DataSource = typeof(GalvaDor.Core.Order);
      // 
      // _orderCollectedAmountEdit
      // 
      this._orderCollectedAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "已收", true));
      this._orderCollectedAmountEdit.Location = new System.Drawing.Point(432, 311);
      this._orderCollectedAmountEdit.MenuManager = this._ribbon;
      this._orderCollectedAmountEdit.Name = "_orderCollectedAmountEdit";
      this._orderCollectedAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._orderCollectedAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._orderCollectedAmountEdit.Properties.ReadOnly = true;
      this._orderCollectedAmountEdit.Size = new System.Drawing.Size(126, 20);
      this._orderCollectedAmountEdit.StyleController = this._centralLayout;
      this._orderCollectedAmountEdit.TabIndex = 20;
      // 
      // _supposedAmountThisTimeEdit
      // 
      this._supposedAmountThisTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "SupposedAmount", true));
      this._supposedAmountThisTimeEdit.Location = new System.Drawing.Point(68, 135);
      this._supposedAmountThisTimeEdit.MenuManager = this._ribbon;
      this._supposedAmountThisTimeEdit.Name = "_supposedAmountThisTimeEdit";
      this._supposedAmountThisTimeEdit.Properties.DisplayFormat.FormatString = "c2";
      this._supposedAmountThisTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._supposedAmountThisTimeEdit.Properties.ReadOnly = true;
      this._supposedAmountThisTimeEdit.Size = new System.Drawing.Size(301, 20);
      this._supposedAmountThisTimeEdit.StyleController = this._centralLayout;
      this._supposedAmountThisTimeEdit.TabIndex = 18;
      // 
      // _orderActualAmountEdit
      // 
      this._orderActualAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "实收", true));
      this._orderActualAmountEdit.Location = new System.Drawing.Point(68, 311);
      this._orderActualAmountEdit.MenuManager = this._ribbon;
      this._orderActualAmountEdit.Name = "_orderActualAmountEdit";
      this._orderActualAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._orderActualAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._orderActualAmountEdit.Properties.ReadOnly = true;
      this._orderActualAmountEdit.Size = new System.Drawing.Size(122, 20);
      this._orderActualAmountEdit.StyleController = this._centralLayout;
      this._orderActualAmountEdit.TabIndex = 17;
      // 
      // _orderEdit
      // 
      this._orderEdit.CausesValidation = false;
      this._orderEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Order", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this._orderEdit.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this._cashBillBindingSource, "Order", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this._orderEdit.Location = new System.Drawing.Point(68, 279);
      this._orderEdit.MenuManager = this._ribbon;
      this._orderEdit.Name = "_orderEdit";
      this._orderEdit.Properties.ReadOnly = true;
      this._orderEdit.Size = new System.Drawing.Size(301, 20);
      this._orderEdit.StyleController = this._centralLayout;
      this._orderEdit.TabIndex = 15;
      // 
      // _orderClientEdit
      // 
      this._orderClientEdit.CausesValidation = false;
      this._orderClientEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Client", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this._orderClientEdit.DataBindings.Add(new System.Windows.Forms.Binding("ToolTip", this._cashBillBindingSource, "Client", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this._orderClientEdit.Location = new System.Drawing.Point(432, 279);
      this._orderClientEdit.MenuManager = this._ribbon;
      this._orderClientEdit.Name = "_orderClientEdit";
      this._orderClientEdit.Properties.ReadOnly = true;
      this._orderClientEdit.Size = new System.Drawing.Size(313, 20);
      this._orderClientEdit.StyleController = this._centralLayout;
      this._orderClientEdit.TabIndex = 14;
      // 
      // _orderOddAmountEdit
      // 
      this._orderOddAmountEdit.CausesValidation = false;
      this._orderOddAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._orderBindingSource, "抹零", true));
      this._orderOddAmountEdit.Location = new System.Drawing.Point(253, 311);
      this._orderOddAmountEdit.MenuManager = this._ribbon;
      this._orderOddAmountEdit.Name = "_orderOddAmountEdit";
      this._orderOddAmountEdit.Properties.DisplayFormat.FormatString = "c2";
      this._orderOddAmountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._orderOddAmountEdit.Properties.ReadOnly = true;
      this._orderOddAmountEdit.Size = new System.Drawing.Size(116, 20);
      this._orderOddAmountEdit.StyleController = this._centralLayout;
      this._orderOddAmountEdit.TabIndex = 11;
      // 
      // _payMethodEdit
      // 
      this._payMethodEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "PayMethod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this._payMethodEdit.Location = new System.Drawing.Point(68, 103);
      this._payMethodEdit.MenuManager = this._ribbon;
      this._payMethodEdit.Name = "_payMethodEdit";
      this._payMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._payMethodEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this._payMethodEdit.Size = new System.Drawing.Size(301, 20);
      this._payMethodEdit.StyleController = this._centralLayout;
      this._payMethodEdit.TabIndex = 10;
      // 
      // _financialTargetEdit
      // 
      this._financialTargetEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "FinancialTarget", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
      this._financialTargetEdit.Location = new System.Drawing.Point(432, 103);
      this._financialTargetEdit.MenuManager = this._ribbon;
      this._financialTargetEdit.Name = "_financialTargetEdit";
      this._financialTargetEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this._financialTargetEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this._financialTargetEdit.Size = new System.Drawing.Size(313, 20);
      this._financialTargetEdit.StyleController = this._centralLayout;
      this._financialTargetEdit.TabIndex = 9;
      // 
      // _remarkEdit
      // 
      this._remarkEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Remark", true));
      this._remarkEdit.Location = new System.Drawing.Point(63, 352);
      this._remarkEdit.MenuManager = this._ribbon;
      this._remarkEdit.Name = "_remarkEdit";
      this._remarkEdit.Size = new System.Drawing.Size(687, 82);
      this._remarkEdit.StyleController = this._centralLayout;
      this._remarkEdit.TabIndex = 8;
      // 
      // _actualAmountThisTimeEdit
      // 
      this._actualAmountThisTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "ActualAmount", true));
      this._actualAmountThisTimeEdit.Location = new System.Drawing.Point(432, 135);
      this._actualAmountThisTimeEdit.MenuManager = this._ribbon;
      this._actualAmountThisTimeEdit.Name = "_actualAmountThisTimeEdit";
      this._actualAmountThisTimeEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
      this._actualAmountThisTimeEdit.Properties.Appearance.Options.UseFont = true;
      this._actualAmountThisTimeEdit.Properties.DisplayFormat.FormatString = "c2";
      this._actualAmountThisTimeEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this._actualAmountThisTimeEdit.Size = new System.Drawing.Size(313, 20);
      this._actualAmountThisTimeEdit.StyleController = this._centralLayout;
      this._actualAmountThisTimeEdit.TabIndex = 7;
      // 
      // _handledByEdit
      // 
      this._handledByEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "HandledBy", true));
      this._handledByEdit.Location = new System.Drawing.Point(431, 37);
      this._handledByEdit.MenuManager = this._ribbon;
      this._handledByEdit.Name = "_handledByEdit";
      this._handledByEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
      this._handledByEdit.Properties.ReadOnly = true;
      this._handledByEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this._handledByEdit.Size = new System.Drawing.Size(127, 20);
      this._handledByEdit.StyleController = this._centralLayout;
      this._handledByEdit.TabIndex = 5;
      // 
      // _nameEdit
      // 
      this._nameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Name", true));
      this._nameEdit.Location = new System.Drawing.Point(68, 37);
      this._nameEdit.MenuManager = this._ribbon;
      this._nameEdit.Name = "_nameEdit";
      this._nameEdit.Size = new System.Drawing.Size(300, 20);
      this._nameEdit.StyleController = this._centralLayout;
      this._nameEdit.TabIndex = 4;
      // 
      // _timeEdit
      // 
      this._timeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this._cashBillBindingSource, "Time", true));
      this._timeEdit.EditValue = null;
      this._timeEdit.Location = new System.Drawing.Point(621, 37);
      this._timeEdit.MenuManager = this._ribbon;
      this._timeEdit.Name = "_timeEdit";
      this._timeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
      this._timeEdit.Properties.Mask.EditMask = "f";
      this._timeEdit.Properties.ReadOnly = true;
      this._timeEdit.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
      this._timeEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this._timeEdit.Size = new System.Drawing.Size(124, 20);
      this._timeEdit.StyleController = this._centralLayout;
      this._timeEdit.TabIndex = 6;
      // 
      // _centralLayoutGroup
      // 
      this._centralLayoutGroup.CustomizationFormText = "layoutControlGroup1";
      this._centralLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this._centralLayoutGroup.GroupBordersVisible = false;
      this._centralLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._remarkItem,
            this.layoutControlGroup1,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
      this._centralLayoutGroup.Location = new System.Drawing.Point(0, 0);
      this._centralLayoutGroup.Name = "_centralLayoutGroup";
      this._centralLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
      this._centralLayoutGroup.Size = new System.Drawing.Size(762, 446);
      this._centralLayoutGroup.Text = "_centralLayoutGroup";
      this._centralLayoutGroup.TextVisible = false;
      // 
      // _remarkItem
      // 
      this._remarkItem.Control = this._remarkEdit;
      this._remarkItem.CustomizationFormText = "说明备注";
      this._remarkItem.Location = new System.Drawing.Point(0, 340);
      this._remarkItem.Name = "_remarkItem";
      this._remarkItem.Size = new System.Drawing.Size(750, 94);
      this._remarkItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._remarkItem.Text = "说明备注";
      this._remarkItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlGroup1.CustomizationFormText = "基本信息";
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._nameItem,
            this._handledByItem,
            this._timeItem});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlGroup1.Size = new System.Drawing.Size(750, 66);
      this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 4);
      this.layoutControlGroup1.Text = "基本信息";
      // 
      // _nameItem
      // 
      this._nameItem.Control = this._nameEdit;
      this._nameItem.CustomizationFormText = "现收名目";
      this._nameItem.Location = new System.Drawing.Point(0, 0);
      this._nameItem.Name = "_nameItem";
      this._nameItem.Size = new System.Drawing.Size(363, 32);
      this._nameItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._nameItem.Text = "现收名目";
      this._nameItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _handledByItem
      // 
      this._handledByItem.Control = this._handledByEdit;
      this._handledByItem.CustomizationFormText = "经手人员";
      this._handledByItem.Location = new System.Drawing.Point(363, 0);
      this._handledByItem.Name = "_handledByItem";
      this._handledByItem.Size = new System.Drawing.Size(190, 32);
      this._handledByItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._handledByItem.Text = "经手人员";
      this._handledByItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _timeItem
      // 
      this._timeItem.Control = this._timeEdit;
      this._timeItem.CustomizationFormText = "业务时间";
      this._timeItem.Location = new System.Drawing.Point(553, 0);
      this._timeItem.Name = "_timeItem";
      this._timeItem.Size = new System.Drawing.Size(187, 32);
      this._timeItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._timeItem.Text = "业务时间";
      this._timeItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.CustomizationFormText = "现收结算";
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._payMethodItem,
            this._financialTargetItem,
            this._detailsOfActualAmountLayoutGroup,
            this.layoutControlItem3,
            this._amountItem});
      this.layoutControlGroup2.Location = new System.Drawing.Point(0, 66);
      this.layoutControlGroup2.Name = "layoutControlGroup2";
      this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlGroup2.Size = new System.Drawing.Size(750, 176);
      this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 4);
      this.layoutControlGroup2.Text = "现收结算";
      // 
      // _payMethodItem
      // 
      this._payMethodItem.Control = this._payMethodEdit;
      this._payMethodItem.CustomizationFormText = "支付方式";
      this._payMethodItem.Location = new System.Drawing.Point(0, 0);
      this._payMethodItem.Name = "_payMethodItem";
      this._payMethodItem.Size = new System.Drawing.Size(364, 32);
      this._payMethodItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._payMethodItem.Text = "支付方式";
      this._payMethodItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _financialTargetItem
      // 
      this._financialTargetItem.Control = this._financialTargetEdit;
      this._financialTargetItem.CustomizationFormText = "入账账户";
      this._financialTargetItem.Location = new System.Drawing.Point(364, 0);
      this._financialTargetItem.Name = "_financialTargetItem";
      this._financialTargetItem.Size = new System.Drawing.Size(376, 32);
      this._financialTargetItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._financialTargetItem.Text = "入账账户";
      this._financialTargetItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _detailsOfActualAmountLayoutGroup
      // 
      this._detailsOfActualAmountLayoutGroup.CustomizationFormText = "其中：";
      this._detailsOfActualAmountLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem8});
      this._detailsOfActualAmountLayoutGroup.Location = new System.Drawing.Point(0, 64);
      this._detailsOfActualAmountLayoutGroup.Name = "_detailsOfActualAmountLayoutGroup";
      this._detailsOfActualAmountLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
      this._detailsOfActualAmountLayoutGroup.Size = new System.Drawing.Size(740, 78);
      this._detailsOfActualAmountLayoutGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
      this._detailsOfActualAmountLayoutGroup.Text = "支付方式 —— 预付费，其中：";
      this._detailsOfActualAmountLayoutGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this._prepayDeductionOfActualAmountEdit;
      this.layoutControlItem4.CustomizationFormText = "扣减预存";
      this.layoutControlItem4.Location = new System.Drawing.Point(177, 0);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(174, 32);
      this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem4.Text = "扣减预存";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this._cashOfActualAmountEdit;
      this.layoutControlItem1.CustomizationFormText = "支付现金";
      this.layoutControlItem1.Location = new System.Drawing.Point(351, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(363, 32);
      this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem1.Text = "支付现金";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.Control = this._clientPrepaySurplusAmountEdit;
      this.layoutControlItem8.CustomizationFormText = "预存结余";
      this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new System.Drawing.Size(177, 32);
      this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem8.Text = "预存结余";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this._supposedAmountThisTimeEdit;
      this.layoutControlItem3.CustomizationFormText = "本次应收";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 32);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(364, 32);
      this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem3.Text = "本次应收";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _amountItem
      // 
      this._amountItem.Control = this._actualAmountThisTimeEdit;
      this._amountItem.CustomizationFormText = "本次现收";
      this._amountItem.Location = new System.Drawing.Point(364, 32);
      this._amountItem.Name = "_amountItem";
      this._amountItem.Size = new System.Drawing.Size(376, 32);
      this._amountItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._amountItem.Text = "本次现收";
      this._amountItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlGroup3
      // 
      this.layoutControlGroup3.CustomizationFormText = "关联订单";
      this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this._orderEditItem,
            this._orderClientEditItem,
            this.layoutControlItem2,
            this._orderOddAmountItem,
            this.layoutControlItem5,
            this.layoutControlItem6});
      this.layoutControlGroup3.Location = new System.Drawing.Point(0, 242);
      this.layoutControlGroup3.Name = "layoutControlGroup3";
      this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlGroup3.Size = new System.Drawing.Size(750, 98);
      this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 4);
      this.layoutControlGroup3.Text = "关联订单";
      // 
      // _orderEditItem
      // 
      this._orderEditItem.Control = this._orderEdit;
      this._orderEditItem.CustomizationFormText = "关联订单";
      this._orderEditItem.Location = new System.Drawing.Point(0, 0);
      this._orderEditItem.Name = "_orderEditItem";
      this._orderEditItem.Size = new System.Drawing.Size(364, 32);
      this._orderEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._orderEditItem.Text = "关联订单";
      this._orderEditItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _orderClientEditItem
      // 
      this._orderClientEditItem.Control = this._orderClientEdit;
      this._orderClientEditItem.CustomizationFormText = "关联客户";
      this._orderClientEditItem.Location = new System.Drawing.Point(364, 0);
      this._orderClientEditItem.Name = "_orderClientEditItem";
      this._orderClientEditItem.Size = new System.Drawing.Size(376, 32);
      this._orderClientEditItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._orderClientEditItem.Text = "关联客户";
      this._orderClientEditItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this._orderActualAmountEdit;
      this.layoutControlItem2.CustomizationFormText = "订单实收";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 32);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(185, 32);
      this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem2.Text = "订单实收";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
      // 
      // _orderOddAmountItem
      // 
      this._orderOddAmountItem.Control = this._orderOddAmountEdit;
      this._orderOddAmountItem.CustomizationFormText = "订单抹零";
      this._orderOddAmountItem.Location = new System.Drawing.Point(185, 32);
      this._orderOddAmountItem.Name = "_orderOddAmountItem";
      this._orderOddAmountItem.Size = new System.Drawing.Size(179, 32);
      this._orderOddAmountItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this._orderOddAmountItem.Text = "订单抹零";
      this._orderOddAmountItem.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this._orderCollectedAmountEdit;
      this.layoutControlItem5.CustomizationFormText = "订单已收";
      this.layoutControlItem5.Location = new System.Drawing.Point(364, 32);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(189, 32);
      this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem5.Text = "订单已收";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.Control = this._orderUncollectedAmountEdit;
      this.layoutControlItem6.CustomizationFormText = "订单未收";
      this.layoutControlItem6.Location = new System.Drawing.Point(553, 32);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new System.Drawing.Size(187, 32);
      this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      this.layoutControlItem6.Text = "订单未收";
      this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
      this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(282, 24);
      this.layoutControlItem7.Text = "layoutControlItem7";
      this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 14);
      this.layoutControlItem7.TextToControlDistance = 5;
      // 
      // _validationProvider
      // 
      this._validationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
      // 
      // CashInBillForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(762, 593);
      this.Controls.Add(this._centralLayout);
      this.Controls.Add(this._ribbon);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "CashInBillForm";
      this.Ribbon = this._ribbon;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = WINDOW_TITLE;
      ((System.ComponentModel.ISupportInitialize)(this._ribbon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._centralLayout)).EndInit();
      this._centralLayout.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this._clientPrepaySurplusAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._clientBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._prepayDeductionOfActualAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._cashBillBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._cashOfActualAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderUncollectedAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderCollectedAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._supposedAmountThisTimeEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderActualAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderClientEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderOddAmountEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._payMethodEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._financialTargetEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._actualAmountThisTimeEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._handledByEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._timeEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._centralLayoutGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._remarkItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._nameItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._handledByItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._timeItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._payMethodItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._financialTargetItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._detailsOfActualAmountLayoutGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._amountItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderEditItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderClientEditItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._orderOddAmountItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._validationProvider)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl _ribbon;
    private DevExpress.XtraBars.BarButtonItem _saveAndCompleteAction;
    private DevExpress.XtraBars.BarButtonItem _deleteAction;
    private DevExpress.XtraBars.BarButtonItem _jiZhangCmd;
    private DevExpress.XtraBars.BarButtonItem _jieSuanCmd;
    private DevExpress.XtraBars.BarButtonItem _feiDanCmd;
    private DevExpress.XtraBars.BarButtonItem _printPreviewAction;
    private DevExpress.XtraBars.BarButtonItem _printAction;
    private DevExpress.XtraBars.BarButtonItem _openAttachFolderCmd;
    private DevExpress.XtraBars.BarButtonItem _designReportAction;
    private DevExpress.XtraBars.Ribbon.RibbonPage _homeRibbonPage;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup _basicRibbonGroup;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup _printRibbonGroup;
    private DevExpress.XtraLayout.LayoutControl _centralLayout;
    private DevExpress.XtraEditors.TextEdit _actualAmountThisTimeEdit;
    private DevExpress.XtraEditors.DateEdit _timeEdit;
    private DevExpress.XtraEditors.ComboBoxEdit _handledByEdit;
    private DevExpress.XtraEditors.TextEdit _nameEdit;
    private DevExpress.XtraLayout.LayoutControlGroup _centralLayoutGroup;
    private DevExpress.XtraLayout.LayoutControlItem _handledByItem;
    private DevExpress.XtraLayout.LayoutControlItem _timeItem;
    private DevExpress.XtraLayout.LayoutControlItem _amountItem;
    private DevExpress.XtraEditors.MemoEdit _remarkEdit;
    private DevExpress.XtraLayout.LayoutControlItem _remarkItem;
    private DevExpress.XtraEditors.ComboBoxEdit _financialTargetEdit;
    private DevExpress.XtraLayout.LayoutControlItem _financialTargetItem;
    private DevExpress.XtraEditors.ComboBoxEdit _payMethodEdit;
    private DevExpress.XtraLayout.LayoutControlItem _payMethodItem;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    /// <summary>
    /// Enabled only for a transient, modified bill on an unfinished order while editing is allowed.
    /// </summary>
    private DevExpress.XtraBars.BarButtonItem _saveAction;
    /// <summary>
    /// Validates in Auto mode. setupUi attaches the name and both amount rules.
    /// </summary>
    private AutoTooltipValidationProvider _validationProvider;
    /// <summary>
    /// The three binding sources are typed in the designer and receive their objects in
    /// PerformCreate or PerformView.
    /// </summary>
    private System.Windows.Forms.BindingSource _cashBillBindingSource;
    private System.Windows.Forms.BindingSource _orderBindingSource;
    private DevExpress.XtraEditors.TextEdit _supposedAmountThisTimeEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem _nameItem;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraEditors.TextEdit _prepayDeductionOfActualAmountEdit;
    private DevExpress.XtraEditors.TextEdit _cashOfActualAmountEdit;
    /// <summary>
    /// Shown only while the pay method is prepayment, by _payMethodEdit_EditValueChanged.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControlGroup _detailsOfActualAmountLayoutGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraEditors.TextEdit _clientPrepaySurplusAmountEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private System.Windows.Forms.BindingSource _clientBindingSource;
    private DevExpress.XtraEditors.TextEdit _orderUncollectedAmountEdit;
    private DevExpress.XtraEditors.TextEdit _orderCollectedAmountEdit;
    private DevExpress.XtraEditors.TextEdit _orderActualAmountEdit;
    private DevExpress.XtraEditors.TextEdit _orderEdit;
    private DevExpress.XtraEditors.TextEdit _orderClientEdit;
    private DevExpress.XtraEditors.TextEdit _orderOddAmountEdit;
    private DevExpress.XtraLayout.LayoutControlItem _orderEditItem;
    private DevExpress.XtraLayout.LayoutControlItem _orderClientEditItem;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem _orderOddAmountItem;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;

    #endregion
  }
}
