/*
 * Confirms administrator rights for the current user. TrustAdmin first checks the stored login
 * name and password. If that check fails, it shows this form as a modal dialog and checks the
 * typed password against the database. An exception from that check appears in an error box and
 * counts as a denial.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Core;

namespace TorneDex.Gui.CoreForm
{
    public class TrustAdminForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private Label _passwordLabel;
        private DevExpress.XtraEditors.TextEdit _passwordEdit;
        private DevExpress.XtraEditors.SimpleButton _okButton;
        private DevExpress.XtraEditors.SimpleButton _cancelButton;

        /// <summary>
        /// Taken from DbManager when the form is constructed, and shared by both checks.
        /// </summary>
        readonly EvmeZa _db = TorneDex.Database.DbManager.Database;

        public TrustAdminForm()
        {
            InitializeComponent();
        }

        public bool TrustAdmin()
        {
            if (this._db.IsAdmin(LoginInfo.Instance.LoginName, LoginInfo.Instance.Password))
            {
                return true;
            }
            else
            {
                this.ShowDialog();
                // The && short-circuits, so the password is checked only after OK. Cancel or
                // closing the dialog returns false.
                return DialogResult == DialogResult.OK && this.checkAdmin();
            }
        }

        private bool checkAdmin()
        {
            try
            {
                return this._db.CheckAdminPassword(this._passwordEdit.Text);
            }
            catch (Exception ex)
            {
                UiUtil.mbError(this, ex.Message, "错误");
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrustAdminForm));
            this._passwordLabel = new Label();
            this._passwordEdit = new DevExpress.XtraEditors.TextEdit();
            this._okButton = new DevExpress.XtraEditors.SimpleButton();
            this._cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)(this._passwordEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // _passwordLabel
            // 
            this._passwordLabel.AutoSize = true;
            this._passwordLabel.Font = new Font("SimSun", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this._passwordLabel.Location = new Point(17, 30);
            this._passwordLabel.Name = "_passwordLabel";
            this._passwordLabel.Size = new Size(77, 12);
            this._passwordLabel.TabIndex = 2;
            this._passwordLabel.Text = "管理员密码:";
            // 
            // _passwordEdit
            // 
            this._passwordEdit.Location = new Point(105, 27);
            this._passwordEdit.Name = "_passwordEdit";
            this._passwordEdit.Properties.NullValuePrompt = "输入管理员密码";
            this._passwordEdit.Properties.NullValuePromptShowForEmptyValue = true;
            this._passwordEdit.Properties.UseSystemPasswordChar = true;
            this._passwordEdit.Size = new Size(197, 20);
            this._passwordEdit.TabIndex = 3;
            // 
            // _okButton
            // 
            this._okButton.DialogResult = DialogResult.OK;
            this._okButton.Location = new Point(122, 68);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new Size(87, 23);
            this._okButton.TabIndex = 4;
            this._okButton.Text = "确定";
            // 
            // _cancelButton
            // 
            this._cancelButton.DialogResult = DialogResult.Cancel;
            this._cancelButton.Location = new Point(215, 68);
            this._cancelButton.Name = "_cancelButton";
            this._cancelButton.Size = new Size(87, 23);
            this._cancelButton.TabIndex = 5;
            this._cancelButton.Text = "取消";
            // 
            // TrustAdminForm
            // 
            this.AcceptButton = this._okButton;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this._cancelButton;
            this.ClientSize = new Size(319, 107);
            this.Controls.Add(this._cancelButton);
            this.Controls.Add(this._okButton);
            this.Controls.Add(this._passwordEdit);
            this.Controls.Add(this._passwordLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrustAdminForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "确认管理员权限";
            ((ISupportInitialize)(this._passwordEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
