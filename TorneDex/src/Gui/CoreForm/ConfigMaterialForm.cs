/*
 * Shows material categories as a two-level tree and, beside it, a grid of the materials in the
 * focused category, saving every create, rename and delete at once in its own transaction.
 * reloadData is the single resync point: it reloads all categories and materials from _db, rebinds
 * the tree, restores the focused category by Id, and calls showMaterials. showMaterials filters
 * the in-memory _materials for the focused category, and invalidateStates enables the buttons from
 * the focused category and row. After any change that fails or happens in another dialog, the form
 * calls reloadData rather than patching its lists.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using GalvaDor.Core;
using log4net;
using TorneDex.Database;
using TorneDex.Util;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// 库存设置：材料分类树（主分类、子分类）与各分类下的材料。每项修改即时保存。
    /// </summary>
    public partial class ConfigMaterialForm : XtraForm
    {
        /// <summary>
        /// Must match the tree's KeyFieldName so node[IdFieldName] yields the category Id.
        /// </summary>
        private const string IdFieldName = "Id";
        /// <summary>
        /// ParentId of every main category and the tree's RootValue.
        /// </summary>
        private static readonly string ROOT_SORT_ID = Guid.Empty.ToString();
        private static readonly ILog _log = LogManager.GetLogger(typeof(ConfigMaterialForm));

        private readonly EvmeZa _db = DbManager.Database;
        /// <summary>
        /// Bound as the tree's data source, so createSort can add to it and refresh the tree
        /// without reloading.
        /// </summary>
        private MaterialSortCollection _sorts = new MaterialSortCollection();
        /// <summary>
        /// Holds every material; showMaterials filters it in memory instead of querying per
        /// category.
        /// </summary>
        private MaterialCollection _materials = new MaterialCollection();

        public ConfigMaterialForm()
        {
            InitializeComponent();

            // Set before any data is bound so that categories whose ParentId equals ROOT_SORT_ID
            // appear at the top level.
            _treeView.RootValue = ROOT_SORT_ID;
            _createMainSortButton.Click += delegate { createSort(ROOT_SORT_ID, "新建主分类"); };
            _createSubSortButton.Click += delegate
            {
                // Sub-categories can only be created under a main category; otherwise the click
                // does nothing.
                MaterialSort sort = focusedSort();
                if (sort != null && isMainSort(sort))
                {
                    createSort(sort.Id, "新建子分类");
                }
            };
            _renameSortButton.Click += _renameSortButton_Click;
            _deleteSortButton.Click += _deleteSortButton_Click;
            _treeView.CellValueChanged += _treeView_CellValueChanged;
            _treeView.FocusedNodeChanged += delegate { showMaterials(); };

            _createMaterialButton.Click += _createMaterialButton_Click;
            _editMaterialButton.Click += delegate { editFocusedMaterial(); };
            // Double-clicking opens the same editor as the edit button, but only when
            // isFocusedRowDoubleClicked returns true for the click.
            _grid.MouseDoubleClick += delegate(object sender, System.Windows.Forms.MouseEventArgs e)
            {
                if (_gridView.isFocusedRowDoubleClicked(e))
                {
                    editFocusedMaterial();
                }
            };
            _deleteMaterialButton.Click += _deleteMaterialButton_Click;
            // Moving between rows changes whether edit and delete apply.
            _gridView.FocusedRowChanged += delegate { invalidateStates(); };

            reloadData();
        }

        private void reloadData()
        {
            // Rebinding loses focus, so the focused Id is captured first and looked up again
            // afterwards; if that category is gone, FindNodeByKeyID returns null and focus is left
            // as the tree sets it.
            string focusedId = focusedSort() == null ? null : focusedSort().Id;
            _sorts = _db.LoadMaterialSorts();
            // Categories saved without a parent are main categories too.
            foreach (MaterialSort sort in _sorts.Where(s => string.IsNullOrEmpty(s.ParentId)))
            {
                sort.ParentId = ROOT_SORT_ID;
            }
            _materials = _db.LoadMaterials(null, null);
            // Works only after the ParentId normalisation above, because the tree places at the
            // top only nodes whose parent equals its RootValue.
            _treeView.DataSource = _sorts;
            _treeView.ExpandAll();
            if (focusedId != null)
            {
                TreeListNode node = _treeView.FindNodeByKeyID(focusedId);
                if (node != null)
                {
                    _treeView.FocusedNode = node;
                }
            }
            showMaterials();
        }

        /// <summary>
        /// Returns null when no node is focused or when the node's Id is not in _sorts.
        /// </summary>
        private MaterialSort focusedSort()
        {
            TreeListNode node = _treeView.FocusedNode;
            if (node == null)
            {
                return null;
            }
            string id = Convert.ToString(node[IdFieldName]);
            return _sorts.FirstOrDefault(s => s.Id == id);
        }

        private static bool isMainSort(MaterialSort sort)
        {
            // Accepts both forms, so a category is treated as main whether or not its ParentId was
            // normalised.
            return string.IsNullOrEmpty(sort.ParentId) || sort.ParentId == ROOT_SORT_ID;
        }

        /// <summary>
        /// Lists the materials of the focused category, with those of its sub-categories.
        /// </summary>
        private void showMaterials()
        {
            MaterialSort sort = focusedSort();
            var list = new MaterialCollection();
            if (sort != null)
            {
                // Takes the category and its direct children only, enough for two levels: focusing
                // main A with subs B and C gives {A, B, C}; focusing B gives {B}.
                var ids = _sorts.Where(s => s.Id == sort.Id || s.ParentId == sort.Id).Select(s => s.Id).ToList();
                foreach (Material material in _materials.Where(m => ids.Contains(m.MaterialSortId)))
                {
                    list.Add(material);
                }
            }
            // A fresh list each time, so no rows from the previous category remain.
            _grid.DataSource = list;
            _gridView.bestFitColumns();
            // The grid's focused row changed with the new list, so the buttons are re-evaluated.
            invalidateStates();
        }

        private void createSort(string parentId, string name)
        {
            var sort = new MaterialSort
            {
                Id = Guid.NewGuid().ToString(),
                ParentId = parentId,
                Name = name,
                Sequence = _sorts.CalculteSequence() + 1
            };
            // The category joins the tree only once saved, so a failed save changes nothing.
            _db.BeginTransaction();
            try
            {
                _db.SaveMaterialSort(sort);
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("保存材料分类失败", ex);
                UiUtil.mbError(this, ex.Message, "保存材料分类失败");
                return;
            }
            // Reached only after a successful commit; the tree shows the new node after
            // RefreshDataSource.
            _sorts.Add(sort);
            _treeView.RefreshDataSource();
            _treeView.ExpandAll();
            // Focusing the new node lets the user rename it right away; showMaterials below also
            // runs when the node is not found.
            TreeListNode node = _treeView.FindNodeByKeyID(sort.Id);
            if (node != null)
            {
                _treeView.FocusedNode = node;
            }
            showMaterials();
        }

        private void _renameSortButton_Click(object sender, EventArgs e)
        {
            if (_treeView.FocusedNode == null)
            {
                return;
            }
            // Editing is on only for the rename; hiding the editor turns it off again.
            _treeView.OptionsBehavior.Editable = true;
            // Opens the in-place editor on the focused node's only column, the name.
            _treeView.ShowEditor();
        }

        private void _treeView_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            // Reset before any return so the tree never stays editable after one edit.
            _treeView.OptionsBehavior.Editable = false;
            string id = Convert.ToString(e.Node[IdFieldName]);
            MaterialSort sort = _sorts.FirstOrDefault(s => s.Id == id);
            string name = Convert.ToString(e.Value);
            if (sort == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(name))
            {
                UiUtil.mbError(this, "分类名称不能为空", "修改分类名称失败");
                // Reloading from _db puts the saved name back in the tree.
                reloadData();
                return;
            }
            sort.Name = name;
            _db.BeginTransaction();
            try
            {
                _db.SaveMaterialSort(sort);
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("修改分类名称失败", ex);
                UiUtil.mbError(this, ex.Message, "修改分类名称失败");
                // The name was already set on sort in memory; reloading discards it and shows the
                // stored name.
                reloadData();
            }
        }

        private void _deleteSortButton_Click(object sender, EventArgs e)
        {
            MaterialSort sort = focusedSort();
            if (sort == null || !UiUtil.mbYesNo(this, "选定分类的子分类以及材料也将同时被删除，是否继续？", "确认"))
            {
                return;
            }
            _db.BeginTransaction();
            try
            {
                // Sub-categories go with their materials; the data layer removes the category's
                // own materials and its sub-categories.
                foreach (MaterialSort child in _sorts.Where(s => s.ParentId == sort.Id).ToList())
                {
                    // Children are deleted before their parent, all in one transaction, so any
                    // failure rolls back the whole delete.
                    _db.DeleteMaterialSort(child);
                }
                _db.DeleteMaterialSort(sort);
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("删除材料分类失败", ex);
                UiUtil.mbError(this, ex.Message, "删除材料分类失败");
            }
            // Runs on success and on failure, so the tree and grid always match what _db holds.
            reloadData();
        }

        private void _createMaterialButton_Click(object sender, EventArgs e)
        {
            MaterialSort sort = focusedSort();
            if (sort == null)
            {
                return;
            }
            // Reloads only when MaterialForm.PerformCreate returns non-null.
            if (MaterialForm.PerformCreate(sort.Id, sort.Name) != null)
            {
                reloadData();
            }
        }

        private void editFocusedMaterial()
        {
            var material = _gridView.GetFocusedRow() as Material;
            if (material == null)
            {
                return;
            }
            // A material whose category is not in _sorts gets an empty category name.
            MaterialSort sort = _sorts.FirstOrDefault(s => s.Id == material.MaterialSortId);
            if (MaterialForm.PerformEdit(material.Id, sort == null ? string.Empty : sort.Name))
            {
                reloadData();
            }
        }

        private void _deleteMaterialButton_Click(object sender, EventArgs e)
        {
            var material = _gridView.GetFocusedRow() as Material;
            if (material == null || !UiUtil.mbOkCancel(this, "确实要删除选中的材料？", "确认"))
            {
                return;
            }
            _db.BeginTransaction();
            try
            {
                _db.DeleteMaterial(material);
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("删除材料失败", ex);
                UiUtil.mbError(this, ex.Message, "删除材料失败");
            }
            // Runs whether the delete committed or rolled back.
            reloadData();
        }

        /// <summary>
        /// Called from showMaterials and on every grid row change, keeping each button tied to the
        /// current selection.
        /// </summary>
        private void invalidateStates()
        {
            MaterialSort sort = focusedSort();
            bool hasMaterial = _gridView.GetFocusedRow() is Material;
            // Two levels only: sub-categories go under main categories.
            _createSubSortButton.Enabled = sort != null && isMainSort(sort);
            _renameSortButton.Enabled = sort != null;
            _deleteSortButton.Enabled = sort != null;
            _createMaterialButton.Enabled = sort != null;
            _editMaterialButton.Enabled = hasMaterial;
            _deleteMaterialButton.Enabled = hasMaterial;
        }
    }
}
