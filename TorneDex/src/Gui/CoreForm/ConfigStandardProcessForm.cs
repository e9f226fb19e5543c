/*
 * Edits a two-level category tree and the standard processes filed under it, writing each change
 * to the database at once. The left tree and the copy/move popup tree both bind the flat _sorts
 * list and build the hierarchy from Id and ParentId, with main categories placed under
 * ROOT_SORT_ID. The grid binds _processes, which holds every process, and shows only the focused
 * category's rows through a SortId filter that is set when tree focus changes. The create-category
 * and delete handlers change the tree or grid only after the commit succeeds; reorder, copy and
 * move edit the objects first and then save them, with a rollback, a log entry and a message box
 * on failure. Focus and tab handlers call invalidateStates to work out toolbar enablement again
 * from the focused node and row, and SaveCustomRemark stores the remark settings of the previously
 * focused category when focus moves and when the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using log4net;
using TorneDex.Database;
using TorneDex.Gui.Components;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Util;
using Binding = System.Windows.Forms.Binding;
using Convert = System.Convert;

namespace TorneDex.Gui.CoreForm
{
    /// <summary>
    /// Settings window for the category tree and its standard processes. Each change is written to
    /// the database as it is made, mostly one transaction per action.
    /// </summary>
    public class ConfigStandardProcessForm : XtraForm
    {
        /// <summary>
        /// Field names shared by the trees' KeyFieldName and ParentFieldName, the Sequence column
        /// and the node[...] lookups, so they must match the bound ProcessSort property names.
        /// </summary>
        private const string IdFieldName = "Id";
        private const string ParentIdFieldName = "ParentId";
        private const string SequenceFieldName = "Sequence";
        /// <summary>
        /// One database object held for the form's lifetime; each handler opens and ends its own
        /// transaction on it.
        /// </summary>
        private readonly EvmeZa _db;
        /// <summary>
        /// Null until a node has been focused. While it is null, SaveCustomRemark and the custom
        /// remark tab setup both do nothing.
        /// </summary>
        private ProcessSort _currSort;
        /// <summary>
        /// Flat list of every main and sub category. Both tree controls use it as their data
        /// source.
        /// </summary>
        private ProcessSortCollection _sorts;
        /// <summary>
        /// Every process of every category; the grid narrows it to one category with a filter
        /// rather than a separate list.
        /// </summary>
        private StandardProcessCollection _processes;
        /// <summary>
        /// True only while a category is being deleted; see _iDeleteSort_ItemClick.
        /// </summary>
        private bool _IsDeleteing;
        /// <summary>
        /// ParentId of every main category and the tree's RootValue.
        /// </summary>
        private static readonly string ROOT_SORT_ID = Guid.Empty.ToString();
        /// <summary>
        /// One popup instance serves every row; its DataSource is replaced each time it opens.
        /// </summary>
        private readonly QuantifiedPricesPopup _quantifiedPricesPopup = new QuantifiedPricesPopup
        {
            Size = new Size(360, 240),
        };

        /// <summary>
        /// Also shared across rows; _processScoreContainerEdit_Popup points it at the focused
        /// process.
        /// </summary>
        private readonly ProcessDiscountPopup _processDiscountPopup = new ProcessDiscountPopup
        {
            Size = new Size(339,112)
        };

        private readonly ILog _log = LogManager.GetLogger(typeof(ConfigStandardProcessForm));
        /// <summary>
        /// Press point of a possible row drag. MouseDown sets it, and it is cleared when a drag
        /// starts or a new press happens. Null means no drag is pending.
        /// </summary>
        private GridHitInfo _gvHitInfo;

        public ConfigStandardProcessForm()
        {
            // Taken before the controls exist; every save, commit and rollback below goes through
            // this object.
            _db = DbManager.Database;

            InitializeComponent();
            // Handlers are attached before data is loaded so that the focus change raised by
            // binding is handled.
            initialize();
            // Runs after initialize because the RootValue set there decides which bound rows
            // become top-level nodes.
            reloadData();
            // On close, custom remarks are saved and open editors are posted.
            Closing += this_Closing;
        }

        /// <summary>
        /// Adds a top-level category with a fresh Guid Id. Its ParentId is Guid.Empty, the same
        /// string as ROOT_SORT_ID. Before reloadData has filled _sorts the click does nothing.
        /// </summary>
        private void _iCreateMainSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_sorts == null)
                return;

            ProcessSort sort = new ProcessSort
            {
                Id = Guid.NewGuid().ToString(),
                ParentId = Guid.Empty.ToString(),
                Name = "新建主分类",
                Sequence = _sorts.GetNewSequence()
            };
            // The sort is added to _sorts only after the commit, so a failed save leaves the tree
            // unchanged.
            _db.BeginTransaction(sort);
            try
            {
                _db.SaveProcessSort(sort);
                _db.Commit();
                _sorts.Add(sort);
                // The tree reads _sorts, so the new node appears only after this refresh.
                _treeView.RefreshDataSource();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("保存主分类失败", ex);
                UiUtil.mbError(this, ex.Message, "保存主分类失败");
            }
        }

        /// <summary>
        /// Adds a child under the focused main category, using the focused node's Id as the new
        /// ParentId.
        /// </summary>
        private void _iCreateSubSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeListNode node = _treeView.FocusedNode;
            if (node == null || _sorts == null)
                return;
            string parentId = node[IdFieldName].ToString();
            // The focused node's own ParentId shows its level: ROOT_SORT_ID for a main category,
            // and a category Id for a sub-category.
            string mainSortId = node[ParentIdFieldName].ToString();

            // Sub-categories are created only under main categories. On a sub-category the click
            // does nothing.
            if (mainSortId.Equals(ROOT_SORT_ID))
            {
                ProcessSort sort = new ProcessSort
                {
                    Id = Guid.NewGuid().ToString(),
                    ParentId = parentId,
                    Name = "新建子分类",
                    Sequence = _sorts.GetNewSequence()
                };
                _db.BeginTransaction(sort);
                try
                {
                    _db.SaveProcessSort(sort);
                    _db.Commit();
                    // The parent is expanded so the new child is visible once the data source is
                    // refreshed.
                    node.ExpandAll();
                    _sorts.Add(sort);
                    _treeView.RefreshDataSource();
                    // Called because the parent now has a child, which changes whether processes
                    // may be created in it.
                    invalidateStates();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("保存子分类失败", ex);
                    UiUtil.mbError(this, ex.Message, "保存子分类失败");
                }
            }
        }

        private void _iDeleteSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Answering No returns before the flag is set, so nothing needs resetting.
            if (!UiUtil.mbYesNo(this, "选定分类的子分类以及工序也将同时被删除，是否继续？", "确认"))
                return;
            // Set before the node is removed so the focus change raised by DeleteNode skips
            // SaveCustomRemark. It is cleared again on every path after the confirmation.
            _IsDeleteing = true;
            TreeListNode node = _treeView.FocusedNode;
            if (node != null)
            {
                _db.BeginTransaction();
                try
                {
                    // Only the category Id is passed to the database call.
                    _db.DeleteProcessSort(node[IdFieldName].ToString());
                    _db.Commit();
                    _treeView.DeleteNode(node);
                    // Re-derives toolbar state for whichever node holds focus after the removal.
                    invalidateStates();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("删除分类失败", ex);
                    UiUtil.mbError(this, ex.Message, "删除分类失败");
                }
            }
            _IsDeleteing = false;
        }

        private void _iRenameSort_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeListNode node = _treeView.FocusedNode;
            if (node == null)
                return;
            // Editing is enabled only for the rename. Hiding the editor turns it off again.
            _treeView.OptionsBehavior.Editable = true;
            // Opens an editor on the focused cell. A committed edit reaches
            // _treeView_CellValueChanged, which saves it.
            _treeView.ShowEditor();
            _treeView.HiddenEditor += delegate {
                _treeView.OptionsBehavior.Editable = false;
            };
        }

        /// <summary>
        /// Saves a renamed category in its own transaction.
        /// </summary>
        private void _treeView_CellValueChanged(object sender, DevExpress.XtraTreeList.CellValueChangedEventArgs e)
        {
            TreeListNode node = e.Node;
            if (node == null)
                return;
            _db.BeginTransaction();
            try
            {
                // The sort is looked up from the focused node. All of its fields are then copied
                // back from the edited node before saving.
                string sortId = _treeView.FocusedNode[IdFieldName].ToString();
                // If the Id is not in _sorts this gives null. The assignments below then throw,
                // and the catch rolls back and reports the error.
                ProcessSort sort = _sorts.FirstOrDefault(it => it.Id == sortId);

                sort.Id = node[IdFieldName].ToString();
                sort.ParentId = node[ParentIdFieldName].ToString();
                // The name is taken from e.Value, the value the editor just committed.
                sort.Name = e.Value.ToString();
                // Sequence is read from the node and converted, so the saved row keeps its current
                // tree position.
                sort.Sequence = Convert.ToInt32(node[SequenceFieldName]);
                _db.SaveProcessSort(sort);
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("修改分类名称失败", ex);
                UiUtil.mbError(this, ex.Message, "修改分类名称失败");
            }
        }

        private void _treeView_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Runs first, so toolbar state follows the new node even when the remaining steps do
            // nothing.
            invalidateStates();
            if (e.Node != null)
            {
                string sortId = e.Node[IdFieldName].ToString();
                if (!string.IsNullOrEmpty(sortId))
                {
                    // With no processes loaded the filter is cleared instead of set.
                    _gridView.ActiveFilterCriteria = _processes != null && _processes.Count > 0
                        ? CriteriaOperator.Parse("SortId = ?", sortId)
                        : null;
                }
                // Columns are fitted again because the filtered rows have changed.
                _gridView.bestFitColumns();
                // Custom attributes belong only to main categories. The tab is removed, then added
                // back only when the node has no parent.
                ConfigTabControl.TabPages.Remove(CustomRemarkTabPage);
                
                if (null == e.Node.ParentNode)
                {
                    ConfigTabControl.TabPages.Add(CustomRemarkTabPage);
                }
                // While a node is being deleted, _currSort still refers to the category being
                // removed, so its remarks are not saved back.
                if (!_IsDeleteing)
                {
                    SaveCustomRemark();
                }
                // _currSort is updated only after the save above. So SaveCustomRemark stores the
                // previously focused category, not the newly focused one.
                sortId = _treeView.FocusedNode[IdFieldName].ToString();
                // Stays null if the focused Id is missing from _sorts, which turns
                // SaveCustomRemark and the remark tab setup off.
                _currSort = _sorts.FirstOrDefault(it => it.Id == sortId);
            }
        }

        /// <summary>
        /// Checks each position during a node drag and refuses positions that would break the
        /// two-level structure.
        /// </summary>
        private void _treeView_DragOver(object sender, DragEventArgs e)
        {
            CustomTreeList tree = (CustomTreeList)sender;
            // The node being dragged, as supplied by the tree's own drag operation.
            TreeListNode draggingNode = (TreeListNode)e.Data.GetData(typeof(TreeListNode));
            TreeListHitInfo hitInfo = tree.CalcHitInfo(tree.PointToClient(new Point(e.X, e.Y)));
            TreeListNode targetNode = hitInfo.Node;
            if (targetNode == null)
            {
                // Over empty space nothing is changed, so the tree's own default effect stands.
                return;
            }
            // Refuses drops that would break the two-level tree: dropping onto a sub-category, any
            // drop on a deeper node, and dropping onto a main category that already holds
            // processes. Drops with DragInsertDirection.Unknown are treated as dropping onto the
            // node.
            if ((targetNode.Level == 1 && tree.DragInsertDirection == DragInsertDirection.Unknown) ||
                (targetNode.Level > 1 || (targetNode.Level == 0 && tree.DragInsertDirection == DragInsertDirection.Unknown && _processes != null && _processes.Any(it => it.SortId == targetNode[IdFieldName].ToString()))))
            {
                // Example: a main category with two processes refuses a drop onto its middle but
                // still accepts a drop just before or after it, which only reorders.
                e.Effect = DragDropEffects.None;
                tree.RefreshDragArrow(DragInsertDirection.Unknown, e);
            }
        }

        /// <summary>
        /// Any node drag renumbers and saves all categories.
        /// </summary>
        private void _treeView_AfterDragNode(object sender, NodeEventArgs e)
        {
            UpdateCategorySequences();
        }

        /// <summary>
        /// Renumbers the tree through the recursive overload, then saves every category in one
        /// transaction.
        /// </summary>
        private void UpdateCategorySequences()
        {
            // A wait form is shown because every category is written, which can take a while on
            // large trees.
            UiUtil.showWaitForm(this, "正在更新分类顺序...");
            // Suspends repainting while SetValue changes each node's Sequence.
            _treeView.BeginUpdate();
            int sequence = 0;
            // The counter starts at 0 and is shared across all levels by ref.
            UpdateCategorySequences(_treeView.Nodes, ref sequence);
            _db.BeginTransaction();
            try
            {
                // Every category is saved, not only the dragged one, because renumbering can shift
                // any of them. The finally block always ends the tree update and hides the wait
                // form.
                for (int i = 0; i < _sorts.Count; i++)
                {
                    ProcessSort sort = _sorts[i];
                    _db.SaveProcessSort(sort);
                }
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("更新分类顺序失败", ex);
                UiUtil.mbError(this, ex.Message, "更新分类顺序失败");
            }
            finally
            {
                _treeView.EndUpdate();
                UiUtil.hideWaitForm(this);
            }
        }

        /// <summary>
        /// Numbers the whole tree depth first with one running counter, each parent before its
        /// children. For main A with subs A1 and A2, then main B, the values are 0, 1, 2, 3.
        /// SetValue writes into the bound ProcessSort, which is what the save loop persists.
        /// </summary>
        private void UpdateCategorySequences(TreeListNodes nodes, ref int sequence)
        {
            // Walks siblings through NextNode, recursing into each child list before moving on.
            for (TreeListNode node = nodes.FirstNode; node != null; node = node.NextNode)
            {
                node.SetValue(SequenceFieldName, sequence++);
                UpdateCategorySequences(node.Nodes, ref sequence);
            }
        }

        private void _iCreateProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            // AddNewRow raises InitNewRow, where the new process is filled in and saved.
            _gridView.AddNewRow();
            invalidateStates();
        }

        private void _iDeleteProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Null when no data row is focused, for example on the new-item row, so the click does
            // nothing.
            StandardProcess process = _gridView.GetFocusedRow() as StandardProcess;
            if (process == null)
                return;
            _db.BeginTransaction();
            try
            {
                _db.DeleteStandardProcess(process);
                _db.Commit();
                // The row leaves the grid only after the database delete has committed.
                _gridView.DeleteRow(_gridView.FocusedRowHandle);
                invalidateStates();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("删除工序失败", ex);
                UiUtil.mbError(this, ex.Message, "删除工序失败");
            }
        }

        private void _iMoveProcessUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = _gridView;
            int focusedRowhandle = view.FocusedRowHandle;
            int sourceRow = focusedRowhandle;
            // Example: with row 3 focused this calls MoveRowBefore(3, 2). Row 3 gets Sequence 2
            // and row 2 gets 3, swapping the two.
            int targetRow = sourceRow - 1;
            // Row 0 has no row above it.
            if (targetRow == -1)
                return;
            MoveRowBefore(sourceRow, targetRow);
        }

        private void _iMoveProcessDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView view = _gridView;
            int focusedRowhandle = view.FocusedRowHandle;
            int targetRow = focusedRowhandle + 1;
            // Example: with row 2 focused this calls MoveRowBefore(3, 2). Row 3 gets Sequence 2
            // and row 2 gets 3, so the focused process ends one place lower.
            int sourceRow = focusedRowhandle;
            // The last row has no row below it.
            if (targetRow == view.RowCount)
                return;
            // The arguments are swapped on purpose. The row below is moved before the focused row,
            // which moves the focused row down by one.
            MoveRowBefore(targetRow, sourceRow);
        }

        /// <summary>
        /// Fills in a row the grid has just added and saves it before the user can edit it.
        /// </summary>
        private void _gridView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // A new row is saved as soon as it is created. If that fails the row is removed, so no
            // unsaved row stays in the grid.
            StandardProcess process = _gridView.GetRow(e.RowHandle) as StandardProcess;
            if (process != null)
            {
                // Needs a focused node. invalidateStates enables create-process only when there is
                // one.
                string sortId = _treeView.FocusedNode[IdFieldName].ToString();
                process.Sort = _sorts.FirstOrDefault(it => it.Id == sortId);
                process.Name = "新建工序";
                // The sequence is asked for within the target category only, since it takes the
                // category Id.
                process.Sequence = _processes.GetNewSequence(sortId);
                _db.BeginTransaction(process);
                try
                {
                    _db.SaveStandardProcess(process);
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _gridView.DeleteRow(e.RowHandle);
                    _log.Error("新建工序保存失败", ex);
                    UiUtil.mbError(this, ex.Message, "新建工序保存失败");
                }
            }
        }

        /// <summary>
        /// Every committed cell edit is saved at once in its own transaction.
        /// </summary>
        private void _gridView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            StandardProcess process = _gridView.GetRow(e.RowHandle) as StandardProcess;
            if (process != null)
            {
                _db.BeginTransaction(process);
                try
                {
                    _db.SaveStandardProcess(process);
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("保存工序失败", ex);
                    UiUtil.mbError(this, ex.Message, "保存工序失败");
                }
            }
        }

        private void _gridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = (GridView)sender;
            // Reset on every press, so an old press point can never start a drag later.
            _gvHitInfo = null;
            GridHitInfo hitInfo = view.CalcHitInfo(e.Location);
            // Clicks with Ctrl, Shift or Alt never start a drag, which leaves them for row
            // selection.
            if (ModifierKeys != Keys.None)
                return;
            // Only a left press on a data row, not the new-item row, can start a drag.
            if (e.Button == MouseButtons.Left && hitInfo.InRow && hitInfo.RowHandle != GridControl.NewItemRowHandle)
                _gvHitInfo = hitInfo;
        }

        /// <summary>
        /// Starts a row drag once the pointer has left the tolerance around the press point.
        /// </summary>
        private void _gridView_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = (GridView)sender;
            if (e.Button == MouseButtons.Left && _gvHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(_gvHitInfo.HitPoint.X - dragSize.Width / 2,
                    _gvHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
                // The drag starts once the pointer leaves a drag-size rectangle centred on the
                // press point. With a 4×4 size that means moving more than 2 pixels.
                if (!dragRect.Contains(e.Location))
                {
                    // DoDragDrop blocks until the drop ends. The GridHitInfo is the payload that
                    // _grid_DragOver and _grid_DragDrop read back.
                    view.GridControl.DoDragDrop(_gvHitInfo, DragDropEffects.All);
                    _gvHitInfo = null;
                }
            }
        }

        private void _grid_DragOver(object sender, DragEventArgs e)
        {
            // Drags carrying other data, such as tree nodes, leave the effect unchanged.
            if (e.Data.GetDataPresent(typeof(GridHitInfo)))
            {
                GridHitInfo data = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
                if (data == null)
                    return;
                GridControl control = (GridControl)sender;
                GridView view = (GridView)control.MainView;
                // Drag coordinates come in screen space and are converted to the grid's client
                // space before the hit test.
                GridHitInfo hitInfo = view.CalcHitInfo(control.PointToClient(new Point(e.X, e.Y)));
                // A row cannot be dropped on itself or on the new-item row.
                if (hitInfo.InRow && hitInfo.RowHandle != data.RowHandle && hitInfo.RowHandle != GridControl.NewItemRowHandle)
                {
                    e.Effect = DragDropEffects.Move;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// The dragged row is placed before the row it is dropped on.
        /// </summary>
        private void _grid_DragDrop(object sender, DragEventArgs e)
        {
            GridControl control = (GridControl)sender;
            GridView view = (GridView)control.MainView;
            // WinForms raises DragDrop only when DragOver left a non-None effect, so these rows
            // passed the checks there.
            GridHitInfo srcData = (GridHitInfo)e.Data.GetData(typeof(GridHitInfo));
            GridHitInfo dstData = view.CalcHitInfo(control.PointToClient(new Point(e.X, e.Y)));
            int sourceRow = srcData.RowHandle;
            int targetRow = dstData.RowHandle;
            // Example: dropping row 5 onto row 2 gives row 5 Sequence 2, and rows 2, 3 and 4 move
            // to 3, 4 and 5.
            MoveRowBefore(sourceRow, targetRow);
        }

        /// <summary>
        /// Places the source row just before the target row and rewrites Sequence from row
        /// positions for the source and every row in between. Moving row 1 before row 4 gives the
        /// source 3, and rows 3 and 2 get 2 and 1. Moving row 4 before row 1 gives the source 1,
        /// and rows 1 to 3 get 2 to 4. Rows outside that range keep their Sequence.
        /// </summary>
        private void MoveRowBefore(int sourceRow, int targetRow)
        {
            // Dropping a row onto itself writes nothing and opens no transaction.
            if (sourceRow == targetRow)
                return;
            GridView view = _gridView;
            StandardProcess sourceProcess = (StandardProcess)view.GetRow(sourceRow);
            StandardProcess targetProcess = (StandardProcess)view.GetRow(targetRow);
            UiUtil.showWaitForm(this, "正在更新标准工序顺序...");
            // BeginDataUpdate holds the grid's sort until EndDataUpdate. This keeps GetRow(i) in
            // the loops returning rows in their pre-move order while the Sequence values change.
            view.BeginDataUpdate();
            _db.BeginTransaction();
            try
            {
                if (sourceRow < targetRow)
                {
                    // Moving down, the source takes targetRow - 1 because the target row stays
                    // below it.
                    sourceProcess.Sequence = targetRow - 1;
                    _db.SaveStandardProcess(sourceProcess);
                    // Walks from just above the target back to just after the source, pulling each
                    // row up by one.
                    for (int i = targetRow - 1; i > sourceRow; i--)
                    {
                        StandardProcess process = (StandardProcess)view.GetRow(i);
                        process.Sequence = i - 1;
                        _db.SaveStandardProcess(process);
                    }
                }
                else if (sourceRow > targetRow)
                {
                    // Moving up, the source takes the target's position and the rows from the
                    // target to just above the source each move down one.
                    sourceProcess.Sequence = targetRow;
                    _db.SaveStandardProcess(sourceProcess);
                    for (int i = targetRow; i < sourceRow; i++)
                    {
                        StandardProcess process = (StandardProcess)view.GetRow(i);
                        process.Sequence = i + 1;
                        _db.SaveStandardProcess(process);
                    }
                }
                // All the sequence saves commit together, so a failure rolls back the whole move
                // in the database.
                _db.Commit();
            }
            catch (Exception ex)
            {
                _db.Rollback();
                _log.Error("标准工序重排序失败", ex);
                UiUtil.mbError(this, ex.Message, "标准工序重排序失败");
            }
            finally
            {
                // Once the update ends, the grid sorts again by the ascending Sequence sort set in
                // the designer, and the new order shows.
                view.EndDataUpdate();
                UiUtil.hideWaitForm(this);
            }
        }

        /// <summary>
        /// Double-click switches editing on for one cell edit, the same way rename works in the
        /// tree.
        /// </summary>
        private void _grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_gridView.isFocusedRowDoubleClicked(e))
            {
                // The grid is read-only by default, so cell edits happen only through this path.
                _gridView.OptionsBehavior.Editable = true;
                _gridView.ShowEditor();
                _gridView.HiddenEditor +=
                    delegate {
                        _gridView.OptionsBehavior.Editable = false;
                    };
            }
        }

        private void _gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            invalidateStates();
        }

        /// <summary>
        /// Cancelling here stops the popup from opening when no process is focused.
        /// </summary>
        private void _colQuantifiedPricesEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            StandardProcess process = _gridView.GetFocusedRow() as StandardProcess;
            // No popup opens without a focused process.
            e.Cancel = process == null;
        }

        private void _colQuantifiedPricesEdit_Popup(object sender, EventArgs e)
        {
            StandardProcess process = _gridView.GetFocusedRow() as StandardProcess;
            if (process != null)
            {
                // A new QuantifiedPriceCollection built from the process's prices is handed to the
                // popup each time it opens.
                _quantifiedPricesPopup.DataSource = new QuantifiedPriceCollection(process.AllQuantifiedPrices);
            }
        }

        private void _colQuantifiedPricesEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Only a normal close takes the popup's result. Other close modes leave the cell value
            // as it was.
            e.AcceptValue = e.CloseMode == PopupCloseMode.Normal;
            if (e.AcceptValue)
            {
                // The popup's Result becomes the editor value of the AllQuantifiedPricesText
                // column.
                e.Value = _quantifiedPricesPopup.Result;
                
            }
        }

        /// <summary>
        /// Same guard as the quantified-prices popup.
        /// </summary>
        private void _processScoreContainerEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            StandardProcess process = _gridView.GetFocusedRow() as StandardProcess;
            e.Cancel = process == null;
        }

        private void _processScoreContainerEdit_Popup(object sender, EventArgs e)
        {
            StandardProcess process = _gridView.GetFocusedRow() as StandardProcess;
            if (process != null)
            {
                // The popup works on the StandardProcess object itself, not on a cell value.
                _processDiscountPopup.DataSource = process;
            }
        }

        private void _processScoreContainerEdit_CloseUp(object sender, CloseUpEventArgs e)
        {
            // Only a normal close saves the process edited in the popup.
            e.AcceptValue = e.CloseMode == PopupCloseMode.Normal;
            if (e.AcceptValue)
            {
                // The process edited in the popup is saved directly. A failure is logged but not
                // shown.
                var process = _processDiscountPopup.DataSource;
                _db.BeginTransaction(process);
                try
                {
                    // Passed the popup's DataSource, which is the process given to it when the
                    // popup opened.
                    _db.SaveStandardProcess(process);
                    _db.Commit();
                }
                catch (Exception ex)
                {
                    _db.Rollback();
                    _log.Error("保存标准工序失败", ex);
                }
            }
            // Runs whether or not the popup was accepted, so the row shows the process object's
            // current values.
            _gridView.UpdateCurrentRow();
        }

        private void initialize()
        {
            // Main categories carry ROOT_SORT_ID as ParentId, so using it as RootValue shows them
            // as top-level nodes. This replaces the empty RootValue set by the designer.
            _treeView.RootValue = ROOT_SORT_ID;

            // Handlers are attached in code here rather than in InitializeComponent.
            _iCreateMainSort.ItemClick += _iCreateMainSort_ItemClick;
            _iCreateSubSort.ItemClick += _iCreateSubSort_ItemClick;
            _iDeleteSort.ItemClick += _iDeleteSort_ItemClick;
            _iRenameSort.ItemClick += _iRenameSort_ItemClick;
            _treeView.CellValueChanged += _treeView_CellValueChanged;
            _treeView.FocusedNodeChanged += _treeView_FocusedNodeChanged;
            _treeView.DragOver += _treeView_DragOver;
            _treeView.AfterDragNode += _treeView_AfterDragNode;

            ConfigTabControl.SelectedPageChanged += ConfigTabControl_SelectedPageChanged;
            CustomRemarkComboxEdit.SelectedValueChanged += CustomRemarkComboxEdit_SelectedValueChanged;
            _selectListView.FocusedRowChanged += _selectListView_FocusedRowChanged;
            DeleteItemComboBox.ButtonClick += DeleteItemComboBox_ButtonClick;
            DeleteComboBox.ButtonClick += DeleteComboBox_ButtonClick;
            IsSelectItemEdit.CheckStateChanged += IsSelectItemEdit_CheckStateChanged;

            _iCreateProcess.ItemClick += _iCreateProcess_ItemClick;
            _iDeleteProcess.ItemClick += _iDeleteProcess_ItemClick;
            _iMoveProcessUp.ItemClick += _iMoveProcessUp_ItemClick;
            _iMoveProcessDown.ItemClick += _iMoveProcessDown_ItemClick;

            _pccSortTree.Popup += delegate
            {
                // Copy and move share this popup. The button that opened it is kept in Tag and
                // read again on accept.
                BarButtonItem item = ((BarButtonItemLink)_pccSortTree.Activator).Item;
                _pccSortTree.Tag = item;
                // Refreshed on every open so categories added, renamed or deleted since the last
                // open appear.
                _popupSortTree.RefreshDataSource();
                _popupSortTree.ExpandAll();
            };
            _popupSortTree.CustomDrawNodeCell += delegate(object sender, CustomDrawNodeCellEventArgs args)
            {
                string currSortId = _treeView.FocusedNode[IdFieldName].ToString();
                string sortId = args.Node[IdFieldName].ToString();
                string mainSortId = args.Node[ParentIdFieldName].ToString();
                // Tag marks a valid target: not the focused category whose processes are listed,
                // and either a sub-category or a main category with no sub-categories. Nodes that
                // have not been drawn keep a null Tag and cannot be accepted.
                args.Node.Tag = sortId != currSortId && (!mainSortId.Equals(ROOT_SORT_ID) || (mainSortId.Equals(ROOT_SORT_ID) && _sorts != null && _sorts.All(it => it.ParentId != sortId)));
                if (args.Node.Tag != null && !Convert.ToBoolean(args.Node.Tag))
                {
                    args.Appearance.ForeColor = Color.Gray;
                    args.Appearance.Font = args.Appearance.Font.getCachedStyle(FontStyle.Italic);
                }
            };
            _popupSortTree.FocusedNodeChanged += delegate(object sender, FocusedNodeChangedEventArgs args)
            {
                TreeListNode node = _popupSortTree.FocusedNode;
                // The accept button works only on a node that passed the check drawn above.
                _btnAcceptToSelectSort.Enabled = node != null && node.Tag != null && Convert.ToBoolean(node.Tag);
            };
            _popupSortTree.MouseDoubleClick += delegate(object sender, MouseEventArgs args)
            {
                // A left double-click on a node acts as the accept button, which also checks
                // whether the button is enabled.
                if (args.Button == MouseButtons.Left)
                    _btnAcceptToSelectSort.PerformClick();
            };
            _btnAcceptToSelectSort.Click += delegate
            {
                TreeListNode node = _popupSortTree.FocusedNode;
                if (node != null)
                {
                    string sortId = node[IdFieldName].ToString();
                    // All selected rows are copied or moved in one transaction, so a failure rolls
                    // back the whole batch in the database.
                    _db.BeginTransaction();
                    // Uses every selected row, not only the focused one.
                    int[] rows = _gridView.GetSelectedRows();
                    try
                    {
                        foreach (int row in rows)
                        {
                            StandardProcess it = (StandardProcess)_gridView.GetRow(row);
                            // Tag is compared by reference with the two bar items to choose
                            // between copy and move.
                            if (_pccSortTree.Tag == _iCopyTo)
                            {
                                // Clone produces a separate object, so the row being copied is not
                                // changed.
                                StandardProcess process = (StandardProcess)it.Clone();
                                // The clone's Id is cleared, and it takes the target sort and a
                                // new sequence. The source row is left as it was.
                                process.Id = null;
                                process.Sort = _sorts.FirstOrDefault(x => x.Id == sortId);
                                process.Sequence = _processes.GetNewSequence(sortId);
                                // The clone joins _processes, the grid's data source, before it is
                                // saved.
                                _processes.Add(process);
                                _db.SaveStandardProcess(process);
                            }
                            else if (_pccSortTree.Tag == _iMoveTo)
                            {
                                // The moved process keeps its Id, so saving it updates the
                                // existing record.
                                it.Sort = _sorts.FirstOrDefault(x => x.Id == sortId);
                                it.Sequence = _processes.GetNewSequence(sortId);
                                _db.SaveStandardProcess(it);
                            }
                        }
                        _db.Commit();
                    }
                    catch (Exception ex)
                    {
                        _db.Rollback();
                        _pccSortTree.HidePopup();
                        // The title names copy or move from the same Tag that chose the operation.
                        string title = string.Format("{0}工序失败", _pccSortTree.Tag == _iCopyTo ? "复制" : "移动");
                        _log.Error(title, ex);
                        UiUtil.mbError(this, ex.Message, title);
                    }
                    // Runs after both success and failure so the grid reflects the objects'
                    // current sort and sequence.
                    _gridView.RefreshData();
                }
                // Runs after both paths. On failure the popup was already hidden in the catch.
                _pccSortTree.HidePopup();
            };
            _btnRejectToSelectSort.Click += delegate
            {
                // Closes the popup without changing anything.
                _pccSortTree.HidePopup();
            };

            _gridView.InitNewRow += _gridView_InitNewRow;
            _gridView.CellValueChanged += _gridView_CellValueChanged;
            _gridView.MouseDown += _gridView_MouseDown;
            _gridView.MouseMove += _gridView_MouseMove;
            _grid.DragOver += _grid_DragOver;
            _grid.DragDrop += _grid_DragDrop;
            _grid.MouseDoubleClick += _grid_MouseDoubleClick;
            _gridView.FocusedRowChanged += _gridView_FocusedRowChanged;
            // Each popup edit gets its shared popup control here.
            _colQuantifiedPricesEdit.PopupControl = _quantifiedPricesPopup;
            _colQuantifiedPricesEdit.QueryPopUp += _colQuantifiedPricesEdit_QueryPopUp;
            _colQuantifiedPricesEdit.Popup += _colQuantifiedPricesEdit_Popup;
            _colQuantifiedPricesEdit.CloseUp += _colQuantifiedPricesEdit_CloseUp;
            _processScoreContainerEdit.PopupControl = _processDiscountPopup;
            _processScoreContainerEdit.QueryPopUp += _processScoreContainerEdit_QueryPopUp;
            _processScoreContainerEdit.Popup += _processScoreContainerEdit_Popup;
            _processScoreContainerEdit.CloseUp += _processScoreContainerEdit_CloseUp;
        }

        /// <summary>
        /// Kept in step with the IsSelectItem checkbox that the designer binds to the remark
        /// source.
        /// </summary>
        private void IsSelectItemEdit_CheckStateChanged(object sender, EventArgs e)
        {
            // The option grids are usable only in multi-select mode.
            if (IsSelectItemEdit.CheckState==CheckState.Checked)
            {
                _selectListGird.Enabled = true;
                _selectItemGrid.Enabled = true;
            }
            else
            {
                _selectListGird.Enabled = false;
                _selectItemGrid.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the remark settings held for _currSort. It runs from tree focus changes and on
        /// close.
        /// </summary>
        private void SaveCustomRemark()
        {
            if (_currSort != null)
            {
                // EndEdit pushes pending control edits into the bound remark before the save.
                customProcessRemarkBindingSource.EndEdit();
                _db.SaveCustomRemark();
                try
                {
                    // A failure is rolled back without a log entry or message.
                    _db.BeginTransaction(_currSort);
                    _db.SaveProcessSort(_currSort);
                    _db.Commit();
                }
                catch (Exception)
                {
                    _db.Rollback();
                }
            }
        }

        /// <summary>
        /// Handles the delete button of the item grid's column editor, removing the focused item
        /// row.
        /// </summary>
        private void DeleteComboBox_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the right-hand button deletes. The focused row handle of the view is used.
            if (e.Button.Kind == ButtonPredefines.Right)
            {
                _selectItemView.DeleteRow(_selectItemView.FocusedRowHandle);
            }
        }

        /// <summary>
        /// This editor belongs to the list grid's column, so it deletes the focused option list.
        /// </summary>
        private void DeleteItemComboBox_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Right)
            {
                _selectListView.DeleteRow(_selectListView.FocusedRowHandle);
            }
        }

        private void _selectListView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // With no focused option list, the item grid is emptied and disabled.
            selectItemBindingSource.DataSource = null;
            _selectItemGrid.Enabled = false;
            // Null when no list row is focused, for example when the list is empty.
            SelectList list = _selectListView.GetFocusedRow() as SelectList;

            if (list != null)
            {
                // The item grid shows the focused list's DataList.
                selectItemBindingSource.DataSource = list.DataList;
                _selectItemGrid.Enabled = true;
            }
        }

        private void CustomRemarkComboxEdit_SelectedValueChanged(object sender, EventArgs e)
        {
            // Sources are cleared first, so when no item is selected nothing from the previous
            // slot stays bound.
            customProcessDataBindingSource.DataSource = null;
            selectListBindingSource.DataSource = null;
            selectItemBindingSource.DataSource = null;
            CustomProcessData data = CustomRemarkComboxEdit.SelectedItem as CustomProcessData;
            if (data != null)
            {
                // CustomInfo() feeds the caption, IsSelectItem and IsShowing controls, which the
                // designer binds to customProcessRemarkBindingSource.
                customProcessRemarkBindingSource.DataSource = data.CustomInfo();
                // The option-list grid shows this slot's SelectList. Its item grid follows through
                // _selectListView_FocusedRowChanged.
                selectListBindingSource.DataSource = data.SelectList;
            }
        }
        
        /// <summary>
        /// Moving to the remark tab loads the current category's four custom data slots and locks
        /// the process toolbar.
        /// </summary>
        private void ConfigTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Pending edits in the remark controls are committed before the tab changes.
            customProcessRemarkBindingSource.EndEdit();
            invalidateStates();
            if (e.Page == CustomRemarkTabPage && _currSort != null)
            {
                // invalidateStates above has just applied the usual rules; on the remark tab the
                // process buttons are then switched off.
                _iCreateProcess.Enabled = false;
                _iDeleteProcess.Enabled = false;
                _iMoveProcessUp.Enabled = false;
                _iMoveProcessDown.Enabled = false;
                _iCopyTo.Enabled = false;
                _iMoveTo.Enabled = false;
                // The field list is filled with the four custom data slots of the current
                // category.
                CustomRemarkComboxEdit.Properties.Items.Clear();
                CustomRemarkComboxEdit.Properties.addItem(_currSort.CustomProcessData1);
                CustomRemarkComboxEdit.Properties.addItem(_currSort.CustomProcessData2);
                CustomRemarkComboxEdit.Properties.addItem(_currSort.CustomProcessData3);
                CustomRemarkComboxEdit.Properties.addItem(_currSort.CustomProcessData4);
                // Selects the first slot, so the controls always open on CustomProcessData1.
                CustomRemarkComboxEdit.SelectedIndex = 0;
                // The handlers are run directly so the bindings and grid enablement follow the
                // newly selected slot and its bound IsSelectItem value.
                CustomRemarkComboxEdit_SelectedValueChanged(null,null);
                IsSelectItemEdit_CheckStateChanged(null,null);
            }
        }

        /// <summary>
        /// Loads processes and categories from the database and binds them to the grid and both
        /// trees.
        /// </summary>
        private void reloadData()
        {
            _processes = _db.LoadStandardProcesses();
            _grid.DataSource = _processes;
            // Row numbers are shown in the grid's indicator column.
            _gridView.enableRowIndexInIndicator();
            _gridView.bestFitColumns();

            // Processes load first, and _sorts is set before the tree is bound. Binding can focus
            // a node, and the focus handler reads both.
            _sorts = _db.LoadProcessSorts();
            _treeView.DataSource = _sorts;
            _treeView.ExpandAll();
            // The popup tree shares the same _sorts list, so the two trees show the same data.
            _popupSortTree.DataSource = _sorts;
            _popupSortTree.ExpandAll();
        }

        /// <summary>
        /// Sets each toolbar button's Enabled state from the focused node, the focused row and the
        /// row selection.
        /// </summary>
        private void invalidateStates()
        {
            TreeListNode node = _treeView.FocusedNode;
            // With no focused node both Ids are empty strings. Neither equals ROOT_SORT_ID, so the
            // level checks below fail.
            string activeSortId = node == null ? "" : node[IdFieldName].ToString();
            string mainSortId = node == null ? "" : node[ParentIdFieldName].ToString();
            // Rules of the two-level tree. A sub-category can be created only under a main
            // category that holds no processes. A process can be created only in a sub-category or
            // in a main category without sub-categories.
            _iCreateSubSort.Enabled =
                node != null && mainSortId.Equals(ROOT_SORT_ID) && _processes != null &&
                _processes.All(it => it.SortId != activeSortId);
            // Deleting and renaming need only a focused node of either level.
            _iDeleteSort.Enabled = node != null;
            _iRenameSort.Enabled = node != null;

            int handle = _gridView.FocusedRowHandle;
            // Copy and move are driven by the selection, which can exist without a usable focused
            // row.
            bool hasSelectionRow = _gridView.GetSelectedRows().Count() > 0;

            // Example: on main A with sub A1, create-process is off for A but on for A1. It is
            // also on for a main category with no children.
            _iCreateProcess.Enabled = node != null &&
                                      (!mainSortId.Equals(ROOT_SORT_ID) ||
                                       (mainSortId.Equals(ROOT_SORT_ID) && _sorts != null &&
                                        _sorts.All(it => it.ParentId != activeSortId)));
            // Delete and both move buttons require a focused row whose handle passes these two
            // checks.
            _iDeleteProcess.Enabled = handle != GridControl.InvalidRowHandle && handle != -1;
            _iMoveProcessUp.Enabled = handle != GridControl.InvalidRowHandle && handle != -1;
            _iMoveProcessDown.Enabled = handle != GridControl.InvalidRowHandle && handle != -1;
            _iCopyTo.Enabled = hasSelectionRow;
            _iMoveTo.Enabled = hasSelectionRow;
        }

        private void this_Closing(object sender, CancelEventArgs e)
        {
            // Nothing else saves the last focused category's remarks, because no further focus
            // change follows.
            SaveCustomRemark();
            // PostEditor commits a cell still being edited, which raises CellValueChanged and
            // saves it.
            _treeView.PostEditor();
            _gridView.PostEditor();
        }

        /// <summary>
        /// Designer container; Dispose releases it along with the components created with it.
        /// </summary>
        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private TreeListColumn _colSortName;
        private BarManager _barMgr;
        private Bar _sortBar;
        private BarButtonItem _iCreateMainSort;
        private BarButtonItem _iCreateSubSort;
        private BarButtonItem _iDeleteSort;
        private BarButtonItem _iRenameSort;
        private Bar _standardProcessBar;
        private BarButtonItem _iCreateProcess;
        private BarButtonItem _iDeleteProcess;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl layoutControl1;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControl layoutControl2;
        private StandaloneBarDockControl standaloneBarDockControl2;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// CustomTreeList from the project's components; _treeView_DragOver casts the sender to it
        /// to call RefreshDragArrow.
        /// </summary>
        private CustomTreeList _treeView;
        private BarButtonItem _iMoveProcessUp;
        private BarButtonItem _iMoveProcessDown;
        /// <summary>
        /// Dropdown shared by the copy and move buttons. Its Tag records which of them opened it.
        /// </summary>
        private PopupControlContainer _pccSortTree;
        /// <summary>
        /// Target picker inside _pccSortTree, bound to the same _sorts as _treeView.
        /// </summary>
        private TreeList _popupSortTree;
        private TreeListColumn treeListColumn1;
        private BarButtonItem _iCopyTo;
        private BarButtonItem _iMoveTo;
        private LayoutControl _pccSortTreeLayout;
        private SimpleButton _btnRejectToSelectSort;
        private SimpleButton _btnAcceptToSelectSort;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private EmptySpaceItem emptySpaceItem1;
        private XtraTabControl ConfigTabControl;
        private XtraTabPage ProcessTabPage;
        private LayoutControl layoutControl3;
        private GridControl _grid;
        /// <summary>
        /// Sorted ascending by _colSequence, so a row's position follows its Sequence.
        /// </summary>
        private GridView _gridView;
        private GridColumn _colName;
        private GridColumn _colUnit;
        private GridColumn _colBasePrice;
        private GridColumn _colSpecification;
        private GridColumn _colWorkScore;
        private GridColumn _colQualityCheckScore;
        private GridColumn _colIsPrintable;
        private GridColumn _colQuantifiedPrices;
        private RepositoryItemPopupContainerEdit _colQuantifiedPricesEdit;
        /// <summary>
        /// Not set visible, so it drives the grid's sort order without being shown.
        /// </summary>
        private GridColumn _colSequence;
        private RepositoryItemPopupContainerEdit _processScoreContainerEdit;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Removed and re-added on focus changes so it appears only for main categories.
        /// </summary>
        private XtraTabPage CustomRemarkTabPage;
        private LayoutControlItem layoutControlItem4;
        private LayoutControl layoutControl4;
        private GridControl _selectItemGrid;
        private GridView _selectItemView;
        /// <summary>
        /// Option-list grid, named as declared; _selectItemGrid holds the items of its focused
        /// list.
        /// </summary>
        private GridControl _selectListGird;
        private GridView _selectListView;
        private TextEdit CustomCaptionEdit;
        private CheckEdit _showCheckEdit;
        private ComboBoxEdit CustomRemarkComboxEdit;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem SelectListControlItem;
        private LayoutControlItem SelectItemControlItem;
        /// <summary>
        /// Designer bindings for the caption, multi-select and enabled controls; its DataSource is
        /// replaced when a slot is selected.
        /// </summary>
        private BindingSource customProcessRemarkBindingSource;
        private BindingSource customProcessDataBindingSource;
        private BindingSource selectItemBindingSource;
        private BindingSource selectListBindingSource;
        private GridColumn colSelectData;
        private RepositoryItemComboBox DeleteItemComboBox;
        private GridColumn colSelectName;
        /// <summary>
        /// Bound to IsSelectItem, and its CheckStateChanged enables or disables both option grids.
        /// </summary>
        private CheckEdit IsSelectItemEdit;
        private RepositoryItemComboBox DeleteComboBox;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem12;

        /// <summary>
        /// Disposing the container also disposes the binding sources, the bar manager and the popup
        /// container created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a split container holding the category tree and its toolbar on the
        /// left, and the process toolbar above a two-tab control on the right. It sets the trees'
        /// key and parent fields, the grid's Sequence sort and the remark controls' data bindings,
        /// and makes the copy and move buttons drop down _pccSortTree. It attaches no handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfigStandardProcessForm));
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            SuperToolTip superToolTip6 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem6 = new ToolTipTitleItem();
            ToolTipItem toolTipItem6 = new ToolTipItem();
            SuperToolTip superToolTip7 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem7 = new ToolTipTitleItem();
            ToolTipItem toolTipItem7 = new ToolTipItem();
            SuperToolTip superToolTip8 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem8 = new ToolTipTitleItem();
            ToolTipItem toolTipItem8 = new ToolTipItem();
            this.splitContainerControl1 = new SplitContainerControl();
            this.layoutControl1 = new LayoutControl();
            this.standaloneBarDockControl1 = new StandaloneBarDockControl();
            this._treeView = new CustomTreeList();
            this._colSortName = new TreeListColumn();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControl2 = new LayoutControl();
            this.ConfigTabControl = new XtraTabControl();
            this.ProcessTabPage = new XtraTabPage();
            this.layoutControl3 = new LayoutControl();
            this._grid = new GridControl();
            this._gridView = new GridView();
            this._colName = new GridColumn();
            this._colUnit = new GridColumn();
            this._colBasePrice = new GridColumn();
            this._colSpecification = new GridColumn();
            this._colWorkScore = new GridColumn();
            this._colQualityCheckScore = new GridColumn();
            this._colIsPrintable = new GridColumn();
            this._colQuantifiedPrices = new GridColumn();
            this._colQuantifiedPricesEdit = new RepositoryItemPopupContainerEdit();
            this._colSequence = new GridColumn();
            this._processScoreContainerEdit = new RepositoryItemPopupContainerEdit();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.layoutControlItem8 = new LayoutControlItem();
            this.CustomRemarkTabPage = new XtraTabPage();
            this.layoutControl4 = new LayoutControl();
            this.panelControl1 = new PanelControl();
            this.IsSelectItemEdit = new CheckEdit();
            this.customProcessRemarkBindingSource = new BindingSource(this.components);
            this._barMgr = new BarManager(this.components);
            this._sortBar = new Bar();
            this._iCreateMainSort = new BarButtonItem();
            this._iCreateSubSort = new BarButtonItem();
            this._iDeleteSort = new BarButtonItem();
            this._iRenameSort = new BarButtonItem();
            this._standardProcessBar = new Bar();
            this._iCreateProcess = new BarButtonItem();
            this._iDeleteProcess = new BarButtonItem();
            this._iMoveProcessUp = new BarButtonItem();
            this._iMoveProcessDown = new BarButtonItem();
            this._iCopyTo = new BarButtonItem();
            this._pccSortTree = new PopupControlContainer(this.components);
            this._pccSortTreeLayout = new LayoutControl();
            this._btnRejectToSelectSort = new SimpleButton();
            this._btnAcceptToSelectSort = new SimpleButton();
            this._popupSortTree = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this._iMoveTo = new BarButtonItem();
            this.standaloneBarDockControl2 = new StandaloneBarDockControl();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this._showCheckEdit = new CheckEdit();
            this._selectItemGrid = new GridControl();
            this.selectItemBindingSource = new BindingSource(this.components);
            this._selectItemView = new GridView();
            this.colSelectData = new GridColumn();
            this.DeleteComboBox = new RepositoryItemComboBox();
            this._selectListGird = new GridControl();
            this.selectListBindingSource = new BindingSource(this.components);
            this._selectListView = new GridView();
            this.colSelectName = new GridColumn();
            this.DeleteItemComboBox = new RepositoryItemComboBox();
            this.CustomCaptionEdit = new TextEdit();
            this.CustomRemarkComboxEdit = new ComboBoxEdit();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.layoutControlItem9 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.SelectListControlItem = new LayoutControlItem();
            this.SelectItemControlItem = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.customProcessDataBindingSource = new BindingSource(this.components);
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this._treeView)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.ConfigTabControl)).BeginInit();
            this.ConfigTabControl.SuspendLayout();
            this.ProcessTabPage.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((ISupportInitialize)(this._grid)).BeginInit();
            ((ISupportInitialize)(this._gridView)).BeginInit();
            ((ISupportInitialize)(this._colQuantifiedPricesEdit)).BeginInit();
            ((ISupportInitialize)(this._processScoreContainerEdit)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.CustomRemarkTabPage.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.IsSelectItemEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.customProcessRemarkBindingSource)).BeginInit();
            ((ISupportInitialize)(this._barMgr)).BeginInit();
            ((ISupportInitialize)(this._pccSortTree)).BeginInit();
            this._pccSortTree.SuspendLayout();
            ((ISupportInitialize)(this._pccSortTreeLayout)).BeginInit();
            this._pccSortTreeLayout.SuspendLayout();
            ((ISupportInitialize)(this._popupSortTree)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this._showCheckEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this._selectItemGrid)).BeginInit();
            ((ISupportInitialize)(this.selectItemBindingSource)).BeginInit();
            ((ISupportInitialize)(this._selectItemView)).BeginInit();
            ((ISupportInitialize)(this.DeleteComboBox)).BeginInit();
            ((ISupportInitialize)(this._selectListGird)).BeginInit();
            ((ISupportInitialize)(this.selectListBindingSource)).BeginInit();
            ((ISupportInitialize)(this._selectListView)).BeginInit();
            ((ISupportInitialize)(this.DeleteItemComboBox)).BeginInit();
            ((ISupportInitialize)(this.CustomCaptionEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.CustomRemarkComboxEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((ISupportInitialize)(this.SelectListControlItem)).BeginInit();
            ((ISupportInitialize)(this.SelectItemControlItem)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.customProcessDataBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Location = new Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new Size(941, 450);
            this.splitContainerControl1.SplitterPosition = 188;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomizationMenu = false;
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Controls.Add(this._treeView);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(188, 450);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new Point(0, 0);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new Size(188, 31);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // _treeView
            // 
            this._treeView.AllowDrop = true;
            this._treeView.Columns.AddRange(new TreeListColumn[] {
            this._colSortName});
            this._treeView.DragNodesMode = TreeListDragNodesMode.Advanced;
            this._treeView.KeyFieldName = IdFieldName;
            this._treeView.Location = new Point(0, 31);
            this._treeView.Name = "_treeView";
            this._treeView.OptionsBehavior.DragNodes = true;
            this._treeView.OptionsBehavior.Editable = false;
            this._treeView.OptionsBehavior.ImmediateEditor = false;
            this._treeView.OptionsMenu.EnableColumnMenu = false;
            this._treeView.OptionsMenu.EnableFooterMenu = false;
            this._treeView.OptionsMenu.ShowAutoFilterRowItem = false;
            this._treeView.OptionsPrint.UsePrintStyles = true;
            this._treeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._treeView.OptionsSelection.UseIndicatorForSelection = true;
            this._treeView.ParentFieldName = ParentIdFieldName;
            this._treeView.RootValue = "";
            this._treeView.Size = new Size(188, 419);
            this._treeView.TabIndex = 0;
            // 
            // _colSortName
            // 
            this._colSortName.Caption = "分类";
            this._colSortName.FieldName = "Name";
            this._colSortName.Name = "_colSortName";
            this._colSortName.OptionsColumn.AllowMove = false;
            this._colSortName.OptionsColumn.AllowSort = false;
            this._colSortName.Visible = true;
            this._colSortName.VisibleIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(188, 450);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.standaloneBarDockControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new Size(188, 31);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this._treeView;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(0, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new Size(188, 419);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextLocation = Locations.Right;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomizationMenu = false;
            this.layoutControl2.Controls.Add(this.ConfigTabControl);
            this.layoutControl2.Controls.Add(this._pccSortTree);
            this.layoutControl2.Controls.Add(this.standaloneBarDockControl2);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(748, 450);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // ConfigTabControl
            // 
            this.ConfigTabControl.Location = new Point(2, 33);
            this.ConfigTabControl.Name = "ConfigTabControl";
            this.ConfigTabControl.SelectedTabPage = this.ProcessTabPage;
            this.ConfigTabControl.Size = new Size(744, 415);
            this.ConfigTabControl.TabIndex = 7;
            this.ConfigTabControl.TabPages.AddRange(new XtraTabPage[] {
            this.ProcessTabPage,
            this.CustomRemarkTabPage});
            // 
            // ProcessTabPage
            // 
            this.ProcessTabPage.Controls.Add(this.layoutControl3);
            this.ProcessTabPage.Name = "ProcessTabPage";
            this.ProcessTabPage.Size = new Size(738, 386);
            this.ProcessTabPage.Text = "工序";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this._grid);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new Size(738, 386);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // _grid
            // 
            this._grid.AllowDrop = true;
            this._grid.Location = new Point(12, 12);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.RepositoryItems.AddRange(new RepositoryItem[] {
            this._colQuantifiedPricesEdit,
            this._processScoreContainerEdit});
            this._grid.Size = new Size(714, 362);
            this._grid.TabIndex = 5;
            this._grid.ViewCollection.AddRange(new BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new GridColumn[] {
            this._colName,
            this._colUnit,
            this._colBasePrice,
            this._colSpecification,
            this._colWorkScore,
            this._colQualityCheckScore,
            this._colIsPrintable,
            this._colQuantifiedPrices,
            this._colSequence});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsCustomization.AllowFilter = false;
            this._gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this._gridView.OptionsCustomization.AllowSort = false;
            this._gridView.OptionsDetail.EnableMasterViewMode = false;
            this._gridView.OptionsFilter.AllowColumnMRUFilterList = false;
            this._gridView.OptionsFilter.AllowMRUFilterList = false;
            this._gridView.OptionsMenu.EnableColumnMenu = false;
            this._gridView.OptionsMenu.EnableFooterMenu = false;
            this._gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this._gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this._gridView.OptionsView.ColumnAutoWidth = false;
            this._gridView.OptionsView.ShowAutoFilterRow = true;
            this._gridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this._gridView.OptionsView.ShowGroupPanel = false;
            this._gridView.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this._colSequence, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            // 
            // _colUnit
            // 
            this._colUnit.Caption = "单位";
            this._colUnit.FieldName = "Unit";
            this._colUnit.Name = "_colUnit";
            this._colUnit.Visible = true;
            this._colUnit.VisibleIndex = 1;
            // 
            // _colBasePrice
            // 
            this._colBasePrice.Caption = "基价";
            this._colBasePrice.FieldName = "BasePrice";
            this._colBasePrice.Name = "_colBasePrice";
            this._colBasePrice.Visible = true;
            this._colBasePrice.VisibleIndex = 2;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 3;
            // 
            // _colWorkScore
            // 
            this._colWorkScore.Caption = "生产积分";
            this._colWorkScore.FieldName = "WorkScore";
            this._colWorkScore.GroupFormat.FormatType = FormatType.Numeric;
            this._colWorkScore.Name = "_colWorkScore";
            this._colWorkScore.Visible = true;
            this._colWorkScore.VisibleIndex = 4;
            // 
            // _colQualityCheckScore
            // 
            this._colQualityCheckScore.Caption = "质检积分";
            this._colQualityCheckScore.FieldName = "QualityCheckScore";
            this._colQualityCheckScore.Name = "_colQualityCheckScore";
            this._colQualityCheckScore.Visible = true;
            this._colQualityCheckScore.VisibleIndex = 5;
            // 
            // _colIsPrintable
            // 
            this._colIsPrintable.Caption = "可打印";
            this._colIsPrintable.FieldName = "IsPrintable";
            this._colIsPrintable.Name = "_colIsPrintable";
            this._colIsPrintable.Visible = true;
            this._colIsPrintable.VisibleIndex = 6;
            // 
            // _colQuantifiedPrices
            // 
            this._colQuantifiedPrices.Caption = "量级定价";
            this._colQuantifiedPrices.ColumnEdit = this._colQuantifiedPricesEdit;
            this._colQuantifiedPrices.FieldName = "AllQuantifiedPricesText";
            this._colQuantifiedPrices.Name = "_colQuantifiedPrices";
            this._colQuantifiedPrices.Visible = true;
            this._colQuantifiedPrices.VisibleIndex = 7;
            this._colQuantifiedPrices.Width = 163;
            // 
            // _colQuantifiedPricesEdit
            // 
            this._colQuantifiedPricesEdit.AutoHeight = false;
            this._colQuantifiedPricesEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this._colQuantifiedPricesEdit.Name = "_colQuantifiedPricesEdit";
            this._colQuantifiedPricesEdit.ShowPopupCloseButton = false;
            // 
            // _colSequence
            // 
            this._colSequence.Caption = "排序";
            this._colSequence.FieldName = SequenceFieldName;
            this._colSequence.Name = "_colSequence";
            // 
            // _processScoreContainerEdit
            // 
            this._processScoreContainerEdit.AutoHeight = false;
            this._processScoreContainerEdit.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this._processScoreContainerEdit.Name = "_processScoreContainerEdit";
            this._processScoreContainerEdit.ShowPopupCloseButton = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup4.Location = new Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(738, 386);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this._grid;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new Size(718, 366);
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // CustomRemarkTabPage
            // 
            this.CustomRemarkTabPage.Controls.Add(this.layoutControl4);
            this.CustomRemarkTabPage.Name = "CustomRemarkTabPage";
            this.CustomRemarkTabPage.Size = new Size(738, 386);
            this.CustomRemarkTabPage.Text = "自定义属性";
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.panelControl1);
            this.layoutControl4.Controls.Add(this._selectItemGrid);
            this.layoutControl4.Controls.Add(this._selectListGird);
            this.layoutControl4.Controls.Add(this.CustomCaptionEdit);
            this.layoutControl4.Controls.Add(this.CustomRemarkComboxEdit);
            this.layoutControl4.Dock = DockStyle.Fill;
            this.layoutControl4.Location = new Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup5;
            this.layoutControl4.Size = new Size(738, 386);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.IsSelectItemEdit);
            this.panelControl1.Controls.Add(this._showCheckEdit);
            this.panelControl1.Location = new Point(564, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(162, 44);
            this.panelControl1.TabIndex = 11;
            // 
            // IsSelectItemEdit
            // 
            this.IsSelectItemEdit.DataBindings.Add(new Binding("EditValue", this.customProcessRemarkBindingSource, "IsSelectItem", true));
            this.IsSelectItemEdit.Location = new Point(5, 1);
            this.IsSelectItemEdit.MenuManager = this._barMgr;
            this.IsSelectItemEdit.Name = "IsSelectItemEdit";
            this.IsSelectItemEdit.Properties.Caption = "多选模式";
            this.IsSelectItemEdit.Size = new Size(71, 19);
            this.IsSelectItemEdit.TabIndex = 10;
            // 
            // customProcessRemarkBindingSource
            // 
            this.customProcessRemarkBindingSource.DataSource = typeof(CustomProcessRemark);
            // 
            // _barMgr
            // 
            this._barMgr.AllowCustomization = false;
            this._barMgr.AllowItemAnimatedHighlighting = false;
            this._barMgr.AllowQuickCustomization = false;
            this._barMgr.AllowShowToolbarsPopup = false;
            this._barMgr.Bars.AddRange(new Bar[] {
            this._sortBar,
            this._standardProcessBar});
            this._barMgr.DockControls.Add(this.barDockControlTop);
            this._barMgr.DockControls.Add(this.barDockControlBottom);
            this._barMgr.DockControls.Add(this.barDockControlLeft);
            this._barMgr.DockControls.Add(this.barDockControlRight);
            this._barMgr.DockControls.Add(this.standaloneBarDockControl1);
            this._barMgr.DockControls.Add(this.standaloneBarDockControl2);
            this._barMgr.Form = this;
            this._barMgr.Items.AddRange(new BarItem[] {
            this._iCreateMainSort,
            this._iCreateSubSort,
            this._iDeleteSort,
            this._iRenameSort,
            this._iCreateProcess,
            this._iDeleteProcess,
            this._iMoveProcessUp,
            this._iMoveProcessDown,
            this._iCopyTo,
            this._iMoveTo});
            this._barMgr.MaxItemId = 11;
            // 
            // _sortBar
            // 
            this._sortBar.BarName = "_sortBar";
            this._sortBar.DockCol = 0;
            this._sortBar.DockRow = 0;
            this._sortBar.DockStyle = BarDockStyle.Standalone;
            this._sortBar.FloatLocation = new Point(100, 230);
            this._sortBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this._iCreateMainSort),
            new LinkPersistInfo(this._iCreateSubSort),
            new LinkPersistInfo(this._iDeleteSort),
            new LinkPersistInfo(this._iRenameSort)});
            this._sortBar.OptionsBar.AllowQuickCustomization = false;
            this._sortBar.OptionsBar.DisableClose = true;
            this._sortBar.OptionsBar.DisableCustomization = true;
            this._sortBar.OptionsBar.DrawDragBorder = false;
            this._sortBar.OptionsBar.UseWholeRow = true;
            this._sortBar.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this._sortBar.Text = "分类工具栏";
            // 
            // _iCreateMainSort
            // 
            this._iCreateMainSort.Caption = "新建主分类";
            this._iCreateMainSort.Glyph = ((Image)(resources.GetObject("_iCreateMainSort.Glyph")));
            this._iCreateMainSort.Id = 0;
            this._iCreateMainSort.Name = "_iCreateMainSort";
            toolTipTitleItem1.Text = "新建主分类";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "新建一个主分类";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this._iCreateMainSort.SuperTip = superToolTip1;
            // 
            // _iCreateSubSort
            // 
            this._iCreateSubSort.Caption = "新建子分类";
            this._iCreateSubSort.Glyph = ((Image)(resources.GetObject("_iCreateSubSort.Glyph")));
            this._iCreateSubSort.Id = 1;
            this._iCreateSubSort.Name = "_iCreateSubSort";
            toolTipTitleItem2.Text = "新建子分类";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "在选定的主分类下新建一个子分类";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this._iCreateSubSort.SuperTip = superToolTip2;
            // 
            // _iDeleteSort
            // 
            this._iDeleteSort.Caption = "删除分类";
            this._iDeleteSort.Glyph = ((Image)(resources.GetObject("_iDeleteSort.Glyph")));
            this._iDeleteSort.Id = 2;
            this._iDeleteSort.Name = "_iDeleteSort";
            toolTipTitleItem3.Text = "删除分类";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "删除选定的主分类或子分类\r\n注意：分类下的子分类以及工序将同时被删除！";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this._iDeleteSort.SuperTip = superToolTip3;
            // 
            // _iRenameSort
            // 
            this._iRenameSort.Caption = "修改名称";
            this._iRenameSort.Glyph = ((Image)(resources.GetObject("_iRenameSort.Glyph")));
            this._iRenameSort.Id = 3;
            this._iRenameSort.Name = "_iRenameSort";
            toolTipTitleItem4.Text = "修改名称";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "修改选定分类的名称";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this._iRenameSort.SuperTip = superToolTip4;
            // 
            // _standardProcessBar
            // 
            this._standardProcessBar.BarName = "_standardProcessBar";
            this._standardProcessBar.DockCol = 0;
            this._standardProcessBar.DockRow = 0;
            this._standardProcessBar.DockStyle = BarDockStyle.Standalone;
            this._standardProcessBar.FloatLocation = new Point(414, 207);
            this._standardProcessBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this._iCreateProcess),
            new LinkPersistInfo(this._iDeleteProcess),
            new LinkPersistInfo(this._iMoveProcessUp, true),
            new LinkPersistInfo(this._iMoveProcessDown),
            new LinkPersistInfo(this._iCopyTo, true),
            new LinkPersistInfo(this._iMoveTo)});
            this._standardProcessBar.OptionsBar.AllowQuickCustomization = false;
            this._standardProcessBar.OptionsBar.DisableClose = true;
            this._standardProcessBar.OptionsBar.DisableCustomization = true;
            this._standardProcessBar.OptionsBar.DrawDragBorder = false;
            this._standardProcessBar.OptionsBar.UseWholeRow = true;
            this._standardProcessBar.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this._standardProcessBar.Text = "标准工序工具栏";
            // 
            // _iCreateProcess
            // 
            this._iCreateProcess.Caption = "新建工序";
            this._iCreateProcess.Glyph = ((Image)(resources.GetObject("_iCreateProcess.Glyph")));
            this._iCreateProcess.Id = 4;
            this._iCreateProcess.Name = "_iCreateProcess";
            this._iCreateProcess.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem5.Text = "新建工序";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "在选定的分类中新建一个工序";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this._iCreateProcess.SuperTip = superToolTip5;
            // 
            // _iDeleteProcess
            // 
            this._iDeleteProcess.Caption = "删除工序";
            this._iDeleteProcess.Glyph = ((Image)(resources.GetObject("_iDeleteProcess.Glyph")));
            this._iDeleteProcess.Id = 5;
            this._iDeleteProcess.Name = "_iDeleteProcess";
            this._iDeleteProcess.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem6.Text = "删除工序";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "删除选定的工序";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this._iDeleteProcess.SuperTip = superToolTip6;
            // 
            // _iMoveProcessUp
            // 
            this._iMoveProcessUp.Caption = "上移";
            this._iMoveProcessUp.Glyph = ((Image)(resources.GetObject("_iMoveProcessUp.Glyph")));
            this._iMoveProcessUp.Id = 7;
            this._iMoveProcessUp.Name = "_iMoveProcessUp";
            this._iMoveProcessUp.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem7.Text = "上移";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "向上移动选定工序，改变排序";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this._iMoveProcessUp.SuperTip = superToolTip7;
            // 
            // _iMoveProcessDown
            // 
            this._iMoveProcessDown.Caption = "下移";
            this._iMoveProcessDown.Glyph = ((Image)(resources.GetObject("_iMoveProcessDown.Glyph")));
            this._iMoveProcessDown.Id = 8;
            this._iMoveProcessDown.Name = "_iMoveProcessDown";
            this._iMoveProcessDown.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem8.Text = "下移";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "向下移动选定工序，改变排序";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this._iMoveProcessDown.SuperTip = superToolTip8;
            // 
            // _iCopyTo
            // 
            this._iCopyTo.ActAsDropDown = true;
            this._iCopyTo.ButtonStyle = BarButtonStyle.DropDown;
            this._iCopyTo.Caption = "复制到";
            this._iCopyTo.DropDownControl = this._pccSortTree;
            this._iCopyTo.Glyph = ((Image)(resources.GetObject("_iCopyTo.Glyph")));
            this._iCopyTo.Id = 9;
            this._iCopyTo.Name = "_iCopyTo";
            this._iCopyTo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // _pccSortTree
            // 
            this._pccSortTree.BorderStyle = BorderStyles.NoBorder;
            this._pccSortTree.Controls.Add(this._pccSortTreeLayout);
            this._pccSortTree.Location = new Point(61, 83);
            this._pccSortTree.Manager = this._barMgr;
            this._pccSortTree.Name = "_pccSortTree";
            this._pccSortTree.Size = new Size(225, 355);
            this._pccSortTree.TabIndex = 5;
            this._pccSortTree.Visible = false;
            // 
            // _pccSortTreeLayout
            // 
            this._pccSortTreeLayout.AllowCustomizationMenu = false;
            this._pccSortTreeLayout.Controls.Add(this._btnRejectToSelectSort);
            this._pccSortTreeLayout.Controls.Add(this._btnAcceptToSelectSort);
            this._pccSortTreeLayout.Controls.Add(this._popupSortTree);
            this._pccSortTreeLayout.Dock = DockStyle.Fill;
            this._pccSortTreeLayout.Location = new Point(0, 0);
            this._pccSortTreeLayout.Name = "_pccSortTreeLayout";
            this._pccSortTreeLayout.Root = this.layoutControlGroup3;
            this._pccSortTreeLayout.Size = new Size(225, 355);
            this._pccSortTreeLayout.TabIndex = 2;
            this._pccSortTreeLayout.Text = "layoutControl3";
            // 
            // _btnRejectToSelectSort
            // 
            this._btnRejectToSelectSort.Location = new Point(148, 331);
            this._btnRejectToSelectSort.Name = "_btnRejectToSelectSort";
            this._btnRejectToSelectSort.Size = new Size(75, 22);
            this._btnRejectToSelectSort.StyleController = this._pccSortTreeLayout;
            this._btnRejectToSelectSort.TabIndex = 5;
            this._btnRejectToSelectSort.Text = "取消";
            // 
            // _btnAcceptToSelectSort
            // 
            this._btnAcceptToSelectSort.Location = new Point(69, 331);
            this._btnAcceptToSelectSort.Name = "_btnAcceptToSelectSort";
            this._btnAcceptToSelectSort.Size = new Size(75, 22);
            this._btnAcceptToSelectSort.StyleController = this._pccSortTreeLayout;
            this._btnAcceptToSelectSort.TabIndex = 4;
            this._btnAcceptToSelectSort.Text = "确定";
            // 
            // _popupSortTree
            // 
            this._popupSortTree.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumn1});
            this._popupSortTree.KeyFieldName = IdFieldName;
            this._popupSortTree.Location = new Point(2, 2);
            this._popupSortTree.Name = "_popupSortTree";
            this._popupSortTree.OptionsBehavior.Editable = false;
            this._popupSortTree.OptionsBehavior.ImmediateEditor = false;
            this._popupSortTree.OptionsMenu.EnableColumnMenu = false;
            this._popupSortTree.OptionsMenu.EnableFooterMenu = false;
            this._popupSortTree.OptionsMenu.ShowAutoFilterRowItem = false;
            this._popupSortTree.OptionsPrint.UsePrintStyles = true;
            this._popupSortTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this._popupSortTree.OptionsSelection.UseIndicatorForSelection = true;
            this._popupSortTree.ParentFieldName = ParentIdFieldName;
            this._popupSortTree.RootValue = "";
            this._popupSortTree.Size = new Size(221, 325);
            this._popupSortTree.TabIndex = 1;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "分类";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new Size(225, 355);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this._popupSortTree;
            this.layoutControlItem5.CustomizationFormText = "分类";
            this.layoutControlItem5.Location = new Point(0, 0);
            this.layoutControlItem5.MinSize = new Size(104, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(225, 329);
            this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "分类";
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this._btnAcceptToSelectSort;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new Point(67, 329);
            this.layoutControlItem6.MaxSize = new Size(79, 26);
            this.layoutControlItem6.MinSize = new Size(79, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(79, 26);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this._btnRejectToSelectSort;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new Point(146, 329);
            this.layoutControlItem7.MaxSize = new Size(79, 26);
            this.layoutControlItem7.MinSize = new Size(79, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(79, 26);
            this.layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new Point(0, 329);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(67, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // _iMoveTo
            // 
            this._iMoveTo.ActAsDropDown = true;
            this._iMoveTo.ButtonStyle = BarButtonStyle.DropDown;
            this._iMoveTo.Caption = "移动到";
            this._iMoveTo.DropDownControl = this._pccSortTree;
            this._iMoveTo.Glyph = ((Image)(resources.GetObject("_iMoveTo.Glyph")));
            this._iMoveTo.Id = 10;
            this._iMoveTo.Name = "_iMoveTo";
            this._iMoveTo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // 
            // standaloneBarDockControl2
            // 
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Location = new Point(0, 0);
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.standaloneBarDockControl2.Size = new Size(748, 31);
            this.standaloneBarDockControl2.Text = "standaloneBarDockControl2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Size = new Size(941, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 450);
            this.barDockControlBottom.Size = new Size(941, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 0);
            this.barDockControlLeft.Size = new Size(0, 450);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(941, 0);
            this.barDockControlRight.Size = new Size(0, 450);
            // 
            // _showCheckEdit
            // 
            this._showCheckEdit.DataBindings.Add(new Binding("EditValue", this.customProcessRemarkBindingSource, "IsShowing", true));
            this._showCheckEdit.Location = new Point(5, 23);
            this._showCheckEdit.MenuManager = this._barMgr;
            this._showCheckEdit.Name = "_showCheckEdit";
            this._showCheckEdit.Properties.Caption = "是否启用";
            this._showCheckEdit.Size = new Size(71, 19);
            this._showCheckEdit.TabIndex = 5;
            // 
            // _selectItemGrid
            // 
            this._selectItemGrid.DataSource = this.selectItemBindingSource;
            this._selectItemGrid.Location = new Point(468, 60);
            this._selectItemGrid.MainView = this._selectItemView;
            this._selectItemGrid.MenuManager = this._barMgr;
            this._selectItemGrid.Name = "_selectItemGrid";
            this._selectItemGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            this.DeleteComboBox});
            this._selectItemGrid.ShowOnlyPredefinedDetails = true;
            this._selectItemGrid.Size = new Size(258, 314);
            this._selectItemGrid.TabIndex = 8;
            this._selectItemGrid.ViewCollection.AddRange(new BaseView[] {
            this._selectItemView});
            // 
            // selectItemBindingSource
            // 
            this.selectItemBindingSource.DataSource = typeof(SelectItem);
            // 
            // _selectItemView
            // 
            this._selectItemView.Columns.AddRange(new GridColumn[] {
            this.colSelectData});
            this._selectItemView.GridControl = this._selectItemGrid;
            this._selectItemView.Name = "_selectItemView";
            this._selectItemView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this._selectItemView.OptionsView.ShowGroupPanel = false;
            // 
            // colSelectData
            // 
            this.colSelectData.Caption = "备选项目";
            this.colSelectData.ColumnEdit = this.DeleteComboBox;
            this.colSelectData.FieldName = "SelectData";
            this.colSelectData.Name = "colSelectData";
            this.colSelectData.Visible = true;
            this.colSelectData.VisibleIndex = 0;
            // 
            // DeleteComboBox
            // 
            this.DeleteComboBox.AutoHeight = false;
            this.DeleteComboBox.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Right)});
            this.DeleteComboBox.Name = "DeleteComboBox";
            // 
            // _selectListGird
            // 
            this._selectListGird.DataSource = this.selectListBindingSource;
            this._selectListGird.Location = new Point(63, 60);
            this._selectListGird.MainView = this._selectListView;
            this._selectListGird.MenuManager = this._barMgr;
            this._selectListGird.Name = "_selectListGird";
            this._selectListGird.RepositoryItems.AddRange(new RepositoryItem[] {
            this.DeleteItemComboBox});
            this._selectListGird.ShowOnlyPredefinedDetails = true;
            this._selectListGird.Size = new Size(350, 314);
            this._selectListGird.TabIndex = 7;
            this._selectListGird.ViewCollection.AddRange(new BaseView[] {
            this._selectListView});
            // 
            // selectListBindingSource
            // 
            this.selectListBindingSource.DataSource = typeof(SelectList);
            // 
            // _selectListView
            // 
            this._selectListView.Columns.AddRange(new GridColumn[] {
            this.colSelectName});
            this._selectListView.GridControl = this._selectListGird;
            this._selectListView.Name = "_selectListView";
            this._selectListView.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            this._selectListView.OptionsView.ShowGroupPanel = false;
            // 
            // colSelectName
            // 
            this.colSelectName.Caption = "选项名称";
            this.colSelectName.ColumnEdit = this.DeleteItemComboBox;
            this.colSelectName.FieldName = "SelectName";
            this.colSelectName.Name = "colSelectName";
            this.colSelectName.Visible = true;
            this.colSelectName.VisibleIndex = 0;
            // 
            // DeleteItemComboBox
            // 
            this.DeleteItemComboBox.AutoHeight = false;
            this.DeleteItemComboBox.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Right)});
            this.DeleteItemComboBox.Name = "DeleteItemComboBox";
            // 
            // CustomCaptionEdit
            // 
            this.CustomCaptionEdit.DataBindings.Add(new Binding("EditValue", this.customProcessRemarkBindingSource, "Caption", true));
            this.CustomCaptionEdit.Location = new Point(63, 36);
            this.CustomCaptionEdit.MenuManager = this._barMgr;
            this.CustomCaptionEdit.Name = "CustomCaptionEdit";
            this.CustomCaptionEdit.Size = new Size(497, 20);
            this.CustomCaptionEdit.StyleController = this.layoutControl4;
            this.CustomCaptionEdit.TabIndex = 6;
            // 
            // CustomRemarkComboxEdit
            // 
            this.CustomRemarkComboxEdit.Location = new Point(63, 12);
            this.CustomRemarkComboxEdit.MenuManager = this._barMgr;
            this.CustomRemarkComboxEdit.Name = "CustomRemarkComboxEdit";
            this.CustomRemarkComboxEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.CustomRemarkComboxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.CustomRemarkComboxEdit.Size = new Size(497, 20);
            this.CustomRemarkComboxEdit.StyleController = this.layoutControl4;
            this.CustomRemarkComboxEdit.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.SelectListControlItem,
            this.SelectItemControlItem,
            this.layoutControlItem12});
            this.layoutControlGroup5.Location = new Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new Size(738, 386);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.CustomRemarkComboxEdit;
            this.layoutControlItem9.CustomizationFormText = "字段";
            this.layoutControlItem9.Location = new Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new Size(552, 24);
            this.layoutControlItem9.Text = "字段";
            this.layoutControlItem9.TextSize = new Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.CustomCaptionEdit;
            this.layoutControlItem11.CustomizationFormText = "字段名称";
            this.layoutControlItem11.Location = new Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new Size(552, 24);
            this.layoutControlItem11.Text = "字段名称";
            this.layoutControlItem11.TextSize = new Size(48, 14);
            // 
            // SelectListControlItem
            // 
            this.SelectListControlItem.Control = this._selectListGird;
            this.SelectListControlItem.CustomizationFormText = "显示内容";
            this.SelectListControlItem.Location = new Point(0, 48);
            this.SelectListControlItem.Name = "SelectListControlItem";
            this.SelectListControlItem.Size = new Size(405, 318);
            this.SelectListControlItem.Text = "显示内容";
            this.SelectListControlItem.TextSize = new Size(48, 14);
            // 
            // SelectItemControlItem
            // 
            this.SelectItemControlItem.Control = this._selectItemGrid;
            this.SelectItemControlItem.CustomizationFormText = "备选项目";
            this.SelectItemControlItem.Location = new Point(405, 48);
            this.SelectItemControlItem.Name = "SelectItemControlItem";
            this.SelectItemControlItem.Size = new Size(313, 318);
            this.SelectItemControlItem.Text = " 备选项";
            this.SelectItemControlItem.TextSize = new Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.panelControl1;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new Point(552, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new Size(166, 48);
            this.layoutControlItem12.Text = "layoutControlItem12";
            this.layoutControlItem12.TextSize = new Size(0, 0);
            this.layoutControlItem12.TextToControlDistance = 0;
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new Size(748, 450);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.standaloneBarDockControl2;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new Size(748, 31);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ConfigTabControl;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new Point(0, 31);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(748, 419);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // customProcessDataBindingSource
            // 
            this.customProcessDataBindingSource.DataSource = typeof(CustomProcessData);
            // 
            // ConfigStandardProcessForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(941, 450);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConfigStandardProcessForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "工序设置";
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this._treeView)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.ConfigTabControl)).EndInit();
            this.ConfigTabControl.ResumeLayout(false);
            this.ProcessTabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)(this._grid)).EndInit();
            ((ISupportInitialize)(this._gridView)).EndInit();
            ((ISupportInitialize)(this._colQuantifiedPricesEdit)).EndInit();
            ((ISupportInitialize)(this._processScoreContainerEdit)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.CustomRemarkTabPage.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.IsSelectItemEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.customProcessRemarkBindingSource)).EndInit();
            ((ISupportInitialize)(this._barMgr)).EndInit();
            ((ISupportInitialize)(this._pccSortTree)).EndInit();
            this._pccSortTree.ResumeLayout(false);
            ((ISupportInitialize)(this._pccSortTreeLayout)).EndInit();
            this._pccSortTreeLayout.ResumeLayout(false);
            ((ISupportInitialize)(this._popupSortTree)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this._showCheckEdit.Properties)).EndInit();
            ((ISupportInitialize)(this._selectItemGrid)).EndInit();
            ((ISupportInitialize)(this.selectItemBindingSource)).EndInit();
            ((ISupportInitialize)(this._selectItemView)).EndInit();
            ((ISupportInitialize)(this.DeleteComboBox)).EndInit();
            ((ISupportInitialize)(this._selectListGird)).EndInit();
            ((ISupportInitialize)(this.selectListBindingSource)).EndInit();
            ((ISupportInitialize)(this._selectListView)).EndInit();
            ((ISupportInitialize)(this.DeleteItemComboBox)).EndInit();
            ((ISupportInitialize)(this.CustomCaptionEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.CustomRemarkComboxEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((ISupportInitialize)(this.SelectListControlItem)).EndInit();
            ((ISupportInitialize)(this.SelectItemControlItem)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.customProcessDataBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
