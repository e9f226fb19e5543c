/*
 * Runs a modal dialog that creates or edits one supplier together with its contacts and category;
 * it is opened only through PerformCreate or PerformEdit, which return the saved supplier or null.
 * load fills the editors and binds the contact grid straight to the supplier's contact collection,
 * so adding, removing or editing a contact changes the supplier in place. The default-contact list
 * is rebuilt from the contact names whenever they change. Pressing OK runs the name rule, then
 * checkContacts, then save; prepareSave copies the editors onto the supplier, and save writes it
 * with any new category in one transaction.
 */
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
    /// 供应商信息：新建或编辑供应商及其联系人
    /// </summary>
    public partial class SupplierForm : XtraForm
    {
        #region Fields

        /// <summary>
        /// Used only by save, to record a failed save with its exception.
        /// </summary>
        private static readonly ILog __log = LogManager.GetLogger(typeof(SupplierForm));

        private readonly EvmeZa _db = DbManager.Database;

        /// <summary>
        /// The supplier being edited, set by load and handed back to the caller after a successful
        /// OK; every edit is made directly on this object.
        /// </summary>
        private Supplier _supplier;

        /// <summary>
        /// Starts empty so it is never null before load replaces it with the stored categories;
        /// prepareSave matches typed category names against it.
        /// </summary>
        private SupplierCategoryCollection _categories = new SupplierCategoryCollection();
        #endregion

        #region Interface

        /// <summary>
        /// Protected, so instances come only from PerformCreate and PerformEdit.
        /// </summary>
        protected SupplierForm()
        {
            InitializeComponent();

            // Makes the name editor required; the rule is checked when
            // _validationProvider.Validate runs in the OK handler.
            var rule = new NotNullOrEmptyValidationRule();
            rule.ErrorText = "“名称”必须填写";
            this._validationProvider.SetValidationRule(this._nameEdit, rule);

            this._addContactButton.Click += this._addContactButton_Click;
            this._removeContactButton.Click += this._removeContactButton_Click;
            // Renaming a contact in the grid can add, drop or change a name, so the
            // default-contact choices are rebuilt after every cell change.
            this._contactGridView.CellValueChanged += (sender, e) => this.refreshDefaultContactItems();
            // Resetting DialogResult to None keeps the dialog open when the input is refused or
            // the save fails.
            this._okButton.Click += this._okButton_Click;
        }

        /// <summary>
        /// The supplier is saved when OK is pressed. Returns it, or null on cancel.
        /// </summary>
        public static Supplier PerformCreate()
        {
            using (var form = new SupplierForm())
            {
                form.Text = "新建供应商";
                // The name starts blank, so the required-name rule stops OK until a name is typed.
                form.load(new Supplier { Name = "" });
                return form.ShowDialog() == DialogResult.OK ? form._supplier : null;
            }
        }

        /// <summary>
        /// Returns the saved supplier, or null when it is not found or the dialog is cancelled.
        /// </summary>
        public static Supplier PerformEdit(string supplierId)
        {
            // An id with no stored supplier returns null without showing the dialog.
            var supplier = DbManager.Database.LoadSupplier(supplierId);
            if (supplier == null)
            {
                return null;
            }

            using (var form = new SupplierForm())
            {
                form.Text = "编辑供应商";
                form.load(supplier);
                return form.ShowDialog() == DialogResult.OK ? form._supplier : null;
            }
        }
        #endregion

        #region Implementation

        private void load(Supplier supplier)
        {
            this._supplier = supplier;

            this._categories = this._db.LoadSupplierCategories();
            this._categoryEdit.fillCombo(this._categories.Select(category => category.Name));

            this._nameEdit.EditValue = supplier.Name;
            this._userDefinedIdEdit.EditValue = supplier.UserDefinedId;
            this._phoneEdit.EditValue = supplier.Phone;
            this._faxEdit.EditValue = supplier.Fax;
            this._categoryEdit.EditValue = supplier.Category != null ? supplier.Category.Name : null;
            this._addressEdit.EditValue = supplier.Address;
            this._remarkEdit.EditValue = supplier.Remark;

            this._contactGrid.DataSource = supplier.AllContacts;
            // Kept aside because refreshDefaultContactItems overwrites the combo value with the
            // first name; the next lines then put back the real default, or clear it when there is
            // none.
            var defaultContact = supplier.DefaultContact;
            this.refreshDefaultContactItems();
            this._defaultContactEdit.EditValue = defaultContact != null ? defaultContact.Name : null;
        }

        /// <summary>
        /// The default contact is chosen by name, as Supplier.DefaultContact looks it up.
        /// </summary>
        private void refreshDefaultContactItems()
        {
            // For example, with names "Li", blank, "Li", "Wang" and a previous pick "Zhao", the
            // list becomes "Li", "Wang" and the pick falls back to "Li"; with no named contacts
            // the pick becomes null.
            var selected = this._defaultContactEdit.EditValue as string;
            var names = this._supplier.AllContacts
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
            // Commits any cell being typed into before a row is added, so that text is not lost.
            this._contactGridView.CloseEditor();
            // A blank id keeps the new contact transient, so that several new contacts are not
            // taken for one another; SaveContact gives it an id.
            var contact = new Contact { Id = "" };
            this._supplier.AddContact(contact);
            this._contactGridView.RefreshData();
            // FindRow gives the handle of the row bound to the new contact, so that row gets the
            // focus.
            this._contactGridView.FocusedRowHandle = this._contactGridView.FindRow(contact);
            // Typing into the focused name cell starts editing it.
            this._contactGridView.FocusedColumn = this._colContactName;
        }

        private void _removeContactButton_Click(object sender, EventArgs e)
        {
            var contact = this._contactGridView.GetFocusedRow() as Contact;
            // Clicking with no focused row does nothing.
            if (contact == null)
            {
                return;
            }
            this._contactGridView.CloseEditor();
            this._supplier.RemoveContact(contact);
            this._contactGridView.RefreshData();
            // The removed contact may have been the default, so the choices and the pick are
            // rebuilt.
            this.refreshDefaultContactItems();
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // Pushes a half-typed cell value into its contact first, so the checks and the save
            // see it.
            this._contactGridView.CloseEditor();
            // The || chain stops at the first failure, so save runs only after both checks pass;
            // prepareSave relies on this, because it trims every contact name.
            if (!this._validationProvider.Validate() || !this.checkContacts() || !this.save())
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
            // A null name counts as empty, and names are compared after trimming, so " Li" and "Li
            // " count as duplicates.
            var names = this._supplier.AllContacts.Select(contact => (contact.Name ?? "").Trim()).ToList();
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
        /// A category name that is not stored yet becomes a new category, saved with the supplier.
        /// </summary>
        private SupplierCategory prepareSave()
        {
            SupplierCategory newCategory = null;
            // Blank text clears the category. A name equal to the current category keeps it. Any
            // other name is matched against the loaded categories, or becomes a new category with
            // a blank id.
            string categoryName = (this._categoryEdit.Text ?? "").Trim();
            if (categoryName.Length == 0)
            {
                this._supplier.Category = null;
            }
            else if (this._supplier.Category == null || this._supplier.Category.Name != categoryName)
            {
                var category = this._categories.FirstOrDefault(it => it.Name == categoryName);
                if (category == null)
                {
                    category = newCategory = new SupplierCategory("", categoryName);
                }
                this._supplier.Category = category;
            }

            this._supplier.Name = this._nameEdit.Text.Trim();
            this._supplier.UserDefinedId = this._userDefinedIdEdit.Text.Trim();
            this._supplier.Phone = this._phoneEdit.Text.Trim();
            this._supplier.Fax = this._faxEdit.Text.Trim();
            this._supplier.Address = this._addressEdit.Text.Trim();
            // The remark is stored as typed, without trimming.
            this._supplier.Remark = this._remarkEdit.Text;

            foreach (var contact in this._supplier.AllContacts)
            {
                contact.Name = contact.Name.Trim();
            }
            var defaultName = this._defaultContactEdit.EditValue as string;
            // A null combo value leaves the supplier with no default contact.
            this._supplier.DefaultContact = defaultName != null ? this._supplier.GetContactByName(defaultName) : null;

            // Null unless the typed category is not stored yet; save then writes it before the
            // supplier.
            return newCategory;
        }

        private bool save()
        {
            var newCategory = this.prepareSave();

            // The category and the supplier are saved together and committed only after both
            // writes succeed.
            this._db.BeginTransaction(this._supplier);
            try
            {
                if (newCategory != null)
                {
                    this._db.SaveSupplierCategory(newCategory);
                }
                this._db.SaveSupplier(this._supplier);
                this._db.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure rolls back, is logged and shown, and returns false so the dialog
                // stays open; the edits already copied onto _supplier stay there for the next OK.
                this._db.Rollback();
                __log.Error("保存供应商失败", ex);
                UiUtil.mbError(this, ex.Message, "保存供应商失败");
                return false;
            }
        }
        #endregion
    }
}
