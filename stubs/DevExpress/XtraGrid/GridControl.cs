// Plain stand-in for DevExpress (XtraGrid GridControl): a UserControl hosting a DataGridView that the
// main view fills from DataSource; mouse and key events of the inner grid are raised on the control too.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        readonly DataGridView _dgv;
        readonly Label _footer;
        readonly Panel _filterRow;
        object _dataSource;
        BaseView _mainView;
        bool _initializing;

        public GridControl()
        {
            _dgv = new InnerGrid
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                BackgroundColor = SystemColors.Window,
                BorderStyle = BorderStyle.None,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            };
            _footer = new Label { Dock = DockStyle.Bottom, Height = 22, Visible = false, TextAlign = ContentAlignment.MiddleRight, BorderStyle = BorderStyle.FixedSingle, AutoEllipsis = true };
            _filterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
            Controls.Add(_dgv);
            Controls.Add(_footer);
            Controls.Add(_filterRow);
            ViewCollection = new ViewRepositoryCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            LevelTree = new GridLevelTree();
            Size = new Size(400, 200);

            _dgv.Click += (s, e) => { OnClick(e); var v = MainView; if (v != null) v.RaiseClick(e); };
            _dgv.DoubleClick += (s, e) => { OnDoubleClick(e); var v = MainView; if (v != null) v.RaiseDoubleClick(e); };
            _dgv.MouseDown += (s, e) => { var ge = Translate(e); OnMouseDown(ge); var v = MainView; if (v != null) v.RaiseMouseDown(ge); };
            _dgv.MouseUp += (s, e) => { var ge = Translate(e); OnMouseUp(ge); var v = MainView; if (v != null) v.RaiseMouseUp(ge); };
            _dgv.MouseMove += (s, e) => { var ge = Translate(e); OnMouseMove(ge); var v = MainView; if (v != null) v.RaiseMouseMove(ge); };
            _dgv.MouseClick += (s, e) => OnMouseClick(Translate(e));
            _dgv.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(e));
            _dgv.KeyDown += (s, e) => { OnKeyDown(e); var v = MainView; if (v != null && !e.Handled) v.RaiseKeyDown(e); };
            _dgv.KeyUp += (s, e) => { OnKeyUp(e); var v = MainView; if (v != null) v.RaiseKeyUp(e); };
            _dgv.KeyPress += (s, e) => { OnKeyPress(e); var v = MainView; if (v != null) v.RaiseKeyPress(e); };
            _dgv.GotFocus += (s, e) => { var v = MainView; if (v != null) v.RaiseGotFocus(); };
            _dgv.LostFocus += (s, e) => { var v = MainView; if (v != null) v.RaiseLostFocus(); };
        }

        MouseEventArgs Translate(MouseEventArgs e)
        {
            var p = PointToClient(_dgv.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        /// <summary>The rows: IList, IBindingList, BindingSource, DataTable/DataView or another IListSource.</summary>
        [DefaultValue(null)]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                if (_initializing) return;
                foreach (var v in ViewCollection) { if (v != _mainView && v.GridControl == this) v.OnDataSourceChanged(); }
                if (_mainView != null) _mainView.OnDataSourceChanged();
                OnDataSourceChanged(EventArgs.Empty);
            }
        }
        /// <summary>
        /// Kept but never read here: the rows come from DataSource alone. DevExpress uses
        /// DataMember to pick a list inside the source, such as one table of a DataSet.
        /// </summary>
        public string DataMember { get; set; }
        public event EventHandler DataSourceChanged;
        protected virtual void OnDataSourceChanged(EventArgs e) { var h = DataSourceChanged; if (h != null) h(this, e); }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                if (_mainView == value) return;
                var old = _mainView as GridView;
                if (old != null) old.Detach();
                _mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                if (!_initializing) AttachMainView();
            }
        }
        public BaseView DefaultView { get { return _mainView; } }
        /// <summary>
        /// The value given to the setter is ignored, and the getter always returns MainView. In
        /// DevExpress, focus can move to a detail view.
        /// </summary>
        public BaseView FocusedView { get { return _mainView; } set { } }
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views { get { return ViewCollection; } }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        /// <summary>
        /// The level tree is only stored, so no detail views open from it here, unlike DevExpress,
        /// which builds master-detail views from its levels.
        /// </summary>
        public GridLevelTree LevelTree { get; private set; }
        public bool ShowOnlyPredefinedDetails { get; set; }
        public object MenuManager { get; set; }
        /// <summary>
        /// Only stored: no embedded navigator appears in this stub, unlike DevExpress, which shows
        /// one under the rows when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public object ExternalRepository { get; set; }

        void AttachMainView()
        {
            // Only a GridView is attached to the inner table, so a main view of another kind shows
            // no rows. DevExpress displays any view type.
            var gv = _mainView as GridView;
            if (gv == null) return;
            gv.Attach(_dgv);
            gv.OnDataSourceChanged();
        }

        public void BeginInit() { _initializing = true; }
        public void EndInit()
        {
            _initializing = false;
            AttachMainView();
        }
        public void BeginUpdate() { if (_mainView != null) _mainView.BeginUpdate(); }
        public void EndUpdate() { if (_mainView != null) _mainView.EndUpdate(); }
        public void RefreshDataSource() { if (_mainView != null) _mainView.RefreshData(); }
        public void ForceInitialize() { if (_initializing) EndInit(); }
        public new void Refresh() { RefreshDataSource(); base.Refresh(); }

        internal Panel FilterRow { get { return _filterRow; } }

        internal void SetFooterText(string text)
        {
            _footer.Visible = text != null;
            _footer.Text = text ?? "";
        }

        /// <summary>
        /// Both have empty bodies in this stub, unlike DevExpress, where they open a print preview
        /// or send the grid to a printer.
        /// </summary>
        public void ShowPrintPreview() { }
        public void Print() { }
        public void ExportToXls(string path) { var gv = _mainView as GridView; if (gv != null) gv.ExportToXls(path); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { var gv = _mainView as GridView; if (gv != null) gv.Detach(); }
            base.Dispose(disposing);
        }

        sealed class InnerGrid : DataGridView
        {
            public InnerGrid() { DoubleBuffered = true; }
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
            {
                var view = ((GridControl)Parent).MainView as GridView;
                return view != null && view.ProcessGridKey(keyData) || base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        readonly GridControl _grid;
        public ViewRepositoryCollection(GridControl grid) { _grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            if (item.GridControl == null) item.GridControl = _grid;
        }
    }

    public class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(); }
        public GridLevelNodeCollection Nodes { get; private set; }
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
    }
    public class GridLevelTree : GridLevelNode { }
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }
}
