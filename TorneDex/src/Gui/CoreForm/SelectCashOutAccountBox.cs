/*
 * A modal dialog that moves money between two accounts taken from CashCollect.Instance's cash
 * boxes and banks. Execute shows it and reports whether a transfer was committed. Validation rules
 * require a source account, a different target account, and an amount the source can cover. The OK
 * handler then opens a transaction typed by operationTypeOf, calls one of four transfer methods
 * chosen by the two account types, adds the remark to the resulting bill and commits with its id.
 * On failure it rolls back, restores the in-memory balances and keeps the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Util;
using TorneDex.Database;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 店内转账：在钱箱、银行账户之间转移资金
    /// </summary>
    public class SelectCashOutAccountBox : XtraForm
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label _balanceLabel;
        private ComboBoxEdit _fromAccountEdit;
        private ComboBoxEdit _toAccountEdit;
        private TextEdit _amountEdit;
        private MemoEdit _remarkEdit;
        private SimpleButton _okButton;
        private SimpleButton _cancelButton;

        private readonly EvmeZa _db = DbManager.Database;
        private readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(SelectCashOutAccountBox));

        /// <summary>
        /// Holds the three rules set in setupValidationRules; a single Validate() call checks them
        /// all.
        /// </summary>
        private readonly DXValidationProvider _validationProvider = new AutoTooltipValidationProvider();
        #endregion

        #region Interface

        /// <summary>
        /// Being protected, instances come only from Execute or from subclasses.
        /// </summary>
        protected SelectCashOutAccountBox()
        {
            InitializeComponent();

            setupValidationRules();

            // Cash boxes first, then banks, as the account list shows them.
            var accounts = new List<FinancialAccount>();
            accounts.AddRange(CashCollect.Instance.AllCashBoxes.Cast<FinancialAccount>());
            accounts.AddRange(CashCollect.Instance.AllBanks.Cast<FinancialAccount>());
            // Both combos hold the same objects, so OtherAccountValidationRule can compare the two
            // choices by reference.
            _fromAccountEdit.fillCombo(accounts);
            _toAccountEdit.fillCombo(accounts);

            _fromAccountEdit.EditValueChanged += (sender, e) => showBalance();
            _okButton.Click += _okButton_Click;
            // Run once so the label matches the starting selection; it stays empty while no source
            // is chosen.
            showBalance();
        }

        /// <summary>
        /// 店内转账，转账完成时返回 true
        /// </summary>
        public static bool Execute()
        {
            // The form is disposed after the dialog closes; the result is true only when the OK
            // click left DialogResult at OK.
            using (var form = new SelectCashOutAccountBox())
            {
                return form.ShowDialog() == DialogResult.OK;
            }
        }
        #endregion

        #region Implementation

        /// <summary>
        /// The OK button's DialogResult is applied before Click, so it is reset to None whenever the
        /// transfer does not go through, which keeps the dialog open.
        /// </summary>
        private void _okButton_Click(object sender, EventArgs e)
        {
            if (!_validationProvider.Validate())
            {
                DialogResult = DialogResult.None;
                return;
            }

            var source = (FinancialAccount)_fromAccountEdit.EditValue;
            var target = (FinancialAccount)_toAccountEdit.EditValue;
            // This runs only after the amount rule has passed, so the value converts to a number.
            double amount = Convert.ToDouble(_amountEdit.EditValue);
            string remark = _remarkEdit.Text.Trim();

            // The transfer methods write the new balances back onto these objects; they are put
            // back by hand when the transaction fails.
            double sourceBalance = balanceOf(source);
            double targetBalance = balanceOf(target);

            // The operation type comes from the same type test that transfer uses, so the two stay
            // in step.
            _db.BeginTransaction(operationTypeOf(source, target), null);
            try
            {
                // The returned bill id is used both to load the bill for the remark and for
                // Commit.
                string billId = transfer(source, target, amount);
                // A remark that is empty after trimming skips the extra load and save.
                if (!string.IsNullOrEmpty(remark))
                {
                    TransferAccountBill bill = _db.LoadTransferAccountBill(billId);
                    bill.Remark = remark;
                    _db.SaveTransferAccountBill(bill);
                }
                _db.Commit(billId);
            }
            catch (Exception ex)
            {
                _db.Rollback();
                setBalance(source, sourceBalance);
                setBalance(target, targetBalance);
                _log.Error("店内转账失败", ex);
                UiUtil.mbError(this, ex.Message, "店内转账失败");
                // Balances are already restored, so the user can correct the input and try again
                // in the same dialog.
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Any account that is not a CashBox is cast to Bank; an account of neither type would fail
        /// that cast inside the caller's try, which leads to the rollback.
        /// </summary>
        private string transfer(FinancialAccount source, FinancialAccount target, double amount)
        {
            var sourceBox = source as CashBox;
            var targetBox = target as CashBox;
            if (sourceBox != null)
            {
                return targetBox != null
                    ? _db.TransferFromBoxToBox(sourceBox, targetBox, amount)
                    : _db.TransferFromBoxToBank(sourceBox, (Bank)target, amount);
            }
            return targetBox != null
                ? _db.TransferFromBankToBox((Bank)source, targetBox, amount)
                : _db.TransferFromBankToBank((Bank)source, (Bank)target, amount);
        }

        private static string operationTypeOf(FinancialAccount source, FinancialAccount target)
        {
            if (source is CashBox)
            {
                return target is CashBox ? KeyOperationType.BoxToBox : KeyOperationType.BoxToBank;
            }
            return target is CashBox ? KeyOperationType.BankToBox : KeyOperationType.BankToBank;
        }

        /// <summary>
        /// Any account that is neither type reads as 0, so the amount rule rejects every positive
        /// amount for it.
        /// </summary>
        private static double balanceOf(FinancialAccount account)
        {
            var box = account as CashBox;
            if (box != null)
            {
                return box.CashAmount;
            }
            var bank = account as Bank;
            return bank != null ? bank.Amount : 0;
        }

        /// <summary>
        /// Only the field of the matching type is written; other account types are left untouched.
        /// </summary>
        private static void setBalance(FinancialAccount account, double balance)
        {
            var box = account as CashBox;
            if (box != null)
            {
                box.CashAmount = balance;
            }
            var bank = account as Bank;
            if (bank != null)
            {
                bank.Amount = balance;
            }
        }

        private void showBalance()
        {
            var account = _fromAccountEdit.EditValue as FinancialAccount;
            // The n2 format gives two decimals with group separators, for example 1234.5 becomes
            // 余额：1,234.50.
            _balanceLabel.Text = account == null ? "" : string.Format("余额：{0:n2}", balanceOf(account));
        }

        private void setupValidationRules()
        {
            _validationProvider.SetValidationRule(_fromAccountEdit, new NotNullOrEmptyValidationRule
            {
                ErrorText = "请选择“转出账户”"
            });
            // This rule reads the source combo when it runs, so changing the source later is taken
            // into account at the next Validate().
            _validationProvider.SetValidationRule(_toAccountEdit, new OtherAccountValidationRule(_fromAccountEdit)
            {
                ErrorText = "请选择与“转出账户”不同的“转入账户”"
            });
            _validationProvider.SetValidationRule(_amountEdit, new WithinBalanceValidationRule(_fromAccountEdit)
            {
                ErrorText = "“转账金额”必须大于零，且不超过转出账户余额"
            });
        }

        /// <summary>
        /// A chosen account that is not the source account.
        /// </summary>
        private class OtherAccountValidationRule : ValidationRule
        {
            private readonly ComboBoxEdit _sourceEdit;

            public OtherAccountValidationRule(ComboBoxEdit sourceEdit)
            {
                _sourceEdit = sourceEdit;
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                // Fails when nothing is chosen, since the value is then not a FinancialAccount,
                // and when the same object is picked in both combos.
                return value is FinancialAccount && !ReferenceEquals(value, _sourceEdit.EditValue);
            }
        }

        /// <summary>
        /// An amount above zero that the source account holds.
        /// </summary>
        private class WithinBalanceValidationRule : GreaterThanZeroValidationRule
        {
            private readonly ComboBoxEdit _sourceEdit;

            public WithinBalanceValidationRule(ComboBoxEdit sourceEdit)
            {
                _sourceEdit = sourceEdit;
            }

            public override bool Validate(Control control, object value)
            {
                // The inherited check runs first; the balance is compared only when it passes.
                if (!base.Validate(control, value))
                {
                    return false;
                }
                var source = _sourceEdit.EditValue as FinancialAccount;
                // With no source chosen, this part passes and the source combo's own rule reports
                // the error; otherwise the amount is compared against balanceOf(source) through
                // isLessThanOrEqualTo.
                return source == null || Convert.ToDouble(value).isLessThanOrEqualTo(balanceOf(source));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the OK button's DialogResult to OK and makes it the AcceptButton, so both Enter and
        /// a click close the dialog unless _okButton_Click resets the result; the amount starts at
        /// 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this._balanceLabel = new Label();
            this._fromAccountEdit = new ComboBoxEdit();
            this._toAccountEdit = new ComboBoxEdit();
            this._amountEdit = new TextEdit();
            this._remarkEdit = new MemoEdit();
            this._okButton = new SimpleButton();
            this._cancelButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._fromAccountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._toAccountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "转出账户";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "转入账户";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 89);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "转账金额";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 123);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "备注说明";
            // 
            // _fromAccountEdit
            // 
            this._fromAccountEdit.Location = new Point(74, 18);
            this._fromAccountEdit.Name = "_fromAccountEdit";
            this._fromAccountEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this._fromAccountEdit.Size = new Size(150, 20);
            this._fromAccountEdit.TabIndex = 1;
            // 
            // _balanceLabel
            // 
            this._balanceLabel.AutoSize = true;
            this._balanceLabel.ForeColor = Color.DimGray;
            this._balanceLabel.Location = new Point(232, 21);
            this._balanceLabel.Name = "_balanceLabel";
            this._balanceLabel.Size = new Size(0, 14);
            this._balanceLabel.TabIndex = 10;
            // 
            // _toAccountEdit
            // 
            this._toAccountEdit.Location = new Point(74, 52);
            this._toAccountEdit.Name = "_toAccountEdit";
            this._toAccountEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this._toAccountEdit.Size = new Size(150, 20);
            this._toAccountEdit.TabIndex = 3;
            // 
            // _amountEdit
            // 
            this._amountEdit.EditValue = 0;
            this._amountEdit.Location = new Point(74, 86);
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Size = new Size(150, 20);
            this._amountEdit.TabIndex = 5;
            // 
            // _remarkEdit
            // 
            this._remarkEdit.Location = new Point(74, 120);
            this._remarkEdit.Name = "_remarkEdit";
            this._remarkEdit.Size = new Size(270, 60);
            this._remarkEdit.TabIndex = 7;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = DialogResult.OK;
            this._okButton.Location = new Point(188, 194);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new Size(75, 23);
            this._okButton.TabIndex = 8;
            this._okButton.Text = "转账";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = DialogResult.Cancel;
            this._cancelButton.Location = new Point(269, 194);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new Size(75, 23);
            this._cancelButton.TabIndex = 9;
            this._cancelButton.Text = "取消";
            // 
            // SelectCashOutAccountBox
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new Size(358, 231);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._remarkEdit);
            this.Controls.Add(this._amountEdit);
            this.Controls.Add(this._toAccountEdit);
            this.Controls.Add(this._balanceLabel);
            this.Controls.Add(this._fromAccountEdit);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectCashOutAccountBox";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "店内转账";
            ((System.ComponentModel.ISupportInitialize)(this._fromAccountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._toAccountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._remarkEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
