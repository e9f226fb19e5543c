/*
 * Shows materials page by page, filtered by the category focused in a tree, with create, edit and
 * delete actions. Each reload first loads all categories and the page of materials matching
 * `_sortIds` in `BeginReloadFrame`. `EndReloadFrame` then binds those fields to the tree and grid.
 * Focusing a category, "show all", the paging toolbar, the refresh action, a finished form and any
 * change to the watched tables all funnel into `ReloadFrame`. `invalidateStates` re-derives which
 * actions are enabled after every focus change, reload or security change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using GalvaDor.Core;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using log4net;
using TorneDex.Gui.Components;
using TorneDex.Gui.CoreForm;
using TorneDex.Util;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 材料管理：按分类列出材料，新建、编辑（MaterialForm）与删除。
    /// </summary>
    public partial class MaterialManageFrame : AsyncReloadableDataFrame
    {
        private const string IdFieldName = "Id";
        /// <summary>
        /// Parent id given to every main category; the tree's `RootValue` uses it, so those nodes
        /// are shown at top level.
        /// </summary>
        private static readonly string ROOT_SORT_ID = Guid.Empty.ToString();
        private readonly ILog _log = LogManager.GetLogger(typeof(MaterialManageFrame));

        /// <summary>
        /// Every category from the last reload, with empty parent ids already rewritten to
        /// `ROOT_SORT_ID`.
        /// </summary>
        private MaterialSortCollection _sorts = new MaterialSortCollection();
        /// <summary>
        /// Only the current page of materials, not the whole table.
        /// </summary>
        private MaterialCollection _materials = new MaterialCollection();
        /// <summary>
        /// The categories whose materials are listed; empty lists every material.
        /// </summary>
        private List<string> _sortIds = new List<string>();

        public MaterialManageFrame()
        {
            InitializeComponent();

            _gridView.enableRowIndexInIndicator();
            // Must equal the value `BeginReloadFrame` writes into empty parent ids, or main
            // categories would not appear as roots.
            _treeView.RootValue = ROOT_SORT_ID;

            _grid.MouseDoubleClick += _grid_MouseDoubleClick;
            _gridView.PopupMenuShowing += _gridView_PopupMenuShowing;
            _gridView.FocusedRowChanged += delegate { invalidateStates(); };
            _treeView.FocusedNodeChanged += _treeView_FocusedNodeChanged;
            _createMaterialAction.ItemClick += _createMaterialAction_ItemClick;
            _editMaterialAction.ItemClick += _editMaterialAction_ItemClick;
            _deleteMaterialAction.ItemClick += _deleteMaterialAction_ItemClick;
            _showAllAction.ItemClick += delegate
            {
                _sortIds = new List<string>();
                reloadFirstPage();
            };
            _refreshAction.ItemClick += delegate { ReloadFrame(); };

            // The designer leaves Paging null; the first reload reads it.
            _pagingToolbar.Paging = EvmeZa.Paging.Default;
            _pagingToolbar.RequestReload += ReloadFrame;

            Load += this_Load;
        }

        private void this_Load(object sender, EventArgs e)
        {
            _gridView.restoreLayoutFromXml();
            // The handler is attached after the restore, so only later layout changes are saved.
            _gridView.Layout += delegate { _gridView.saveLayoutToXml(); };
            _db.SecurityStrategyChanged += invalidateStates;
            // Detaches the handler so the database object stops calling into a disposed frame.
            Disposed += (o, a) => _db.SecurityStrategyChanged -= invalidateStates;
            ReloadFrame();
        }

        protected override void BeginReloadFrame()
        {
            base.BeginReloadFrame();
            _sorts = _db.LoadMaterialSorts();
            // Categories saved without a parent are main categories too.
            foreach (MaterialSort sort in _sorts.Where(s => string.IsNullOrEmpty(s.ParentId)))
            {
                sort.ParentId = ROOT_SORT_ID;
            }
            // Each chosen id is OR-ed in as `material_sort_id` equal to that id. For ids A and B
            // the result is Or(Or(null, =A), =B). With no ids the filter stays null.
            Criteria filter = null;
            foreach (string sortId in _sortIds)
            {
                filter = Criteria.Or(filter, new BinaryOperator(new QueryColumnOperand("material_sort_id"), new ConstantValue(sortId), BinaryOperatorType.Equal));
            }
            _materials = _db.LoadMaterials(filter, _pagingToolbar.Paging);
        }

        protected override void EndReloadFrame()
        {
            // The tree is rebound only when its categories changed, so the focused one stays.
            if (!sameSorts())
            {
                // Detached while rebinding, so a focus change caused by the new data source cannot
                // replace `_sortIds` and start another reload.
                _treeView.FocusedNodeChanged -= _treeView_FocusedNodeChanged;
                _treeView.DataSource = _sorts;
                _treeView.ExpandAll();
                _treeView.FocusedNodeChanged += _treeView_FocusedNodeChanged;
            }
            // Reads the fields that `BeginReloadFrame` filled.
            _grid.DataSource = _materials;
            _gridView.bestFitColumns();
            invalidateStates();
            base.EndReloadFrame();
        }

        private bool sameSorts()
        {
            var shown = _treeView.DataSource as MaterialSortCollection;
            // A tree with no source yet gives false, so the first reload always binds. Entries are
            // compared pairwise in order, so the same categories in a new order also count as
            // changed.
            return shown != null && shown.Count == _sorts.Count
                && shown.Zip(_sorts, (a, b) => a.Id == b.Id && a.Name == b.Name && a.ParentId == b.ParentId).All(x => x);
        }

        protected override ISet<string> WatchedTablesForDatabaseChange()
        {
            return new HashSet<string> { "material", "material_sort" };
        }

        /// <summary>
        /// Any change to materials or their categories reloads the current page.
        /// </summary>
        protected override void PartialReload(EvmeZa.DbChangeMap changes)
        {
            ReloadFrame();
        }

        private void reloadFirstPage()
        {
            // The filter has just changed, so an old offset could point past the end of the new,
            // shorter list.
            _pagingToolbar.Paging.Offset = 0;
            ReloadFrame();
        }

        private MaterialSort focusedSort()
        {
            TreeListNode node = _treeView.FocusedNode;
            if (node == null)
            {
                return null;
            }
            string id = Convert.ToString(node[IdFieldName]);
            // Null when the node's id matches no loaded category.
            return _sorts.FirstOrDefault(s => s.Id == id);
        }

        private void _treeView_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // A main category lists its own materials and those of its sub-categories.
            MaterialSort sort = focusedSort();
            // Only one level below is included. For a focused category X with children Y and Z,
            // the list is [X, Y, Z], but Z's children are left out.
            _sortIds = sort == null
                ? new List<string>()
                : _sorts.Where(s => s.Id == sort.Id || s.ParentId == sort.Id).Select(s => s.Id).ToList();
            reloadFirstPage();
        }

        private void _grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Checking `Enabled` makes a double-click obey the same permission and selection rules
            // as the edit action.
            if (_gridView.isFocusedRowDoubleClicked(e) && _editMaterialAction.Enabled)
            {
                _editMaterialAction.PerformClick();
            }
        }

        private void _createMaterialAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With a category chosen the material goes there; otherwise the form asks for one.
            MaterialSort sort = focusedSort();
            // The list is reloaded only when the form returns a material.
            Material material = sort == null ? MaterialForm.PerformAdd() : MaterialForm.PerformCreate(sort.Id, sort.Name);
            if (material != null)
            {
                ReloadFrame();
            }
        }

        private void _editMaterialAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            var material = _gridView.GetFocusedRow() as Material;
            if (material == null)
            {
                return;
            }
            MaterialSort sort = _sorts.FirstOrDefault(s => s.Id == material.MaterialSortId);
            // The name is empty when the material's category is not among the loaded ones.
            if (MaterialForm.PerformEdit(material.Id, sort == null ? string.Empty : sort.Name))
            {
                ReloadFrame();
            }
        }

        private void _deleteMaterialAction_ItemClick(object sender, ItemClickEventArgs e)
        {
            var material = _gridView.GetFocusedRow() as Material;
            if (material == null || !UiUtil.mbOkCancel(this, "确实要删除选中的材料？", "确认"))
            {
                return;
            }
            // The delete runs in a transaction. On any exception it is rolled back, logged and
            // reported, and the frame is not reloaded here.
            _db.BeginTransaction(null);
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
        }

        private void _gridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.isInRowOrEmptyRow())
            {
                // The menu appears only for clicks on a row or the empty row area, not on headers
                // or other parts of the grid.
                _popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        private void invalidateStates()
        {
            ObjectAccessPermission permission = SecurityStrategy.GetObjectPermission(typeof(Material));
            // Edit and delete need both the permission and a focused `Material` row, while create
            // needs only the permission.
            bool hasMaterial = _gridView.GetFocusedRow() is Material;
            _createMaterialAction.Enabled = permission.CanCreate;
            _editMaterialAction.Enabled = permission.CanWrite && hasMaterial;
            _deleteMaterialAction.Enabled = permission.CanDelete && hasMaterial;
        }
    }
}
