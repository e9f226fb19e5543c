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
    /// 新建客户或供应商的联系人，确定时保存
    /// </summary>
    public partial class ContactForm : XtraForm
    {
        #region Fields

        private static readonly ILog __log = LogManager.GetLogger(typeof(ContactForm));

        /// <summary>
        /// The client or the supplier the contact belongs to.
        /// </summary>
        private CoreObject _owner;

        private Contact _contact;
        #endregion

        #region Interface

        /// <summary>
        /// Protected, so instances come only from the static PerformCreate methods.
        /// </summary>
        protected ContactForm()
        {
            InitializeComponent();

            this._validationProvider.SetValidationRule(this._nameEdit, new ContactNameValidationRule(this.ExistingNames));

            // Resetting DialogResult to None keeps the dialog open when the input is refused or
            // the save fails.
            this._okButton.Click += (sender, e) =>
            {
                if (!this._validationProvider.Validate() || !this.accept())
                {
                    this.DialogResult = DialogResult.None;
                }
            };
        }

        /// <summary>
        /// Adds a contact to the client and saves it. Returns it, or null on cancel.
        /// </summary>
        public static Contact PerformCreate(Client client)
        {
            using (var form = new ContactForm())
            {
                form._owner = client;
                form.Text = string.Format("新建联系人 - {0}", client.Name);
                return form.ShowDialog() == DialogResult.OK ? form._contact : null;
            }
        }

        /// <summary>
        /// Adds a contact to the supplier and saves it. Returns it, or null on cancel.
        /// </summary>
        public static Contact PerformCreate(Supplier supplier)
        {
            using (var form = new ContactForm())
            {
                form._owner = supplier;
                form.Text = string.Format("新建联系人 - {0}", supplier.Name);
                return form.ShowDialog() == DialogResult.OK ? form._contact : null;
            }
        }
        #endregion

        #region Implementation

        protected string ContactName
        {
            get { return this._nameEdit.Text.Trim(); }
        }

        protected string ContactPhone
        {
            get { return this._phoneEdit.Text.Trim(); }
        }

        protected string ContactPosition
        {
            get { return this._positionEdit.Text.Trim(); }
        }

        protected string ContactRemark
        {
            get { return this._remarkEdit.Text; }
        }

        /// <summary>
        /// The names of the contacts the owner has already.
        /// </summary>
        protected virtual string[] ExistingNames()
        {
            var client = this._owner as Client;
            var contacts = client != null ? client.AllContacts : ((Supplier)this._owner).AllContacts;
            return contacts.Select(contact => contact.Name).ToArray();
        }

        /// <summary>
        /// Puts the contact in place; false keeps the dialog open.
        /// </summary>
        protected virtual bool accept()
        {
            var contact = new Contact
            {
                // A blank id makes SaveContact give the contact a new one.
                Id = "",
                Name = this.ContactName,
                Phone = this.ContactPhone,
                Position = this.ContactPosition,
                Remark = this.ContactRemark,
            };

            var client = this._owner as Client;
            var supplier = this._owner as Supplier;
            if (client != null)
            {
                client.AddContact(contact);
            }
            else
            {
                supplier.AddContact(contact);
            }

            var db = DbManager.Database;
            db.BeginTransaction(contact);
            try
            {
                db.SaveContact(contact);
                db.Commit();
                this._contact = contact;
                return true;
            }
            catch (Exception ex)
            {
                db.Rollback();
                if (client != null)
                {
                    client.RemoveContact(contact);
                }
                else
                {
                    supplier.RemoveContact(contact);
                }
                __log.Error("保存联系人失败", ex);
                UiUtil.mbError(this, ex.Message, "保存联系人失败");
                return false;
            }
        }

        /// <summary>
        /// The name is required, and not one the owner's contacts have already: contacts are
        /// told apart by name (a default contact is looked up by it).
        /// </summary>
        private class ContactNameValidationRule : ValidationRule
        {
            private readonly Func<string[]> _existingNames;

            public ContactNameValidationRule(Func<string[]> existingNames)
            {
                _existingNames = existingNames;
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                string name = (Convert.ToString(value) ?? "").Trim();
                if (name.Length == 0)
                {
                    ErrorText = "“姓名”必须填写";
                    return false;
                }
                if (_existingNames().Contains(name))
                {
                    ErrorText = "已有同名的联系人";
                    return false;
                }
                return true;
            }
        }
        #endregion
    }
}
