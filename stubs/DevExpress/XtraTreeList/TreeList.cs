// Plain stand-in for DevExpress (XtraTreeList): nodes built from DataSource with KeyFieldName/ParentFieldName
// (records whose parent is RootValue or unknown are roots), shown in a TreeView with the visible columns' text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// Mirrors a node model into a WinForms TreeView. RefreshDataSource rebuilds TreeListNode
    /// objects from the bound list, and Render copies them into TreeNodes. TreeView events come
    /// back, guarded by _rendering, as focus, expansion, label-edit and drag changes. Drag
    /// direction and target are kept in the handler's state data rather than drawn.
    /// </summary>
    public enum DragInsertDirection { None, Before, After, AsChildNode, Unknown }
    public enum TreeListDragNodesMode { Standard, Advanced }
    public enum HitInfoType { None, Cell, Button, Row, Column, Empty }

    /// <summary>Drag state; the insert direction lives in the private field the project reads by reflection.</summary>
    public class DragScrollInfo
    {
        private DragInsertDirection dragInsertDirection = DragInsertDirection.None;
        internal DragInsertDirection Direction { get { return dragInsertDirection; } set { dragInsertDirection = value; } }
        internal TreeListNode TargetNode { get; set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; private set; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; private set; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance, string cellText)
        {
            Node = node; Column = column; Appearance = appearance; CellText = cellText;
        }
        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string CellText { get; set; }
        public object CellValue { get { return Node[Column]; } }
        /// <summary>
        /// Always null in this stub, whereas DevExpress supplies the Graphics used to paint the
        /// cell, so handlers here cannot draw through it.
        /// </summary>
        public Graphics Graphics { get { return null; } }
        /// <summary>
        /// Always empty in this stub, whereas DevExpress passes the cell's rectangle.
        /// </summary>
        public Rectangle Bounds { get { return Rectangle.Empty; } }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public Point MousePoint { get; set; }
    }

    /// <summary>
    /// Of the option flags, this stub reads only Editable and DragNodes. DevExpress honours the
    /// rest, such as ShowCheckBoxes or MultiSelect, which are just stored here.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; public bool ImmediateEditor { get; set; } = true; public bool DragNodes { get; set; } public bool AllowExpandOnDblClick { get; set; } = true; public bool EnableFiltering { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool ShowAutoFilterRowItem { get; set; } = true; }
    public class TreeListOptionsPrint { public bool UsePrintStyles { get; set; } }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool UseIndicatorForSelection { get; set; } public bool MultiSelect { get; set; } }
    public class TreeListOptionsView { public bool ShowIndicator { get; set; } = true; public bool ShowColumns { get; set; } = true; public bool ShowHorzLines { get; set; } = true; public bool ShowVertLines { get; set; } = true; public bool ShowRoot { get; set; } = true; public bool ShowCheckBoxes { get; set; } }

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView _view;
        readonly TreeListNodes _nodes;
        object _dataSource;
        IList _list;
        IBindingList _bindingList;
        TreeListNode _focused;
        TreeListHandler _handler;
        int _lockUpdate;
        bool _initializing, _rendering;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsMenu = new TreeListOptionsMenu();
            OptionsPrint = new TreeListOptionsPrint();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsView = new TreeListOptionsView();
            Appearance = new TreeListAppearances();
            _nodes = new TreeListNodes(this, null);
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            RootValue = 0;
            _view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, BorderStyle = BorderStyle.None };
            Controls.Add(_view);
            Size = new Size(200, 200);
            _view.AfterSelect += (s, e) => { if (!_rendering) SetFocusedNodeCore(e.Node == null ? null : e.Node.Tag as TreeListNode, false); };
            _view.AfterExpand += (s, e) => { var n = e.Node.Tag as TreeListNode; if (n != null && !_rendering) n.ExpandedCore = true; };
            _view.AfterCollapse += (s, e) => { var n = e.Node.Tag as TreeListNode; if (n != null && !_rendering) n.ExpandedCore = false; };
            _view.AfterLabelEdit += View_AfterLabelEdit;
            _view.ItemDrag += View_ItemDrag;
            _view.DragEnter += (s, e) => OnDragEnter(e);
            _view.DragOver += View_DragOver;
            _view.DragDrop += View_DragDrop;
            _view.DragLeave += (s, e) => OnDragLeave(e);
            _view.Click += (s, e) => OnClick(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
            _view.MouseDown += (s, e) => { if (e.Button == MouseButtons.Right) { var n = _view.GetNodeAt(e.Location); if (n != null) _view.SelectedNode = n; } OnMouseDown(Translate(e)); };
            _view.MouseUp += (s, e) => OnMouseUp(Translate(e));
            _view.MouseClick += (s, e) => OnMouseClick(Translate(e));
            _view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            _view.KeyDown += (s, e) => OnKeyDown(e);
            _view.KeyUp += (s, e) => OnKeyUp(e);
        }

        MouseEventArgs Translate(MouseEventArgs e)
        {
            var p = PointToClient(_view.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public TreeListOptionsMenu OptionsMenu { get; private set; }
        public TreeListOptionsPrint OptionsPrint { get; private set; }
        public TreeListOptionsSelection OptionsSelection { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListAppearances Appearance { get; private set; }
        public TreeListNodes Nodes { get { return _nodes; } }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object RootValue { get; set; }
        public string DataMember { get; set; }
        public TreeListDragNodesMode DragNodesMode { get; set; }
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public object MenuManager { get; set; }
        public object StyleController { get; set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        /// <summary>
        /// Always null in this stub, even while a TreeView label edit is open. DevExpress returns
        /// the in-place editor while one is active.
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get { return null; } }
        public int AllNodesCount { get { int n = 0; foreach (var x in AllNodes(_nodes)) n++; return n; } }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event NodeEventHandler AfterDragNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event EventHandler HiddenEditor;
        public event EventHandler ShownEditor;

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_bindingList != null) _bindingList.ListChanged -= OnListChanged;
                _dataSource = value;
                var src = value as IListSource;
                _list = src != null ? src.GetList() : value as IList;
                _bindingList = _list as IBindingList;
                if (_bindingList != null) _bindingList.ListChanged += OnListChanged;
                if (Columns.Count == 0 && _list != null) PopulateColumns();
                RefreshDataSource();
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new MethodInvoker(RefreshDataSource)); return; }
            if (e.ListChangedType == ListChangedType.ItemChanged) { Render(); return; }
            RefreshDataSource();
        }

        public void PopulateColumns()
        {
            if (_list == null) return;
            int i = 0;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(_list))
                if (pd.IsBrowsable && pd.Name != KeyFieldName && pd.Name != ParentFieldName)
                    Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
        }

        public TreeListNode FocusedNode
        {
            get { return _focused; }
            set { SetFocusedNodeCore(value, true); }
        }

        void SetFocusedNodeCore(TreeListNode node, bool select)
        {
            if (node == _focused) return;
            var old = _focused;
            _focused = node;
            if (select && node != null && node.TreeNode != null)
            {
                _rendering = true;
                try { _view.SelectedNode = node.TreeNode; } finally { _rendering = false; }
            }
            var h = FocusedNodeChanged;
            if (h != null) h(this, new FocusedNodeChangedEventArgs(old, node));
        }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; RefreshDataSource(); }
        public void BeginUpdate() { _lockUpdate++; _view.BeginUpdate(); }
        public void EndUpdate() { if (_lockUpdate > 0) { _lockUpdate--; _view.EndUpdate(); } if (_lockUpdate == 0) Render(); }
        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }
        public void ForceInitialize() { RefreshDataSource(); }

        /// <summary>Builds the nodes again from the DataSource, keeping the focused record and expanded nodes.</summary>
        public void RefreshDataSource()
        {
            if (_initializing) return;
            var focusedRecord = _focused == null ? null : _focused.Record;
            var expanded = new HashSet<object>();
            foreach (var n in AllNodes(_nodes)) if (n.Expanded) expanded.Add(KeyOf(n.Record) ?? n.Record);
            _nodes.ClearCore();
            if (_list != null)
            {
                var byKey = new Dictionary<string, TreeListNode>();
                var all = new List<TreeListNode>();
                foreach (var rec in _list)
                {
                    var node = new TreeListNode(this, rec);
                    all.Add(node);
                    var k = KeyString(KeyOf(rec));
                    if (k != null && !byKey.ContainsKey(k)) byKey[k] = node;
                }
                string root = KeyString(RootValue);
                foreach (var node in all)
                {
                    TreeListNode parent = null;
                    if (!string.IsNullOrEmpty(ParentFieldName))
                    {
                        var pk = KeyString(GetFieldValue(node.Record, ParentFieldName));
                        if (pk != null && pk != root) byKey.TryGetValue(pk, out parent);
                        if (parent == node) parent = null;
                    }
                    (parent == null ? _nodes : parent.Nodes).AddCore(node);
                }
                foreach (var n in all) if (expanded.Contains(KeyOf(n.Record) ?? n.Record)) n.ExpandedCore = true;
            }
            TreeListNode nf = null;
            if (focusedRecord != null) foreach (var n in AllNodes(_nodes)) if (ReferenceEquals(n.Record, focusedRecord)) { nf = n; break; }
            if (nf == null && _nodes.Count > 0) nf = _nodes[0];
            Render();
            var old = _focused;
            _focused = null;
            SetFocusedNodeCore(nf, true);
        }

        static string KeyString(object v) { return v == null || v == DBNull.Value ? null : Convert.ToString(v); }
        object KeyOf(object record) { return string.IsNullOrEmpty(KeyFieldName) ? null : GetFieldValue(record, KeyFieldName); }

        internal static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (var n in nodes)
            {
                yield return n;
                foreach (var c in AllNodes(n.Nodes)) yield return c;
            }
        }

        /// <summary>Draws the node model into the TreeView.</summary>
        internal void Render()
        {
            if (_lockUpdate > 0 || _initializing) return;
            _rendering = true;
            try
            {
                _view.BeginUpdate();
                _view.Nodes.Clear();
                foreach (var n in _nodes) _view.Nodes.Add(BuildTreeNode(n));
                foreach (var n in AllNodes(_nodes)) if (n.Expanded && n.TreeNode != null) n.TreeNode.Expand();
                if (_focused != null && _focused.TreeNode != null) _view.SelectedNode = _focused.TreeNode;
                _view.EndUpdate();
            }
            finally { _rendering = false; }
        }

        TreeNode BuildTreeNode(TreeListNode n)
        {
            var tn = new TreeNode(NodeText(n)) { Tag = n };
            n.TreeNode = tn;
            var h = CustomDrawNodeCell;
            if (h != null)
            {
                // In this stub the event fires once per node, only when the TreeView is rebuilt
                // and only for the first visible column. DevExpress raises it for every cell on
                // each paint. Only ForeColor, Font and CellText changes are applied here.
                var col = FirstVisibleColumn();
                var app = new AppearanceObject();
                app.Font = _view.Font;
                var args = new CustomDrawNodeCellEventArgs(n, col, app, tn.Text);
                try { h(this, args); } catch (Exception) { }
                if (app.ForeColor != Color.Empty) tn.ForeColor = app.ForeColor;
                if (app.Font != null && !app.Font.Equals(_view.Font)) tn.NodeFont = app.Font;
                tn.Text = args.CellText;
            }
            foreach (var c in n.Nodes) tn.Nodes.Add(BuildTreeNode(c));
            return tn;
        }

        internal string NodeText(TreeListNode n)
        {
            var parts = new List<string>();
            foreach (var c in VisibleColumns()) parts.Add(Convert.ToString(n[c]));
            if (parts.Count == 0) return Convert.ToString(n.Record);
            // All visible columns are joined with " | " into one TreeView label, instead of the
            // separate column cells DevExpress shows.
            return string.Join(" | ", parts.ToArray());
        }

        internal List<TreeListColumn> VisibleColumns()
        {
            var list = new List<TreeListColumn>();
            foreach (var c in Columns) if (c.Visible) list.Add(c);
            list.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return list;
        }
        TreeListColumn FirstVisibleColumn() { var v = VisibleColumns(); return v.Count > 0 ? v[0] : (Columns.Count > 0 ? Columns[0] : null); }

        internal object GetFieldValue(object record, string field)
        {
            if (record == null || string.IsNullOrEmpty(field)) return null;
            var drv = record as DataRowView;
            var dr = drv != null ? drv.Row : record as DataRow;
            if (dr != null) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            var pd = TypeDescriptor.GetProperties(record).Find(field, true);
            return pd == null ? null : pd.GetValue(record);
        }
        internal void SetFieldValue(object record, string field, object value)
        {
            if (record == null || string.IsNullOrEmpty(field)) return;
            var drv = record as DataRowView;
            var dr = drv != null ? drv.Row : record as DataRow;
            if (dr != null) { if (dr.Table.Columns.Contains(field)) dr[field] = value ?? DBNull.Value; return; }
            var pd = TypeDescriptor.GetProperties(record).Find(field, true);
            if (pd == null || pd.IsReadOnly) return;
            var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            if (value != null && !t.IsInstanceOfType(value))
            {
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) value = Convert.ChangeType(value, t);
                else { var conv = TypeDescriptor.GetConverter(t); if (conv.CanConvertFrom(value.GetType())) value = conv.ConvertFrom(value); }
            }
            pd.SetValue(record, value);
        }

        public TreeListNode FindNodeByKeyID(object keyID)
        {
            string k = KeyString(keyID);
            foreach (var n in AllNodes(_nodes)) if (KeyString(KeyOf(n.Record)) == k) return n;
            return null;
        }
        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            string k = KeyString(value);
            foreach (var n in AllNodes(_nodes)) if (KeyString(GetFieldValue(n.Record, fieldName)) == k) return n;
            return null;
        }
        public TreeListNode FindNodeByID(int id) { foreach (var n in AllNodes(_nodes)) if (n.Id == id) return n; return null; }
        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record; }
        /// <summary>
        /// Counts every node depth-first, collapsed or not, whereas DevExpress counts only the
        /// nodes currently shown.
        /// </summary>
        public TreeListNode GetNodeByVisibleIndex(int index) { int i = 0; foreach (var n in AllNodes(_nodes)) if (i++ == index) return n; return null; }

        /// <summary>Removes the node and its record from the DataSource.</summary>
        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            if (_list != null && !_list.IsReadOnly && !_list.IsFixedSize)
            {
                var drv = node.Record as DataRowView;
                if (drv != null) drv.Delete(); else if (_list.Contains(node.Record)) _list.Remove(node.Record);
            }
            if (node.Owner != null) node.Owner.Remove(node);
            if (_bindingList == null) RefreshDataSource();
        }
        public void ExpandAll() { foreach (var n in AllNodes(_nodes)) n.ExpandedCore = true; _view.ExpandAll(); }
        public void CollapseAll() { foreach (var n in AllNodes(_nodes)) n.ExpandedCore = false; _view.CollapseAll(); }
        public void MoveFirst() { if (_nodes.Count > 0) FocusedNode = _nodes[0]; }
        public void SetFocusedNode(TreeListNode node) { FocusedNode = node; }
        public void MakeNodeVisible(TreeListNode node) { if (node != null && node.TreeNode != null) node.TreeNode.EnsureVisible(); }

        // ---- editing ----
        public void ShowEditor()
        {
            if (!OptionsBehavior.Editable || _focused == null || _focused.TreeNode == null) return;
            // Always edits the first visible column, not the focused column as DevExpress does. It
            // edits through the TreeView label editor rather than the column's repository editor.
            var col = FirstVisibleColumn();
            if (col == null || !col.OptionsColumn.AllowEdit || col.OptionsColumn.ReadOnly) return;
            _view.LabelEdit = true;
            _focused.TreeNode.Text = Convert.ToString(_focused[col]);
            _focused.TreeNode.BeginEdit();
            var h = ShownEditor; if (h != null) h(this, EventArgs.Empty);
        }
        public void PostEditor() { if (_focused != null && _focused.TreeNode != null && _focused.TreeNode.IsEditing) _focused.TreeNode.EndEdit(false); }
        public void CloseEditor() { PostEditor(); }
        public void HideEditor() { if (_focused != null && _focused.TreeNode != null && _focused.TreeNode.IsEditing) _focused.TreeNode.EndEdit(true); }

        void View_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            _view.LabelEdit = false;
            var node = e.Node.Tag as TreeListNode;
            var col = FirstVisibleColumn();
            if (node != null && col != null && e.Label != null)
            {
                node.SetValue(col, e.Label);
                var h = CellValueChanged;
                if (h != null) h(this, new CellValueChangedEventArgs(node, col, e.Label));
                e.CancelEdit = true;
                e.Node.Text = NodeText(node);
            }
            var he = HiddenEditor; if (he != null) he(this, EventArgs.Empty);
        }

        // ---- hit test and drag ----
        /// <summary>Hit test at a point in the TreeList's client coordinates.</summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var info = new TreeListHitInfo { MousePoint = pt };
            var p = _view.PointToClient(PointToScreen(pt));
            var tn = _view.GetNodeAt(p);
            // Any point over a node is reported as a Cell of the first visible column. DevExpress
            // tells apart expand buttons, indicators and the actual column under the point.
            if (tn != null) { info.Node = tn.Tag as TreeListNode; info.Column = FirstVisibleColumn(); info.HitInfoType = HitInfoType.Cell; }
            else info.HitInfoType = HitInfoType.Empty;
            return info;
        }

        protected virtual TreeListHandler CreateHandler() { return new TreeListHandler(this); }
        protected TreeListHandler Handler { get { return _handler ?? (_handler = CreateHandler()); } }

        void View_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (!OptionsBehavior.DragNodes) return;
            var node = (e.Item as TreeNode) == null ? null : ((TreeNode)e.Item).Tag as TreeListNode;
            if (node == null) return;
            var state = Handler.StateData;
            state.DragInfo.Direction = DragInsertDirection.None;
            try { _view.DoDragDrop(new DataObject(typeof(TreeListNode).FullName, node), DragDropEffects.Move); }
            finally { state.DragInfo.Direction = DragInsertDirection.None; state.DragInfo.TargetNode = null; }
        }

        void View_DragOver(object sender, DragEventArgs e)
        {
            var state = Handler.StateData;
            var p = _view.PointToClient(new Point(e.X, e.Y));
            var tn = _view.GetNodeAt(p);
            var target = tn == null ? null : tn.Tag as TreeListNode;
            var dragging = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            var dir = DragInsertDirection.None;
            if (target != null && dragging != null && target != dragging && !target.IsDescendantOf(dragging))
            {
                var b = tn.Bounds;
                dir = p.Y < b.Top + b.Height / 4 ? DragInsertDirection.Before : p.Y > b.Bottom - b.Height / 4 ? DragInsertDirection.After : DragInsertDirection.Unknown;
            }
            state.DragInfo.Direction = dir;
            state.DragInfo.TargetNode = target;
            e.Effect = dir == DragInsertDirection.None ? DragDropEffects.None : DragDropEffects.Move;
            OnDragOver(e);
        }

        void View_DragDrop(object sender, DragEventArgs e)
        {
            OnDragDrop(e);
            var state = Handler.StateData;
            var dragging = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            var target = state.DragInfo.TargetNode;
            var dir = state.DragInfo.Direction;
            if (e.Effect == DragDropEffects.None || dragging == null || target == null || dir == DragInsertDirection.None) return;
            dragging.Owner.Remove(dragging);
            if (dir == DragInsertDirection.Unknown || dir == DragInsertDirection.AsChildNode)
            {
                target.Nodes.AddCore(dragging);
                SetFieldValue(dragging.Record, ParentFieldName, KeyOf(target.Record));
                target.ExpandedCore = true;
            }
            else
            {
                var owner = target.Owner;
                int idx = owner.IndexOf(target) + (dir == DragInsertDirection.After ? 1 : 0);
                owner.InsertCore(idx, dragging);
                SetFieldValue(dragging.Record, ParentFieldName, target.ParentNode == null ? RootValue : KeyOf(target.ParentNode.Record));
            }
            Render();
            FocusedNode = dragging;
            var h = AfterDragNode; if (h != null) h(this, new NodeEventArgs(dragging));
        }

        internal void RefreshDragArrow(DragInsertDirection direction) { Handler.StateData.DragInfo.Direction = direction; }
    }

    public class TreeListAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraTreeList.Handler
{
    /// <summary>Handler state the project's custom handler reads through the protected field fStateData.</summary>
    public class TreeListHandlerStateData
    {
        public TreeListHandlerStateData() { DragInfo = new DragScrollInfo(); }
        public DragScrollInfo DragInfo { get; private set; }
        public void RefreshDragArrow(DragInsertDirection direction, bool force, DragEventArgs e) { DragInfo.Direction = direction; }
    }

