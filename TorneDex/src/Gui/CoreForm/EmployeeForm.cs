/*
 * Runs a modal dialog that creates or edits one employee record. PerformCreate or PerformEdit
 * builds the form, and load copies the employee into the editors and keeps it in _employee while
 * ShowDialog waits. Pressing OK first runs the validation provider, where NicknameValidationRule
 * queries the database for a clashing login name. Then save copies the editors back into that same
 * Employee object through prepareSave and writes it inside a transaction. Only an OK result hands
 * the object back to the caller; a refusal or a failed save keeps the dialog open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using log4net;
using TorneDex.Database;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 员工信息：新建或编辑员工（登录用户名、密码、锁定、离职等）
    /// </summary>
    public partial class EmployeeForm : XtraForm
    {
        #region Fields

        private static readonly ILog __log = LogManager.GetLogger(typeof(EmployeeForm));

        /// <summary>
        /// Read from DbManager once per form; the duplicate-name lookup and the save both go
        /// through this instance.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;

        /// <summary>
        /// Set by load before the dialog shows. prepareSave writes into this same object, so a
        /// failed save still leaves the edited values in it.
        /// </summary>
        private Employee _employee;
        #endregion

        #region Interface

        /// <summary>
        /// Protected, so instances come only from PerformCreate and PerformEdit.
        /// </summary>
        protected EmployeeForm()
        {
            InitializeComponent();

            // The nickname rule keeps a reference to this form because isNicknameTaken needs
            // _employee.Id to ignore the employee's own record; the name rule only needs a
            // non-empty value.
            this._validationProvider.SetValidationRule(this._nicknameEdit, new NicknameValidationRule(this));
            var rule = new NotNullOrEmptyValidationRule();
            rule.ErrorText = "“姓名”必须填写";
            this._validationProvider.SetValidationRule(this._nameEdit, rule);

            // Resetting DialogResult to None keeps the dialog open when the input is refused or
            // the save fails.
            this._okButton.Click += (sender, e) =>
            {
                // The || short-circuits, so save runs only when every rule passes and refused
                // input never reaches the database.
                if (!this._validationProvider.Validate() || !this.save())
                {
                    this.DialogResult = DialogResult.None;
                }
            };
        }

        /// <summary>
        /// The employee is saved when OK is pressed. Returns it, or null on cancel.
        /// </summary>
        public static Employee PerformCreate()
        {
            using (var form = new EmployeeForm())
            {
                form.Text = "新建员工";
                // A new employee starts with the first gender item preselected; its Id is whatever
                // Employee defaults to, and isNicknameTaken compares other rows against it.
                form.load(new Employee { Gender = "男" });
                return form.ShowDialog() == DialogResult.OK ? form._employee : null;
            }
        }

        /// <summary>
        /// Returns the saved employee, or null when it is not found or the dialog is cancelled.
        /// </summary>
        public static Employee PerformEdit(string employeeId)
        {
            // A missing record returns null before any form is built, the same result the caller
            // gets on cancel.
            var employee = DbManager.Database.LoadEmployee(employeeId);
            if (employee == null)
            {
                return null;
            }

            using (var form = new EmployeeForm())
            {
                form.Text = "编辑员工";
                form.load(employee);
                return form.ShowDialog() == DialogResult.OK ? form._employee : null;
            }
        }
        #endregion

        #region Implementation

        /// <summary>
        /// The administrator (employee "0") can be neither locked nor dismissed.
        /// </summary>
        private void load(Employee employee)
        {
            this._employee = employee;

            this._nicknameEdit.EditValue = employee.Nickname;
            this._passwordEdit.EditValue = employee.Password;
            this._nameEdit.EditValue = employee.Name;
            this._genderEdit.EditValue = employee.Gender;
            this._phoneEdit.EditValue = employee.Phone;
            this._positionEdit.EditValue = employee.Position;
            this._addressEdit.EditValue = employee.Address;
            this._isLockedEdit.Checked = employee.IsLocked;
            this._isDimissedEdit.Checked = employee.IsDimissed;

            // Only the checkboxes are disabled; they still show the stored values, and prepareSave
            // writes those states back unchanged.
            bool isAdmin = employee.Id == "0";
            this._isLockedEdit.Enabled = !isAdmin;
            this._isDimissedEdit.Enabled = !isAdmin;
        }

        private void prepareSave()
        {
            // Text fields are trimmed, but the password is kept exactly as typed, so leading or
            // trailing spaces stay part of it.
            this._employee.Nickname = this._nicknameEdit.Text.Trim();
            this._employee.Password = this._passwordEdit.Text;
            this._employee.Name = this._nameEdit.Text.Trim();
            this._employee.Gender = this._genderEdit.Text;
            this._employee.Phone = this._phoneEdit.Text.Trim();
            this._employee.Position = this._positionEdit.Text.Trim();
            this._employee.Address = this._addressEdit.Text.Trim();
            this._employee.IsLocked = this._isLockedEdit.Checked;
            this._employee.IsDimissed = this._isDimissedEdit.Checked;
        }

        private bool save()
        {
            this.prepareSave();

            // An exception from SaveEmployee or Commit rolls back, is logged, is shown to the
            // user, and returns false, which keeps the dialog open.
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
                __log.Error("保存员工失败", ex);
                UiUtil.mbError(this, ex.Message, "保存员工失败");
                return false;
            }
        }

        /// <summary>
        /// Whether another employee logs in with this name already.
        /// </summary>
        private bool isNicknameTaken(string nickname)
        {
            var filter = new BinaryOperator(new QueryColumnOperand("nickname"), new ConstantValue(nickname), BinaryOperatorType.Equal);
            // Only a match with a different Id counts as taken, so re-saving an unchanged name
            // passes: editing employee "5" named "li" finds just row 5 and returns false.
            return this._db.LoadEmployees(filter).Any(employee => employee.Id != this._employee.Id);
        }

        /// <summary>
        /// The login name is required and must be unique, since the login looks the employee up
        /// by it.
        /// </summary>
        private class NicknameValidationRule : ValidationRule
        {
            private readonly EmployeeForm _form;

            public NicknameValidationRule(EmployeeForm form)
            {
                _form = form;
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                // Trimmed the same way prepareSave trims the stored value, so " li " is checked as
                // "li"; a null value becomes empty and fails below.
                string nickname = (Convert.ToString(value) ?? "").Trim();
                if (nickname.Length == 0)
                {
                    // ErrorText is set on each failure because this one rule instance reports two
                    // different messages.
                    ErrorText = "“登录用户名”必须填写";
                    return false;
                }
                if (_form.isNicknameTaken(nickname))
                {
                    ErrorText = string.Format("登录用户名“{0}”已被其他员工使用", nickname);
                    return false;
                }
                return true;
            }
        }
        #endregion
    }
}
