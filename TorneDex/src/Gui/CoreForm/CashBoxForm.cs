/*
 * Modal dialog that creates or edits the name and cash amount of one CashBox, and it is reached
 * only through the static PerformCreate and PerformEdit. Each of these sets the edit state, which
 * picks the title, and fills the two editors through reset or load. It then shows the dialog and,
 * on OK, copies the editors back into the form's own _cashBox through prepareSave. The validation
 * rules on both editors run when OK is clicked and keep the dialog open on failure. Storing the
 * returned record is left to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalvaDor.Core;
using TorneDex.Database;
using DevExpress.XtraEditors;

namespace TorneDex.Gui.CoreForm
{
    public class CashBoxForm : XtraForm
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        private TextEdit _nameEdit;
        private TextEdit _amountEdit;
        private SimpleButton _okButton;
        private SimpleButton _cancelButton;

        /// <summary>
        /// The object handed back to callers. Only Id, Name and CashAmount are set on it, so an
        /// edit returns this new CashBox and not the instance that was loaded.
        /// </summary>
        private readonly CashBox _cashBox = new CashBox();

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
        /// Protected, so instances come only from PerformCreate and PerformEdit.
        /// </summary>
        protected CashBoxForm()
        {
            InitializeComponent();

            // The rules are attached before the OK handler below can call Validate.
            this.setupValidationRules();

            // The OK button's own DialogResult is applied before Click is raised, so resetting it
            // to None here is what keeps the dialog open when validation fails.
            this._okButton.Click += (sender, e) =>
            {
                if (!this._validationProvider.Validate())
                {
                    this.DialogResult = DialogResult.None;
                }
            };
        }

        /// <summary>
        /// Returns the new record on OK and null on cancel.
        /// </summary>
        public static CashBox PerformCreate()
        {
            var form = new CashBoxForm();
            // The state is set before the editors are filled, and the dialog is shown only after
            // both.
            form.switchEditState(EditState.Creating);
            form.reset();

            form.ShowDialog();
            // Cancel, Escape and closing the window all give a result other than OK, and so return
            // null.
            if (form.DialogResult == DialogResult.OK)
            {
                // Runs after the dialog has closed; the form object still holds the editors and
                // their values.
                form.prepareSave();
                return form._cashBox;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Returns null both when no cash box is found and when the dialog is cancelled.
        /// </summary>
        public static CashBox PerformEdit(string cashBoxId)
        {
            // Loaded before any form is built, so a missing id costs no dialog.
            var cashBox = DbManager.Database.LoadCashBox(cashBoxId);
            if (cashBox == null)
            {
                return null;
            }

            // The form copies only the Id from the loaded record and puts name and amount into the
            // editors.
            var form = new CashBoxForm();
            form.switchEditState(EditState.Editing);
            form.load(cashBox);

            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK)
            {
                form.prepareSave();
                return form._cashBox;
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(CashBoxForm));
            this.label1 = new Label();
            this.label2 = new Label();
            this._nameEdit = new TextEdit();
            this._amountEdit = new TextEdit();
            this._okButton = new SimpleButton();
            this._cancelButton = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).BeginInit();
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
            this.label1.Text = "钱箱名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(55, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "钱箱现金";
            // 
            // _nameEdit
            // 
            this._nameEdit.Location = new Point(74, 18);
            this._nameEdit.Name = "_nameEdit";
            this._nameEdit.Size = new Size(240, 20);
            this._nameEdit.TabIndex = 8;
            // 
            // _amountEdit
            // 
            this._amountEdit.Location = new Point(74, 52);
            this._amountEdit.Name = "_amountEdit";
            this._amountEdit.Size = new Size(240, 20);
            this._amountEdit.TabIndex = 9;
            // 
            // _okButton
            // 
            this._okButton.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this._okButton.Appearance.Options.UseFont = true;
            this._okButton.DialogResult = DialogResult.OK;
            this._okButton.Location = new Point(156, 88);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new Size(75, 23);
            this._okButton.TabIndex = 10;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = DialogResult.Cancel;
            this._cancelButton.Location = new Point(239, 88);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new Size(75, 23);
            this._cancelButton.TabIndex = 11;
            this._cancelButton.Text = "取消";
            // 
            // CashBoxForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new Size(328, 125);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._amountEdit);
            this.Controls.Add(this._nameEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CashBoxForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "钱箱信息";
            ((System.ComponentModel.ISupportInitialize)(this._nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._amountEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void setupValidationRules()
        {
            var notNullOrEmptyValidationRule = new NotNullOrEmptyValidationRule();
            notNullOrEmptyValidationRule.ErrorText = "“钱箱名称”必须填写";
            this._validationProvider.SetValidationRule(this._nameEdit, notNullOrEmptyValidationRule);

            // The amount editor is held to the rule named here, with the error text shown below.
            var validationRule = new EqualOrGreaterThanZeroValidationRule();
            validationRule.ErrorText = "“钱箱现金”必须为浮点数且不小于零";
            this._validationProvider.SetValidationRule(this._amountEdit, validationRule);
        }

        /// <summary>
        /// With None, the title set in InitializeComponent stays.
        /// </summary>
        private void switchEditState(EditState state)
        {
            this._editState = state;

            if (state == EditState.Creating)
            {
                this.Text = "创建钱箱账户信息";
            }
            else if (state == EditState.Editing)
            {
                this.Text = "编辑钱箱账户信息";
            }
        }

        /// <summary>
        /// New cash boxes start with a blank name and an amount of 0.
        /// </summary>
        private void reset()
        {
            this._cashBox.Id = "";
            this._nameEdit.EditValue = "";
            // The amount starts as the number 0, and prepareSave later reads it back from the
            // editor text.
            this._amountEdit.EditValue = 0;
        }

        private void load(CashBox cashBox)
        {
            // Name and amount come back from the editors in prepareSave; the caller gets _cashBox.
            this._cashBox.Id = cashBox.Id;
            this._nameEdit.EditValue = cashBox.Name;
            this._amountEdit.EditValue = cashBox.CashAmount;
        }

        private void prepareSave()
        {
            // The name is trimmed, so surrounding spaces are never stored.
            this._cashBox.Name = this._nameEdit.Text.Trim();
            // Reads Text, not EditValue, and parses it with the current culture. Validation has
            // already passed by the time this runs on OK.
            this._cashBox.CashAmount = Convert.ToDouble(this._amountEdit.Text);
        }
        #endregion
    }
}
