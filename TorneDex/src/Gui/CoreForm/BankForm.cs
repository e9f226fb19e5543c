/*
 * Collects a bank account's name, number and amount in a modal dialog and returns them as a Bank.
 * Callers use the static PerformCreate or PerformEdit, which build the form, set the title through
 * switchEditState, fill the editors with reset or load, show the dialog, and on OK copy the editor
 * text into the private _bank via prepareSave. The validation provider checks the three editors
 * when OK is clicked and keeps the dialog open if a rule fails. Both entry points return null when
 * the dialog ends without OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalvaDor.Core;
using TorneDex.Database;
using GalvaDor.Database;
using GalvaDor.Util;
using DevExpress.XtraEditors;

namespace TorneDex.Gui.CoreForm
{
    public class BankForm : XtraForm
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private Label label3;
        private TextEdit _nameEdit;
        private TextEdit _numberEdit;
        private TextEdit _amountEdit;
        private SimpleButton _okButton;
        private SimpleButton _cancelButton;

        /// <summary>
        /// Result object owned by the form; before the dialog only its Id is set, and Name, Number
        /// and Amount are written by prepareSave after OK.
        /// </summary>
        private readonly Bank _bank = new Bank();

        /// <summary>
        /// Holds one rule per editor; setupValidationRules must run after InitializeComponent,
        /// because the editor fields are null until then.
        /// </summary>
        private readonly DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider _validationProvider =
            new AutoTooltipValidationProvider();

        private enum EditState
        {
            None,

            Creating,

            Editing,
        }

        private EditState _editState = EditState.None;
        #endregion

        #region Interface

        /// <summary>
        /// Protected so that forms come only from the static entry points, which give the form a
        /// state and initial values before showing it.
        /// </summary>
        protected BankForm()
        {
            InitializeComponent();

            this.setupValidationRules();

            // The OK button already sets DialogResult to OK; resetting it to None when validation
            // fails keeps the modal dialog open so the user can correct the fields.
            this._okButton.Click += (sender, e) =>
            {
                if (!this._validationProvider.Validate())
                {
                    this.DialogResult = DialogResult.None;
                }
            };
        }

        public static Bank PerformCreate()
        {
            var form = new BankForm();
            form.switchEditState(EditState.Creating);
            form.reset();

            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                // Runs only after the dialog closed with OK, which the click handler allows only
                // when every rule passed.
                form.prepareSave();
                return form._bank;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Returns null both when the database has no bank for bankId and when the user cancels, so
        /// a caller cannot tell the two cases apart from the result.
        /// </summary>
        public static Bank PerformEdit(string bankId)
        {
            var bank = DbManager.Database.LoadBank(bankId);
            if (bank == null)
            {
                return null;
            }

            var form = new BankForm();
            form.switchEditState(EditState.Editing);
            // The returned Bank is the form's own instance carrying the loaded Id, not the object
            // from LoadBank; only Id, Name, Number and Amount are carried over.
            form.load(bank);

            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                form.prepareSave();
                return form._bank;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region Implementation
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(BankForm));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this._nameEdit = new TextEdit();
            this._numberEdit = new TextEdit();
            this._amountEdit = new TextEdit();
            this._okButton = new SimpleButton();
            this._cancelButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._numberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "银行名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "银行帐号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 91);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "帐号现金";
            // 
            // _nameEdit
            // 
            this._nameEdit.Location = new Point(74, 18);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new Size(240, 20);
            this._nameEdit.TabIndex = 8;
            // 
            // _numberEdit
            // 
            this._numberEdit.Location = new Point(74, 52);
            this._numberEdit.Name = "_numberEdit";
            this._numberEdit.Size = new Size(240, 20);
            this._numberEdit.TabIndex = 9;
            // 
            // _amountEdit
            // 
            this._amountEdit.Location = new Point(74, 88);
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Size = new Size(240, 20);
            this._amountEdit.TabIndex = 10;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = DialogResult.OK;
            this._okButton.Location = new Point(156, 124);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new Size(75, 23);
            this._okButton.TabIndex = 11;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = DialogResult.Cancel;
            this._cancelButton.Location = new Point(239, 124);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new Size(75, 23);
            this._cancelButton.TabIndex = 12;
            this._cancelButton.Text = "取消";
            // 
            // BankForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new Size(328, 161);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._amountEdit);
            this.Controls.Add(this._numberEdit);
            this.Controls.Add(this._nameEdit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BankForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "银行信息";
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._numberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void setupValidationRules()
        {
            var notNullOrEmptyValidationRule = new NotNullOrEmptyValidationRule();
            notNullOrEmptyValidationRule.ErrorText = "“银行名称”必须填写";
            this._validationProvider.SetValidationRule(this._nameEdit, notNullOrEmptyValidationRule);

            notNullOrEmptyValidationRule = new NotNullOrEmptyValidationRule();
            notNullOrEmptyValidationRule.ErrorText = "“银行帐号”必须填写";
            this._validationProvider.SetValidationRule(this._numberEdit, notNullOrEmptyValidationRule);

            var validationRule = new EqualOrGreaterThanZeroValidationRule();
            validationRule.ErrorText = "“帐号现金”必须为浮点数且大于零";
            this._validationProvider.SetValidationRule(this._amountEdit, validationRule);
        }

        /// <summary>
        /// Only records the state and sets the window title; None leaves the designer title in
        /// place.
        /// </summary>
        private void switchEditState(EditState state)
        {
            this._editState = state;

            bool isCreating = state == EditState.Creating;
            bool isEditing = state == EditState.Editing;

            if (isCreating)
            {
                this.Text = "创建银行账户信息";
            }
            else if (isEditing)
            {
                this.Text = "编辑银行账户信息";
            }

        }

        private void reset()
        {
            this._bank.Id = "";
            this._nameEdit.EditValue = "";
            this._numberEdit.EditValue = "";
            this._amountEdit.EditValue = 0;
        }

        private void load(Bank bank)
        {
            this._bank.Id = bank.Id;
            this._nameEdit.EditValue = bank.Name;
            this._numberEdit.EditValue = bank.Number;
            this._amountEdit.EditValue = bank.Amount;
        }

        private void prepareSave()
        {
            this._bank.Name = this._nameEdit.Text;
            this._bank.Number = this._numberEdit.Text;
            this._bank.Amount = Convert.ToDouble(this._amountEdit.Text);
        }
        #endregion
    }
}
