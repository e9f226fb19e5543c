using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDor.Core;
using log4net;
using TorneDex.Database;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 客户信息：新建或编辑客户及其联系人
    /// </summary>
    public partial class ClientForm : XtraForm
    {
        #region Fields

        private static readonly ILog __log = LogManager.GetLogger(typeof(ClientForm));

        private readonly EvmeZa _db = DbManager.Database;

        private Client _client;

        /// <summary>
        /// The stored name of the client being edited; null while creating.
        /// </summary>
        private string _originalName;

        private ClientCategoryCollection _categories = new ClientCategoryCollection();
        #endregion

        #region Interface

        /// <summary>
        /// Protected, so instances come only from PerformCreate and PerformEdit.
        /// </summary>
        protected ClientForm()
        {
            InitializeComponent();

            this._typeEdit.Properties.Items.AddRange(Enum.GetValues(typeof(ClientType)).Cast<object>().ToArray());
            this.setupValidationRules();

            this._addContactButton.Click += this._addContactButton_Click;
            this._removeContactButton.Click += this._removeContactButton_Click;
            this._contactGridView.CellValueChanged += (sender, e) => this.refreshDefaultContactItems();
            // The OK button's own DialogResult is applied before Click is raised; resetting it to
            // None keeps the dialog open when the input is refused or the save fails.
            this._okButton.Click += this._okButton_Click;
        }

        /// <summary>
        /// The client is saved when OK is pressed. Returns it, or null on cancel.
        /// </summary>
        public static Client PerformCreate()
        {
            using (var form = new ClientForm())
            {
                form.Text = "新建客户";
                form.load(new Client { Name = "" }, true);
                return form.ShowDialog() == DialogResult.OK ? form._client : null;
            }
        }

        /// <summary>
        /// Returns the saved client, or null when the client is not found or the dialog is
        /// cancelled.
        /// </summary>
        public static Client PerformEdit(string clientId)
        {
            var client = DbManager.Database.LoadClient(clientId);
            if (client == null)
            {
                return null;
            }

            using (var form = new ClientForm())
            {
                form.Text = "编辑客户";
                form.load(client, false);
                return form.ShowDialog() == DialogResult.OK ? form._client : null;
            }
        }
        #endregion

        #region Implementation

        private void setupValidationRules()
        {
            var rule = new NotNullOrEmptyValidationRule();
            rule.ErrorText = "“名称”必须填写";
            this._validationProvider.SetValidationRule(this._nameEdit, rule);
        }

        private void load(Client client, bool isCreating)
        {
            this._client = client;
            this._originalName = isCreating ? null : client.Name;

            this._categories = this._db.LoadClientCategories();
            this._categoryEdit.fillCombo(this._categories.Select(category => category.Name));

            this._nameEdit.EditValue = client.Name;
            this._userDefinedIdEdit.EditValue = client.UserDefinedId;
            this._categoryEdit.EditValue = client.Category != null ? client.Category.Name : null;
            this._typeEdit.EditValue = client.Type;
            this._phoneEdit.EditValue = client.Phone;
            this._faxEdit.EditValue = client.Fax;
            this._addressEdit.EditValue = client.Address;
            this._creditLimitEdit.EditValue = Convert.ToDecimal(client.CreditLimit);
            this._consumeRemindEdit.EditValue = Convert.ToDecimal(client.ConsumeRemind);
            this._canBorrowAccountEdit.Checked = client.CanBorrowAccount;
            this._canPrepayEdit.Checked = client.CanPrepay;
            this._remarkEdit.EditValue = client.Remark;

            // The grid edits the client's own contacts; on cancel the loaded client is dropped.
            this._contactGrid.DataSource = client.AllContacts;
            var defaultContact = client.DefaultContact;
            this.refreshDefaultContactItems();
            this._defaultContactEdit.EditValue = defaultContact != null ? defaultContact.Name : null;
        }

        /// <summary>
        /// The default contact is chosen by name, as Client.DefaultContact looks it up.
        /// </summary>
        private void refreshDefaultContactItems()
        {
            var selected = this._defaultContactEdit.EditValue as string;
            var names = this._client.AllContacts
                .Select(contact => contact.Name)
                .Where(name => !string.IsNullOrWhiteSpace(name))
                .Distinct()
                .ToList();
            this._defaultContactEdit.fillCombo(names);
            if (selected == null || !names.Contains(selected))
            {
                selected = names.FirstOrDefault();
            }
            this._defaultContactEdit.EditValue = selected;
        }

        private void _addContactButton_Click(object sender, EventArgs e)
        {
            this._contactGridView.CloseEditor();
            // A blank id keeps the new contact transient, so that several new contacts are not
            // taken for one another; SaveContact gives it an id.
            var contact = new Contact { Id = "" };
            this._client.AddContact(contact);
            this._contactGridView.RefreshData();
            this._contactGridView.FocusedRowHandle = this._contactGridView.FindRow(contact);
            // Typing into the focused name cell starts editing it.
            this._contactGridView.FocusedColumn = this._colContactName;
        }

        private void _removeContactButton_Click(object sender, EventArgs e)
        {
            var contact = this._contactGridView.GetFocusedRow() as Contact;
            if (contact == null)
            {
                return;
            }
            this._contactGridView.CloseEditor();
            this._client.RemoveContact(contact);
            this._contactGridView.RefreshData();
            this.refreshDefaultContactItems();
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            this._contactGridView.CloseEditor();
            if (!this._validationProvider.Validate() || !this.checkContacts() || !this.confirmName() || !this.save())
            {
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Every contact needs a name, and the names must differ, since the default contact is
        /// found by name.
        /// </summary>
        private bool checkContacts()
        {
            var names = this._client.AllContacts.Select(contact => (contact.Name ?? "").Trim()).ToList();
            if (names.Any(string.IsNullOrEmpty))
            {
                UiUtil.mbError(this, "联系人的姓名必须填写", "联系人");
                return false;
            }
            var repeated = names.GroupBy(name => name).FirstOrDefault(group => group.Count() > 1);
            if (repeated != null)
            {
                UiUtil.mbError(this, string.Format("联系人“{0}”重复", repeated.Key), "联系人");
                return false;
            }
            return true;
        }

        /// <summary>
        /// A new name, or a changed one, is checked against the names already stored; near
        /// matches are shown and the user decides whether to go on.
        /// </summary>
        private bool confirmName()
        {
            string name = this._nameEdit.Text.Trim();
            if (this._originalName != null && this._originalName == name)
            {
                return true;
            }

            var names = this._db.LoadApproximatelyMatchedClientNames(name);
            if (this._originalName != null)
            {
                names.Remove(this._originalName);
            }
            if (names.Count == 0)
            {
                return true;
            }

            var message = string.Format("已有名称相近的客户：\n{0}\n\n确实要保存客户“{1}”？",
                string.Join("\n", names.OrderBy(it => it).Take(10)), name);
            return UiUtil.mbYesNo(this, message, "名称相近");
        }

        /// <summary>
        /// A category name that is not stored yet becomes a new category, saved with the client.
        /// </summary>
        private ClientCategory prepareSave()
        {
            ClientCategory newCategory = null;
            string categoryName = (this._categoryEdit.Text ?? "").Trim();
            if (categoryName.Length == 0)
            {
                this._client.Category = null;
            }
            else if (this._client.Category == null || this._client.Category.Name != categoryName)
            {
                var category = this._categories.FirstOrDefault(it => it.Name == categoryName);
                if (category == null)
                {
                    category = newCategory = new ClientCategory("", categoryName);
                }
                this._client.Category = category;
            }

            this._client.Name = this._nameEdit.Text.Trim();
            this._client.UserDefinedId = this._userDefinedIdEdit.Text.Trim();
            this._client.Type = this._typeEdit.EditValue is ClientType ? (ClientType)this._typeEdit.EditValue : ClientType.未指定;
            this._client.Phone = this._phoneEdit.Text.Trim();
            this._client.Fax = this._faxEdit.Text.Trim();
            this._client.Address = this._addressEdit.Text.Trim();
            this._client.CreditLimit = Convert.ToDouble(this._creditLimitEdit.Value);
            this._client.ConsumeRemind = Convert.ToInt32(this._consumeRemindEdit.Value);
            this._client.CanBorrowAccount = this._canBorrowAccountEdit.Checked;
            this._client.CanPrepay = this._canPrepayEdit.Checked;
            this._client.Remark = this._remarkEdit.Text;

            foreach (var contact in this._client.AllContacts)
            {
                contact.Name = contact.Name.Trim();
            }
            var defaultName = this._defaultContactEdit.EditValue as string;
            this._client.DefaultContact = defaultName != null ? this._client.GetContactByName(defaultName) : null;

            return newCategory;
        }

        private bool save()
        {
            var newCategory = this.prepareSave();

            this._db.BeginTransaction(this._client);
            try
            {
                if (newCategory != null)
                {
                    this._db.SaveClientCategory(newCategory);
                }
                this._db.SaveClient(this._client);
                this._db.Commit();
                return true;
            }
            catch (Exception ex)
            {
                this._db.Rollback();
                __log.Error("保存客户失败", ex);
                UiUtil.mbError(this, ex.Message, "保存客户失败");
                return false;
            }
        }
        #endregion
    }
}
