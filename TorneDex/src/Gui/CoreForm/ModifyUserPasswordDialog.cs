/*
 * Changes an employee's login password. Execute loads the employee, attaches it to a new dialog
 * and returns it only after the OK handler has validated the three password fields and save has
 * stored the new password in a transaction. The validation rules read _employee and the
 * new-password editor when they run, so _employee must be set before the user can press OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using GalvaDor.Core;
using log4net;
using TorneDex.Database;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 修改登录密码：先核对原密码，新密码输入两次
    /// </summary>
    public partial class ModifyUserPasswordDialog : XtraForm
    {
        private static readonly ILog __log = LogManager.GetLogger(typeof(ModifyUserPasswordDialog));

        private readonly EvmeZa _db = DbManager.Database;

        private Employee _employee;

        /// <summary>
        /// Protected, so instances come from Execute, which assigns _employee right after
        /// construction and before ShowDialog.
        /// </summary>
        protected ModifyUserPasswordDialog()
        {
            InitializeComponent();

            // The old-password rule queries the database with the employee's Nickname on every
            // validation; the confirm rule compares against whatever the new-password editor holds
            // at that moment.
            this._validationProvider.SetValidationRule(this._oldPasswordEdit,
                new PasswordValidationRule(value => this._db.CheckUserPassword(this._employee.Nickname, value), "原密码不正确"));
            this._validationProvider.SetValidationRule(this._newPasswordEdit,
                new PasswordValidationRule(value => value.Length > 0, "新密码不能为空"));
            this._validationProvider.SetValidationRule(this._confirmPasswordEdit,
                new PasswordValidationRule(value => value == this._newPasswordEdit.Text, "两次输入的新密码不一致"));

            // Resetting DialogResult to None keeps the dialog open when the input is refused or
            // the save fails.
            this._okButton.Click += (sender, e) =>
            {
                // The OR short-circuits, so save runs only when all three rules pass.
                if (!this._validationProvider.Validate() || !this.save())
                {
                    this.DialogResult = DialogResult.None;
                }
            };
        }

        /// <summary>
        /// Returns the employee with the new password saved, or null when the employee is not
        /// found or the dialog is cancelled.
        /// </summary>
        public static Employee Execute(string employeeId)
        {
            var employee = DbManager.Database.LoadEmployee(employeeId);
            if (employee == null)
            {
                return null;
            }

            using (var dialog = new ModifyUserPasswordDialog())
            {
                dialog._employee = employee;
                dialog._userEdit.EditValue = string.Format("{0}（{1}）", employee.Nickname, employee.Name);
                // The returned Employee is the same object whose Password save replaced; null
                // means the dialog was cancelled or closed.
                return dialog.ShowDialog() == DialogResult.OK ? dialog._employee : null;
            }
        }

        private bool save()
        {
            // The previous value is kept so a failed save can restore it, leaving the caller's
            // employee object as it was.
            string oldPassword = this._employee.Password;
            // The new password is stored exactly as typed, without trimming; only emptiness was
            // checked.
            this._employee.Password = this._newPasswordEdit.Text;

            this._db.BeginTransaction(this._employee);
            try
            {
                this._db.SaveEmployee(this._employee);
                this._db.Commit();
                return true;
            }
            catch (Exception ex)
            {
                this._db.Rollback();
                this._employee.Password = oldPassword;
                __log.Error("修改密码失败", ex);
                UiUtil.mbError(this, ex.Message, "修改密码失败");
                return false;
            }
        }

        private class PasswordValidationRule : ValidationRule
        {
            private readonly Func<string, bool> _check;

            public PasswordValidationRule(Func<string, bool> check, string errorText)
            {
                _check = check;
                ErrorText = errorText;
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                // A null editor value becomes an empty string, so the checks never receive null.
                return _check(Convert.ToString(value) ?? "");
            }
        }
    }
}
