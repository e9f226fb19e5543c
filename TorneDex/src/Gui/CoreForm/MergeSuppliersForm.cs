/*
 * Lets the user merge one supplier into another from a modal dialog. Execute loads all suppliers,
 * sorts them by name and puts the same list into the kept and merged combo boxes before showing
 * the form; ShowDialog returning OK means the merge was committed. When OK is clicked, the
 * validation provider checks both choices, the user confirms a message built from both names, and
 * merge calls MergeSuppliers inside a transaction. A failure at any of these steps stops the later
 * ones and leaves the dialog open.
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
    /// 合并供应商：并入的供应商的单据归入保留的供应商，并入的供应商随后删除
    /// </summary>
    public partial class MergeSuppliersForm : XtraForm
    {
        private static readonly ILog __log = LogManager.GetLogger(typeof(MergeSuppliersForm));

        /// <summary>
        /// Taken from DbManager.Database when the form is built; merge runs its transaction on this
        /// object.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;

        protected MergeSuppliersForm()
        {
            InitializeComponent();

            this._validationProvider.SetValidationRule(this._mainSupplierEdit,
                new ChoiceValidationRule(supplier => supplier != null, "请选择保留的供应商"));
            this._validationProvider.SetValidationRule(this._attachSupplierEdit,
                new ChoiceValidationRule(this.checkAttachSupplier, "请选择并入的供应商"));

            // Resetting DialogResult to None keeps the dialog open when the choice is refused,
            // not confirmed, or the merge fails.
            this._okButton.Click += (sender, e) =>
            {
                // The || chain short-circuits: a failed validation skips the confirmation, and a
                // No answer skips the merge.
                if (!this._validationProvider.Validate() || !this.confirm() || !this.merge())
                {
                    this.DialogResult = DialogResult.None;
                }
            };
        }

        /// <summary>
        /// Returns true when two suppliers were merged.
        /// </summary>
        public static bool Execute()
        {
            using (var form = new MergeSuppliersForm())
            {
                var suppliers = form._db.LoadSuppliers(null, null).OrderBy(supplier => supplier.Name).ToList();
                form._mainSupplierEdit.fillCombo(suppliers);
                form._attachSupplierEdit.fillCombo(suppliers);
                return form.ShowDialog() == DialogResult.OK;
            }
        }

        private Supplier MainSupplier
        {
            get { return this._mainSupplierEdit.EditValue as Supplier; }
        }

        private Supplier AttachSupplier
        {
            get { return this._attachSupplierEdit.EditValue as Supplier; }
        }

        /// <summary>
        /// The supplier merged away is deleted, so it is neither the kept supplier nor the default
        /// supplier "0".
        /// </summary>
        private bool checkAttachSupplier(Supplier supplier)
        {
            // The cast holds because the constructor registered a ChoiceValidationRule for this
            // editor; its ErrorText is overwritten to match whichever check fails.
            var rule = (ChoiceValidationRule)this._validationProvider.GetValidationRule(this._attachSupplierEdit);
            if (supplier == null)
            {
                rule.ErrorText = "请选择并入的供应商";
                return false;
            }
            // Suppliers are compared by Id, not by reference. When no kept supplier is chosen,
            // this check is skipped and only that editor's own rule fails.
            if (this.MainSupplier != null && supplier.Id == this.MainSupplier.Id)
            {
                rule.ErrorText = "不能把供应商并入它自己";
                return false;
            }
            if (supplier.IsDefaultSupplier)
            {
                rule.ErrorText = "默认供应商不能并入其他供应商";
                return false;
            }
            return true;
        }

        private bool confirm()
        {
            var message = string.Format("确实要把供应商“{0}”并入“{1}”？\n\n“{0}”的单据都将归入“{1}”，“{0}”随后删除，合并不能撤销。",
                this.AttachSupplier.Name, this.MainSupplier.Name);
            return UiUtil.mbYesNo(this, message, "合并供应商");
        }

        private bool merge()
        {
            // Commit sits inside the try, so a failing commit is rolled back as well.
            this._db.BeginTransaction(null);
            try
            {
                this._db.MergeSuppliers(this.MainSupplier.Id, this.AttachSupplier.Id);
                this._db.Commit();
                return true;
            }
            catch (Exception ex)
            {
                this._db.Rollback();
                __log.Error("合并供应商失败", ex);
                UiUtil.mbError(this, ex.Message, "合并供应商失败");
                return false;
            }
        }

        private class ChoiceValidationRule : ValidationRule
        {
            /// <summary>
            /// Typed predicate that Validate calls with the editor value cast to Supplier; a value
            /// that is not a Supplier is passed as null.
            /// </summary>
            private readonly Func<Supplier, bool> _check;

            public ChoiceValidationRule(Func<Supplier, bool> check, string errorText)
            {
                _check = check;
                ErrorText = errorText;
                ErrorType = ErrorType.Critical;
            }

            public override bool Validate(Control control, object value)
            {
                return _check(value as Supplier);
            }
        }
    }
}
