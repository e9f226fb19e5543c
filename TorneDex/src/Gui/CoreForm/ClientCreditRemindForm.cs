/*
 * Lets the user edit one client's credit limit and settlement reminders, which fall either on a
 * fixed day each month or on listed dates. EditClientRemind reloads the client and calls load,
 * which fills the editors and binds a copied reminder list, _reminds, to the grid. On OK, the
 * pending grid edit is committed, then RemindsValidationRule checks _reminds, then save writes
 * every editor back to the client inside a database transaction. If validation or saving fails,
 * the dialog stays open. The rule reads the form's own _reminds and RemindType, not the grid's
 * value.
 */
using System;
using System.Linq;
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
    /// 客户的记账提醒：记账上限，以及每月固定日期或指定日期的结算提醒
    /// </summary>
    public partial class ClientCreditRemindForm : XtraForm
    {
        private static readonly ILog __log = LogManager.GetLogger(typeof(ClientCreditRemindForm));

        /// <summary>
        /// Days per month a reminder may fall on; February stops at 28, so the date exists in
        /// every year (CreditTimeRemindCollection.SettlementLimit builds it in the current or the
        /// next year).
        /// </summary>
        private static readonly int[] __daysInMonth = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        private readonly EvmeZa _db = DbManager.Database;

        /// <summary>
        /// Set by EditClientRemind before load runs; load and save both dereference it without a
        /// null check.
        /// </summary>
        private Client _client;

        /// <summary>
        /// Starts empty and is replaced by load with copies; the grid, the add and remove buttons
        /// and the validation rule all share this instance.
        /// </summary>
        private CreditTimeRemindCollection _reminds = new CreditTimeRemindCollection();

        public ClientCreditRemindForm()
        {
            InitializeComponent();

            // The rule ignores the grid's value and validates _reminds through the form.
            this._validationProvider.SetValidationRule(this._remindGrid, new RemindsValidationRule(this));

            // Also fires when load sets SelectedIndex, so the enabled editors follow the stored
            // type.
            this._remindTypeEdit.EditValueChanged += (sender, e) => this.invalidateStates();
            this._addRemindButton.Click += this._addRemindButton_Click;
            this._removeRemindButton.Click += this._removeRemindButton_Click;
            // Resetting DialogResult to None keeps the dialog open when the input is refused or
            // the save fails.
            this._okButton.Click += (sender, e) =>
            {
                // Pushes a cell still being edited into _reminds before the rule and save read it.
                this._remindGridView.CloseEditor();
                if (!this._validationProvider.Validate() || !this.save())
                {
                    this.DialogResult = DialogResult.None;
                }
            };
        }

        /// <summary>
        /// Edits the reminder of the client as now stored (the given instance may be older) and
        /// saves it with the client. Returns true when saved. The form is disposed afterwards.
        /// </summary>
        public bool EditClientRemind(Client client)
        {
            try
            {
                this._client = this._db.LoadClient(client.Id);
                if (this._client == null)
                {
                    return false;
                }
                this.load();
                return this.ShowDialog() == DialogResult.OK;
            }
            finally
            {
                // Runs even when the client is no longer found, so an instance serves a single
                // call.
                this.Dispose();
            }
        }

        private CreditRemindType RemindType
        {
            // Every value other than day's maps to month, so the two modes are the only outcomes.
            get { return Convert.ToInt32(this._remindTypeEdit.EditValue) == (int)CreditRemindType.day ? CreditRemindType.day : CreditRemindType.month; }
        }

        private void load()
        {
            this.Text = string.Format("记账提醒 - {0}", this._client.Name);
            this._clientEdit.EditValue = this._client.Name;
            this._creditLimitEdit.EditValue = Convert.ToDecimal(this._client.CreditLimit);
            // The items hold the CreditRemindType values in order (month, day).
            this._remindTypeEdit.SelectedIndex = (int)this._client.CreditRemindType;
            // Keeps the editor within 1..27, e.g. a stored 0 shows as 1 and 31 as 27.
            this._mastDayLimitEdit.EditValue = Convert.ToDecimal(Math.Min(27, Math.Max(1, this._client.MastDayLimit)));

            // The grid edits copies, so the client is only changed when OK saves it.
            this._reminds = new CreditTimeRemindCollection(this._client.RemindCollection
                .Select(remind => new CreditTimeRemind { Month = remind.Month, Day = remind.Day })
                .ToList());
            this._remindGrid.DataSource = this._reminds;
            this.invalidateStates();
        }

        private void invalidateStates()
        {
            bool byDays = this.RemindType == CreditRemindType.day;
            this._mastDayLimitEdit.Enabled = !byDays;
            // Day mode edits the date list and month mode the single day; save writes both
            // regardless of the mode chosen.
            this._remindGrid.Enabled = byDays;
            this._addRemindButton.Enabled = byDays;
            this._removeRemindButton.Enabled = byDays;
        }

        private void _addRemindButton_Click(object sender, EventArgs e)
        {
            // Commits the current cell first so the edit is not lost when the data is refreshed.
            this._remindGridView.CloseEditor();
            var today = LoginInfo.Instance.SystemDateTime;
            // The day is capped at 28 so the default always passes validation, e.g. 31 March gives
            // month 3, day 28.
            var remind = new CreditTimeRemind { Month = today.Month, Day = Math.Min(today.Day, 28) };
            this._reminds.Add(remind);
            this._remindGridView.RefreshData();
            // Focus is set after RefreshData so that FindRow sees the new row.
            this._remindGridView.FocusedRowHandle = this._remindGridView.FindRow(remind);
        }

        private void _removeRemindButton_Click(object sender, EventArgs e)
        {
            var remind = this._remindGridView.GetFocusedRow() as CreditTimeRemind;
            // With no focused row, nothing is removed.
            if (remind != null)
            {
                this._remindGridView.CloseEditor();
                this._reminds.Remove(remind);
                this._remindGridView.RefreshData();
            }
        }

        private bool save()
        {
            this._client.CreditLimit = Convert.ToDouble(this._creditLimitEdit.Value);
            this._client.CreditRemindType = this.RemindType;
            this._client.MastDayLimit = Convert.ToInt32(this._mastDayLimitEdit.Value);
            // Sorted by month, then day, e.g. (12,1) and (3,15) are stored as (3,15) then (12,1).
            this._client.RemindCollection = new CreditTimeRemindCollection(this._reminds
                .OrderBy(remind => remind.Month).ThenBy(remind => remind.Day)
                .ToList());

            // Any exception from SaveClient or Commit rolls back, shows the message and returns
            // false, which keeps the dialog open.
            this._db.BeginTransaction(this._client);
            try
            {
                this._db.SaveClient(this._client);
                this._db.Commit();
                return true;
            }
            catch (Exception ex)
            {
                this._db.Rollback();
                __log.Error("保存记账提醒失败", ex);
                UiUtil.mbError(this, ex.Message, "保存记账提醒失败");
                return false;
            }
        }

        /// <summary>
        /// Reminding by dates needs at least one date, each a real month and day, none twice.
        /// </summary>
        private class RemindsValidationRule : ValidationRule
        {
            private readonly ClientCreditRemindForm _form;

            public RemindsValidationRule(ClientCreditRemindForm form)
            {
                _form = form;
                // Critical makes the provider's Validate fail, so OK is refused.
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                // Month mode stores no dates to check.
                if (_form.RemindType != CreditRemindType.day)
                {
                    return true;
                }
                var reminds = _form._reminds;
                if (reminds.Count == 0)
                {
                    ErrorText = "请添加至少一个提醒日期";
                    return false;
                }
                var invalid = reminds.FirstOrDefault(remind => remind.Month < 1 || remind.Month > 12
                    || remind.Day < 1 || remind.Day > __daysInMonth[remind.Month - 1]);
                if (invalid != null)
                {
                    ErrorText = string.Format("没有 {0} 月 {1} 日（2 月最多 28 日）", invalid.Month, invalid.Day);
                    return false;
                }
                // Day is at most 31 here, so month * 100 + day is unique per date, e.g. 3/5 gives
                // 305.
                if (reminds.GroupBy(remind => remind.Month * 100 + remind.Day).Any(group => group.Count() > 1))
                {
                    ErrorText = "提醒日期重复";
                    return false;
                }
                return true;
            }
        }
    }
}
