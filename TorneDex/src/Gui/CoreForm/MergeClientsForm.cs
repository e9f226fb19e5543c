/*
 * Runs a modal dialog in which the user picks a client to keep and a client to merge into it, then
 * merges the two in one database transaction. Execute builds the form, fills both combo boxes from
 * one client list sorted by name, and shows it. The OK handler then runs validation, a yes/no
 * confirmation and the merge, in that order, and each step runs only if the one before succeeded.
 * The validation rules read the chosen clients through MainClient and AttachClient, and merge
 * passes their Ids to the database object.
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
    /// 合并客户：并入的客户的单据归入保留的客户，并入的客户随后删除
    /// </summary>
    public partial class MergeClientsForm : XtraForm
    {
        private static readonly ILog __log = LogManager.GetLogger(typeof(MergeClientsForm));

        private readonly EvmeZa _db = DbManager.Database;

        /// <summary>
        /// Protected, so the dialog is opened through Execute, which also loads the client lists.
        /// </summary>
        protected MergeClientsForm()
        {
            InitializeComponent();

            this._validationProvider.SetValidationRule(this._mainClientEdit,
                new ChoiceValidationRule(client => client != null, "请选择保留的客户"));
            this._validationProvider.SetValidationRule(this._attachClientEdit,
                new ChoiceValidationRule(this.checkAttachClient, "请选择并入的客户"));

            // Resetting DialogResult to None keeps the dialog open when the choice is refused,
            // not confirmed, or the merge fails.
            this._okButton.Click += (sender, e) =>
            {
                // Validation comes first because confirm and merge read Name and Id of both
                // clients and would fail on an empty choice.
                if (!this._validationProvider.Validate() || !this.confirm() || !this.merge())
                {
                    this.DialogResult = DialogResult.None;
                }
            };
        }

        /// <summary>
        /// Returns true when two clients were merged.
        /// </summary>
        public static bool Execute()
        {
            using (var form = new MergeClientsForm())
            {
                // Both combos get the same list, so either side can be chosen from the full
                // name-ordered set.
                var clients = form._db.LoadClients(null, null).OrderBy(client => client.Name).ToList();
                form._mainClientEdit.fillCombo(clients);
                form._attachClientEdit.fillCombo(clients);
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private Client MainClient
        {
            get { return this._mainClientEdit.EditValue as Client; }
        }

        private Client AttachClient
        {
            get { return this._attachClientEdit.EditValue as Client; }
        }

        /// <summary>
        /// The client merged away is deleted, so it is neither the kept client nor the default
        /// client "0".
        /// </summary>
        private bool checkAttachClient(Client client)
        {
            // One rule object covers three failures: its ErrorText is rewritten before each false
            // result, so the provider shows the reason that applied.
            var rule = (ChoiceValidationRule)this._validationProvider.GetValidationRule(this._attachClientEdit);
            if (client == null)
            {
                rule.ErrorText = "请选择并入的客户";
                return false;
            }
            // A missing kept client is left to its own rule. Here, for example, kept Id 5 and
            // merged Id 5 are refused.
            if (this.MainClient != null && client.Id == this.MainClient.Id)
            {
                rule.ErrorText = "不能把客户并入它自己";
                return false;
            }
            if (client.IsDefaultClient)
            {
                rule.ErrorText = "默认散户不能并入其他客户";
                return false;
            }
            return true;
        }

        private bool confirm()
        {
            var message = string.Format("确实要把客户“{0}”并入“{1}”？\n\n“{0}”的单据都将归入“{1}”，“{0}”随后删除，合并不能撤销。",
                this.AttachClient.Name, this.MainClient.Name);
            return UiUtil.mbYesNo(this, message, "合并客户");
        }

        private bool merge()
        {
            // If MergeClients or Commit throws, the catch rolls back, logs and shows the error,
            // and false keeps the dialog open for another try.
            this._db.BeginTransaction(null);
            try
            {
                this._db.MergeClients(this.MainClient.Id, this.AttachClient.Id);
                this._db.Commit();
                return true;
            }
            catch (Exception ex)
            {
                this._db.Rollback();
                __log.Error("合并客户失败", ex);
                UiUtil.mbError(this, ex.Message, "合并客户失败");
                return false;
            }
        }

        private class ChoiceValidationRule : ValidationRule
        {
            private readonly Func<Client, bool> _check;

            public ChoiceValidationRule(Func<Client, bool> check, string errorText)
            {
                _check = check;
                ErrorText = errorText;
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                // A value that is not a Client reaches the check as null and so fails.
                return _check(value as Client);
            }
        }
    }
}
