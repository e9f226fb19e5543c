/*
 * Edits one material usage bill in a modal dialog and saves it with its stock changes.
 * PerformCreate or PerformEdit builds the bill, sets _isCreate and calls bind, which fills the
 * editors and binds the grid straight to the bill's Materials list. Adding and deleting lines
 * change that list in place, and deleted lines that were already stored are kept in
 * _removedMaterials. OK validates, then save copies the editors back and runs one transaction. On
 * any exception the transaction is rolled back and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GalvaDor.Core;
using GalvaDor.Util;
using log4net;
using TorneDex.Database;
using TorneDex.Gui.Components;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 材料用料单：订单领用、退回或报废的材料，确定后保存。
    /// </summary>
    public partial class MaterialUsageForm : XtraForm
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(MaterialUsageForm));

        private readonly EvmeZa _db = DbManager.Database;
        /// <summary>
        /// The drop-down shown by _addMaterialEdit; its Result is read when the drop-down closes.
        /// </summary>
        private readonly SelectMaterialPopup _materialPopup = new SelectMaterialPopup { Size = new System.Drawing.Size(420, 240) };
        /// <summary>
        /// Lines taken off a saved bill; on save they are detached from it (parent cleared).
        /// </summary>
        private readonly List<MaterialConsume> _removedMaterials = new List<MaterialConsume>();
        /// <summary>
        /// Checked only in the OK handler; the constructor gives it a single rule, that the bill
        /// name is not empty.
        /// </summary>
        private readonly DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider _validationProvider = new AutoTooltipValidationProvider();

        /// <summary>
        /// Null until bind runs, which is why updateTotal checks for null.
        /// </summary>
        private MaterialUsageBill _bill;
        /// <summary>
        /// Decides the title, the transaction label, the flag passed to SaveMaterialUsage, and
        /// whether save loads the stored copy first.
        /// </summary>
        private bool _isCreate;

        /// <summary>
        /// Protected, so instances come only from PerformCreate and PerformEdit.
        /// </summary>
        protected MaterialUsageForm()
        {
            InitializeComponent();

            var nameRule = new NotNullOrEmptyValidationRule();
            nameRule.ErrorText = "“单据名称”必须填写";
            _validationProvider.SetValidationRule(_nameEdit, nameRule);

            _addMaterialEdit.Properties.PopupControl = _materialPopup;
            // The list is reloaded every time the drop-down opens.
            _addMaterialEdit.Popup += delegate { _materialPopup.RefreshData(); };
            _addMaterialEdit.CloseUp += _addMaterialEdit_CloseUp;
            _deleteMaterialButton.Click += delegate { deleteFocusedMaterial(); };
            // Editing a cell can change a line's TotalPrice, so the total is recalculated.
            _gridView.CellValueChanged += delegate { updateTotal(); };
            _gridView.FocusedRowChanged += delegate { updateStates(); };
            _okButton.Click += _okButton_Click;
        }

        /// <summary>
        /// 新建用料单；返回保存的单据，取消或保存失败时为 null。
        /// </summary>
        public static MaterialUsageBill PerformCreate()
        {
            var bill = new MaterialUsageBill { Name = "新建用料单", HandledBy = LoginInfo.Instance.Name };
            using (var form = new MaterialUsageForm())
            {
                // This must be set before bind, because bind reads it to choose the title.
                form._isCreate = true;
                form.bind(bill);
                form.ShowDialog();
                // Returns the same object that save wrote the editor values into.
                return form.DialogResult == DialogResult.OK ? bill : null;
            }
        }

        /// <summary>
        /// 编辑已保存的单据；单据不存在、取消或保存失败时为 null。
        /// </summary>
        public static MaterialUsageBill PerformEdit(string id)
        {
            MaterialUsageBill bill = DbManager.Database.LoadMaterialUsage(id, true);
            if (bill == null)
            {
                return null;
            }
            // Loaded lines carry no parent; saving them again must keep them on this bill.
            foreach (MaterialConsume consume in bill.Materials)
            {
                consume.Parent = bill;
            }
            using (var form = new MaterialUsageForm())
            {
                form._isCreate = false;
                form.bind(bill);
                form.ShowDialog();
                return form.DialogResult == DialogResult.OK ? bill : null;
            }
        }

        private void bind(MaterialUsageBill bill)
        {
            _bill = bill;
            Text = _isCreate ? "新建用料单" : "编辑用料单";
            _nameEdit.EditValue = bill.Name;
            _orderIdEdit.EditValue = bill.OrderId;
            _orderNameEdit.EditValue = bill.OrderName;
            _timeEdit.EditValue = bill.Time;
            _handledByEdit.EditValue = bill.HandledBy;
            _remarkEdit.EditValue = bill.Remark;
            // The grid edits the bill's own list, not a copy.
            _grid.DataSource = bill.Materials;
            updateTotal();
            updateStates();
        }

        private void _addMaterialEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // The editor only opens the list; it keeps no value of its own.
            e.AcceptValue = false;
            // Only a normal close or a button click adds a line; every other close mode adds
            // nothing.
            if (e.CloseMode != PopupCloseMode.Normal && e.CloseMode != PopupCloseMode.ButtonClick)
            {
                return;
            }
            Material material = _materialPopup.Result;
            if (material == null)
            {
                return;
            }
            // Each pick adds a new line with quantity 1, even when that material is already on the
            // bill.
            var consume = new MaterialConsume(material, ConsumeType.User_Get) { Consume = 1 };
            _bill.AddMaterialConsume(consume);
            _gridView.RefreshData();
            // Focuses the last row: with 3 rows, handle 2.
            _gridView.FocusedRowHandle = _gridView.RowCount - 1;
            updateTotal();
            updateStates();
        }

        private void deleteFocusedMaterial()
        {
            var consume = _gridView.GetFocusedRow() as MaterialConsume;
            if (consume == null)
            {
                return;
            }
            _bill.DeleteMaterialConsume(consume);
            // Lines without an Id were never stored, so dropping them from the list is enough.
            if (!string.IsNullOrEmpty(consume.Id))
            {
                _removedMaterials.Add(consume);
            }
            _gridView.RefreshData();
            updateTotal();
            updateStates();
        }

        private void updateTotal()
        {
            // Formats the sum as currency with two decimals: lines of 12.5 and 7.5 show 20.00.
            _totalLabel.Text = string.Format("合计：{0:c2}", _bill == null ? 0 : _bill.Materials.Sum(m => m.TotalPrice));
        }

        private void updateStates()
        {
            _deleteMaterialButton.Enabled = _gridView.GetFocusedRow() is MaterialConsume;
        }

        private void _okButton_Click(object sender, EventArgs e)
        {
            // None keeps the dialog open while something is missing or the save failed.
            DialogResult = DialogResult.None;
            // Commits the cell still being edited, so the checks below see its value.
            _gridView.PostEditor();
            if (!_validationProvider.Validate())
            {
                return;
            }
            if (_bill.Materials.Count == 0)
            {
                UiUtil.mbError(this, "请至少添加一种材料", "无法保存");
                return;
            }
            // A quantity of zero or less on any line blocks the save.
            if (_bill.Materials.Any(m => !m.Consume.isGreaterThan(0)))
            {
                UiUtil.mbError(this, "材料数量必须大于零", "无法保存");
                return;
            }
            if (save())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private bool save()
        {
            _bill.Name = _nameEdit.Text;
            _bill.OrderId = _orderIdEdit.Text;
            _bill.OrderName = _orderNameEdit.Text;
            // An empty date editor gives null here instead of throwing.
            _bill.Time = _timeEdit.EditValue as DateTime?;
            _bill.HandledBy = _handledByEdit.Text;
            _bill.Remark = _remarkEdit.Text;
            // The bill total is always recalculated from its lines and never taken from the label.
            _bill.TotalPrice = _bill.Materials.Sum(m => m.TotalPrice);

            // When editing, the stored copy is loaded before the transaction starts.
            MaterialUsageBill saved = _isCreate ? null : _db.LoadMaterialUsage(_bill.Id, true);
            const string operation = "用料";
            _db.BeginTransaction((_isCreate ? "新建" : "修改") + operation + "单", _bill);
            try
            {
                if (saved != null)
                {
                    // MaterialStockChange is called with true on the stored copy, then later with
                    // false on the edited bill.
                    _db.MaterialStockChange(saved, true);
                }
                _db.SaveMaterialUsage(_bill, _isCreate);
                if (_removedMaterials.Count > 0)
                {
                    // Removed lines are saved with no parent, which detaches them from this bill.
                    _removedMaterials.ForEach(m => m.Parent = null);
                    _db.SaveMaterialConsumes(new MaterialConsumeCollection(_removedMaterials));
                }
                _db.MaterialStockChange(_bill, false);
                _db.Commit(_bill.Id);
                return true;
            }
            catch (Exception ex)
            {
                // A rollback comes before the message, and false keeps the dialog open so the user
                // can retry or cancel.
                _db.Rollback();
                _log.Error("保存" + operation + "单失败", ex);
                UiUtil.mbError(this, ex.Message, "保存" + operation + "单失败");
                return false;
            }
        }
    }
}
