/*
 * Pairs a category tree with a grid of standard processes, so that focusing a category filters the
 * grid to the processes whose SortId equals that node's Id. RefreshData binds both controls from
 * DbBuffer and restores the last focused category and process. On first use it instead focuses the
 * first category, in collection order, that has at least one process. Double-clicking a row closes
 * the hosting popup editor and records that row's Id for the next refresh. Result then reloads the
 * chosen process and its category from the database and combines them into a Process.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TorneDex.Database;
using TorneDex.Util;
using EvmeZa;
using GalvaDor.Core;
using Process = GalvaDor.Core.Process;

namespace TorneDex.Gui.Box
{
    public partial class StandardProcessesBox : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set by the tree focus handler; stays null until a node has been focused, which
        /// RefreshData treats as the first load.
        /// </summary>
        private string _lastSortId;
        /// <summary>
        /// Set only by a grid double-click, so RefreshData can re-focus that row after rebinding.
        /// </summary>
        private string _lastProcessId;

        private readonly EvmeZa _db = DbManager.Database;

        public StandardProcessesBox()
        {
            InitializeComponent();
            _stdProcessGridView.DoubleClick += _stdProcessGridView_DoubleClick;
        }

        public void RefreshData()
        {
            // Rebinding can move tree focus, and the handler would then overwrite _lastSortId
            // before it is read below, so the handler is detached until binding is done.
            _sortTree.FocusedNodeChanged -= _sortTree_FocusedNodeChanged;
            _stdProcessGrid.DataSource = DbBuffer.StandardProcessCollection;
            _stdProcessGridView.enableRowIndexInIndicator();
            _sortTree.DataSource = DbBuffer.ProcessSortCollection;
            _sortTree.ExpandAll();
            _sortTree.FocusedNodeChanged += _sortTree_FocusedNodeChanged;

            if (string.IsNullOrEmpty(_lastSortId))
            {
                string id = string.Empty;

                // Picks the first category that owns any process, so the first view is not an
                // empty grid.
                foreach (var sort in DbBuffer.ProcessSortCollection)
                {
                    var col = DbBuffer.StandardProcessCollection;

                    if (col.Any(it => it.SortId == sort.Id))
                    {
                        id = sort.Id;
                        break;
                    }
                }

                var node = _sortTree.FindNodeByKeyID(id);

                // Assigning the node that already has focus causes no focus change, so the handler
                // is called directly to make sure the filter is applied.
                if (_sortTree.FocusedNode == node)
                {
                    _sortTree_FocusedNodeChanged(_sortTree, new FocusedNodeChangedEventArgs(node, node));
                }
                else
                {
                    _sortTree.FocusedNode = node;
                }
            }
            else
            {
                // Assigning focus raises the handler, which filters the grid before the row is
                // looked up.
                _sortTree.FocusedNode = _sortTree.FindNodeByKeyID(_lastSortId);

                //由于缓存编号与行号无法对应，只能查找行号, 重新设置下grid的焦点
                var rowIndex = DbBuffer.StandardProcessCollection.IndexOf(DbBuffer.StandardProcessCollection.GetById(_lastProcessId));
                // GetRowHandle turns the list index into the grid's row handle, which need not
                // equal the index.
                _stdProcessGridView.FocusedRowHandle = _stdProcessGridView.GetRowHandle(rowIndex);
            }
        }

        /// <summary>
        /// Returns null unless both a row and a tree node are focused and both database loads
        /// return a value.
        /// </summary>
        public Process Result
        {
            get
            {
                var col = _stdProcessGridView.GetFocusedRow() as StandardProcess;
                ProcessSort sort = null;

                if (_sortTree.FocusedNode != null)
                {
                    string id = _sortTree.FocusedNode[_colSortId].ToString();

                    // For a child node the parent's Id is used, so the category is one level up:
                    // focusing a child under parent P loads category P.
                    if (_sortTree.FocusedNode.ParentNode != null)
                    {
                        id = _sortTree.FocusedNode.ParentNode[_colSortId].ToString();
                    }

                    sort = _db.LoadProcessSort(id);
                }

                if (col != null)
                {
                    col = _db.LoadStandardProcess(col.Id);
                }

                if (col == null || sort == null)
                {
                    return null;
                }

                return new Process(col, sort);
            }
        }

        public PopupContainerControl OwnerContainer => Parent as PopupContainerControl;

        public PopupContainerEdit OwnerEdit => OwnerContainer?.OwnerEdit;

        /// <summary>
        /// Closes the popup first, then records the double-clicked row's Id for RefreshData.
        /// </summary>
        private void _stdProcessGridView_DoubleClick(object sender, EventArgs e)
        {
            if (OwnerEdit != null)
            {
                OwnerEdit.ClosePopup();
            }

            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view != null)
            {
                var col = view.GetFocusedRow() as StandardProcess;
                if (col != null)
                {
                    _lastProcessId = col.Id;
                }
            }
        }

        private void _sortTree_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // With no focused node the filter is cleared and every process is shown; _lastSortId
            // keeps its old value.
            if (e.Node == null)
            {
                _stdProcessGridView.ActiveFilterString = string.Empty;
            }
            else
            {
                string id = e.Node[_colSortId].ToString();
                // For a node with Id "A1" this builds the filter [SortId]='A1'.
                _stdProcessGridView.ActiveFilterString = $"[{_colProcessSortId.FieldName}]='{id}'";
                _lastSortId = id;
            }
        }
    }
}