    public class TreeListHandler
    {
        protected TreeListHandlerStateData fStateData;
        public TreeListHandler(TreeList treeList) { TreeList = treeList; fStateData = new TreeListHandlerStateData(); }
        public TreeList TreeList { get; private set; }
        internal TreeListHandlerStateData StateData { get { return fStateData ?? (fStateData = new TreeListHandlerStateData()); } }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
    }

    public class TreeListColumn
    {
        bool _visible;
        int _visibleIndex = -1;
        public TreeListColumn() { OptionsColumn = new TreeListOptionsColumn(); AppearanceCell = new AppearanceObject(); AppearanceHeader = new AppearanceObject(); Format = new FormatInfo(); }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; if (value && _visibleIndex < 0) _visibleIndex = int.MaxValue; if (!value) _visibleIndex = -1; } }
        public int VisibleIndex { get { return _visibleIndex; } set { _visibleIndex = value; _visible = value >= 0; } }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public FormatInfo Format { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public object Tag { get; set; }
        public TreeList TreeList { get; internal set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList _owner;
        public TreeListColumnCollection(TreeList owner) { _owner = owner; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public TreeListColumn ColumnByFieldName(string fieldName) { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }
        public TreeListColumn ColumnByName(string name) { foreach (var c in this) if (c.Name == name) return c; return null; }
        public TreeListColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.TreeList = _owner; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        static int _nextId;
        bool _expanded;
        internal TreeListNode(TreeList tree, object record)
        {
            TreeList = tree; Record = record; Id = _nextId++;
            Nodes = new TreeListNodes(tree, this);
        }
        public TreeList TreeList { get; private set; }
        internal object Record { get; private set; }
        internal TreeNode TreeNode { get; set; }
        internal TreeListNodes Owner { get; set; }
        public int Id { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; if (TreeNode != null) { if (value) TreeNode.Expand(); else TreeNode.Collapse(); } }
        }
        internal bool ExpandedCore { get { return _expanded; } set { _expanded = value; } }
        /// <summary>
        /// Same as Focused in this stub. DevExpress tracks selection separately from focus, which
        /// matters once MultiSelect is on.
        /// </summary>
        public bool Selected { get { return TreeList.FocusedNode == this; } }
        public bool Focused { get { return TreeList.FocusedNode == this; } }
        public TreeListNode NextNode { get { int i = Owner == null ? -1 : Owner.IndexOf(this); return i >= 0 && i + 1 < Owner.Count ? Owner[i + 1] : null; } }
        public TreeListNode PrevNode { get { int i = Owner == null ? -1 : Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; } }
        public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
        public TreeListNode LastNode { get { return Nodes.LastNode; } }

        /// <summary>Value of a column: a TreeListColumn, a field name, or a column index.</summary>
        public object this[object columnID]
        {
            get { return TreeList.GetFieldValue(Record, FieldOf(columnID)); }
            set { SetValue(columnID, value); }
        }
        public object GetValue(object columnID) { return this[columnID]; }
        public string GetDisplayText(object columnID) { return Convert.ToString(this[columnID]); }
        public void SetValue(object columnID, object value)
        {
            TreeList.SetFieldValue(Record, FieldOf(columnID), value);
            if (TreeNode != null) TreeNode.Text = TreeList.NodeText(this);
        }
        string FieldOf(object columnID)
        {
            var c = columnID as TreeListColumn;
            if (c != null) return c.FieldName;
            if (columnID is int) { int i = (int)columnID; return i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i].FieldName : null; }
            return columnID as string;
        }
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }
        public void Collapse() { Expanded = false; }
        public void Expand() { Expanded = true; }
        internal bool IsDescendantOf(TreeListNode node) { for (var p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true; return false; }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> _items = new List<TreeListNode>();
        readonly TreeList _tree;
        readonly TreeListNode _parent;
        internal TreeListNodes(TreeList tree, TreeListNode parent) { _tree = tree; _parent = parent; }
        public int Count { get { return _items.Count; } }
        public TreeListNode this[int index] { get { return _items[index]; } }
        public TreeListNode FirstNode { get { return _items.Count > 0 ? _items[0] : null; } }
        public TreeListNode LastNode { get { return _items.Count > 0 ? _items[_items.Count - 1] : null; } }
        public TreeListNode ParentNode { get { return _parent; } }
        public int IndexOf(TreeListNode node) { return _items.IndexOf(node); }
        /// <summary>Takes the node out of the tree (the record stays in the DataSource).</summary>
        public void Remove(TreeListNode node)
        {
            if (!_items.Remove(node)) return;
            node.Owner = null;
            if (node.TreeNode != null) node.TreeNode.Remove();
            if (_tree.FocusedNode == node || (_tree.FocusedNode != null && _tree.FocusedNode.IsDescendantOf(node)))
                _tree.FocusedNode = node.NextNode ?? (_items.Count > 0 ? _items[0] : _parent);
        }
        public void Clear() { foreach (var n in _items.ToArray()) Remove(n); }
        internal void AddCore(TreeListNode node) { InsertCore(_items.Count, node); }
        internal void InsertCore(int index, TreeListNode node) { _items.Insert(index, node); node.Owner = this; node.ParentNode = _parent; }
        internal void ClearCore() { _items.Clear(); }
        public IEnumerator<TreeListNode> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }
}
