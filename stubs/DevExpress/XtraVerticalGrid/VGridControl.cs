// Plain stand-in for DevExpress (XtraVerticalGrid): a DataGridView with one row per EditorRow (caption in the
// row header) and one column per record of the DataSource; edits write the record's property.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>
    /// Shows each record of the DataSource as a column of a DataGridView, with one grid row per
    /// visible row. Cells are rebuilt from the records on every refresh, and edits are written back
    /// to the record's property.
    /// </summary>
    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        /// <summary>
        /// This option and the two resize options after it are never read in this stub, while
        /// DevExpress uses them to allow or forbid resizing.
        /// </summary>
        public bool ResizeHeaderPanel { get; set; } = true;
        public bool ResizeRowHeaders { get; set; } = true;
        public bool ResizeRowValues { get; set; } = true;
    }

    public class VGridControl : Control, ISupportInitialize
    {
        readonly DataGridView _dgv;
        object _dataSource;
        IList _list;
        IBindingList _bindingList;
        bool _initializing, _filling;

        public VGridControl()
        {
            Rows = new VGridRows(this);
            OptionsBehavior = new VGridOptionsBehavior();
            _dgv = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersWidth = 130, ColumnHeadersVisible = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
                SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false, EditMode = DataGridViewEditMode.EditOnEnter,
            };
            _dgv.CellValueChanged += Dgv_CellValueChanged;
            _dgv.CellContentClick += Dgv_CellContentClick;
            _dgv.DataError += (s, e) => { e.ThrowException = false; };
            _dgv.CellBeginEdit += (s, e) => { if (!OptionsBehavior.Editable) e.Cancel = true; };
            _dgv.CellClick += (s, e) => { _dgv.ReadOnly = !OptionsBehavior.Editable; }; // a read-only check cell takes no tick
            Controls.Add(_dgv);
            Size = new Size(300, 200);
        }

        public VGridRows Rows { get; private set; }
        public VGridOptionsBehavior OptionsBehavior { get; private set; }
        public int RecordWidth { get; set; } = 80;
        public int RowHeaderWidth { get { return _dgv.RowHeadersWidth; } set { _dgv.RowHeadersWidth = Math.Max(value, 20); } }
        public DevExpress.XtraEditors.BaseEdit ActiveEditor { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        /// <summary>
        /// Here FocusedRecord is a plain value: setting it moves no focus and the current cell
        /// never updates it, unlike DevExpress, where it focuses that record.
        /// </summary>
        public int FocusedRecord { get; set; }
        public object MenuManager { get; set; }
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// This stub raises it once per visible row on each refresh, not while painting as
        /// DevExpress does, uses only the ForeColor and BackColor set on the appearance, and
        /// ignores Handled.
        /// </summary>
        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;
        /// <summary>Raised for a check cell only, when it is ticked; text cells use the DataGridView's own editors.</summary>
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
                if (_list == null && value != null) _list = new ArrayList { value };
                _bindingList = _list as IBindingList;
                if (_bindingList != null) _bindingList.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e) { if (InvokeRequired) BeginInvoke(new MethodInvoker(RefreshDataSource)); else RefreshDataSource(); }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; RefreshDataSource(); }
        public void PostEditor() { if (_dgv.IsCurrentCellInEditMode) _dgv.EndEdit(); }
        public void CloseEditor() { PostEditor(); }
        public void UpdateFocusedRecord() { PostEditor(); }
        internal void OnRowsChanged() { if (!_initializing) RefreshDataSource(); }

        /// <summary>Fills the cells again from the records.</summary>
        public void RefreshDataSource()
        {
            if (_initializing) return;
            _filling = true;
            var current = _dgv.CurrentCellAddress;
            try
            {
                int records = _list == null ? 0 : _list.Count;
                _dgv.Columns.Clear();
                for (int r = 0; r < records; r++)
                    _dgv.Columns.Add(new DataGridViewTextBoxColumn { Width = RecordWidth, SortMode = DataGridViewColumnSortMode.NotSortable });
                if (records == 0) return;
                foreach (var row in Rows)
                {
                    if (!row.Visible) continue;
                    int i = _dgv.Rows.Add();
                    var dgvRow = _dgv.Rows[i];
                    dgvRow.Tag = row;
                    dgvRow.HeaderCell.Value = row.Properties.Caption;
                    if (row.Height > 0) dgvRow.Height = row.Height;
                    for (int r = 0; r < records; r++)
                    {
                        var pd = FindProperty(_list[r], row.Properties.FieldName);
                        object value = pd == null ? null : pd.GetValue(_list[r]);
                        DataGridViewCell cell = pd != null && (pd.PropertyType == typeof(bool) || pd.PropertyType == typeof(bool?)) ? (DataGridViewCell)new DataGridViewCheckBoxCell() : new DataGridViewTextBoxCell();
                        dgvRow.Cells[r] = cell;
                        cell.Value = cell is DataGridViewCheckBoxCell ? (object)(value is bool && (bool)value) : Convert.ToString(value);
                        cell.ReadOnly = pd == null || pd.IsReadOnly || row.Properties.ReadOnly;
                    }
                    var h = CustomDrawRowHeaderCell;
                    if (h != null)
                    {
                        var app = new AppearanceObject();
                        h(this, new CustomDrawRowHeaderCellEventArgs(row, app));
                        if (app.ForeColor != Color.Empty) dgvRow.HeaderCell.Style.ForeColor = app.ForeColor;
                        if (app.BackColor != Color.Empty) dgvRow.HeaderCell.Style.BackColor = app.BackColor;
                    }
                }
                // The cells filled, the current cell is set again: its edit began on the first row's placeholder cell.
                _dgv.CurrentCell = null;
                if (_dgv.RowCount > 0) _dgv.CurrentCell = _dgv[Math.Max(0, Math.Min(current.X, records - 1)), Math.Max(0, Math.Min(current.Y, _dgv.RowCount - 1))];
            }
            finally { _filling = false; }
        }

        static PropertyDescriptor FindProperty(object record, string field)
        {
            return record == null || string.IsNullOrEmpty(field) ? null : TypeDescriptor.GetProperties(record).Find(field, true);
        }

        /// <summary>
        /// A tick shows the check cell's editor (ShownEditor) and raises the editor's EditValueChanged; the value is written when
        /// the edit is posted. This runs once the click is done, as a handler may fill the cells again.
        /// </summary>
        void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var cell = _dgv.CurrentCell as DataGridViewCheckBoxCell;
            if (cell != null && cell.IsInEditMode) BeginInvoke(new MethodInvoker(() => ShowCheckEditor(cell)));
        }
        void ShowCheckEditor(DataGridViewCheckBoxCell cell)
        {
            if (_dgv.CurrentCell != cell || !cell.IsInEditMode) return;
            using (var editor = new DevExpress.XtraEditors.CheckEdit { EditValue = cell.Value })
            {
                ActiveEditor = editor;
                var h = ShownEditor;
                if (h != null) h(this, EventArgs.Empty);
                editor.EditValue = cell.EditedFormattedValue;
                ActiveEditor = null;
            }
        }

        void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0 || e.ColumnIndex < 0 || _list == null || e.ColumnIndex >= _list.Count) return;
            var row = _dgv.Rows[e.RowIndex].Tag as BaseRow;
            if (row == null) return;
            var record = _list[e.ColumnIndex];
            var pd = FindProperty(record, row.Properties.FieldName);
            if (pd == null || pd.IsReadOnly) return;
            object value = _dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            try
            {
                var t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                if (value != null && !t.IsInstanceOfType(value)) value = t.IsEnum ? Enum.Parse(t, value.ToString()) : Convert.ChangeType(value, t);
                if (Equals(pd.GetValue(record), value)) return; // an edit that ends with the value unchanged writes nothing
                pd.SetValue(record, value);
            }
            catch (Exception) { return; }
            var h = CellValueChanged;
            if (h != null) h(this, new CellValueChangedEventArgs(row, e.ColumnIndex, value));
        }
    }

    public class VGridRows : Collection<BaseRow>
    {
        readonly VGridControl _grid;
        public VGridRows(VGridControl grid) { _grid = grid; }
        public void AddRange(BaseRow[] rows) { foreach (var r in rows) Add(r); }
        public BaseRow this[string name] { get { foreach (var r in this) if (r.Name == name) return r; return null; } }
        protected override void InsertItem(int index, BaseRow item) { base.InsertItem(index, item); item.Grid = _grid; if (_grid != null) _grid.OnRowsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (_grid != null) _grid.OnRowsChanged(); }
        protected override void ClearItems() { base.ClearItems(); if (_grid != null) _grid.OnRowsChanged(); }
    }
}

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowProperties
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// RowEdit and Format are never read in this stub, while DevExpress uses them for the cell
        /// editor and for display formatting.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
    }

    public class BaseRow
    {
        public BaseRow() { Properties = new RowProperties(); ChildRows = new VGridRows(null); }
        public RowProperties Properties { get; private set; }
        public string Name { get; set; }
        public int Height { get; set; } = -1;
        public bool Visible { get; set; } = true;
        public bool Expanded { get; set; } = true;
        public object Tag { get; set; }
        /// <summary>
        /// This stub never shows child rows, and Expanded has no effect; DevExpress displays them
        /// nested under their parent row.
        /// </summary>
        public VGridRows ChildRows { get; private set; }
        public VGridControl Grid { get; internal set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class EditorRow : BaseRow
    {
        public EditorRow() { }
        public EditorRow(string fieldName) { Properties.FieldName = fieldName; }
    }
    /// <summary>
    /// A category row here is an ordinary row whose empty FieldName gives empty read-only cells,
    /// whereas DevExpress draws it as a category header.
    /// </summary>
    public class CategoryRow : BaseRow { }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(Rows.BaseRow row, int recordIndex, object value) { Row = row; RecordIndex = recordIndex; Value = value; }
        public Rows.BaseRow Row { get; private set; }
        public int RecordIndex { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomDrawRowHeaderCellEventArgs : EventArgs
    {
        public CustomDrawRowHeaderCellEventArgs(Rows.BaseRow row, AppearanceObject appearance) { Row = row; Appearance = appearance; }
        public Rows.BaseRow Row { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string Caption { get { return Row.Properties.Caption; } }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);
}
