// Plain stand-in for DevExpress (XtraGrid BaseView/ColumnView): only what the project calls, written from its callers.
// ColumnView keeps the rows: the DataSource list (IList, IBindingList, DataTable/DataView, IListSource),
// filtered with the view's criteria and sorted with SortInfo; row handles are positions in that list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl _grid;
        protected int lockUpdate;
        protected bool initializing;

        public GridControl GridControl
        {
            get { return _grid; }
            set { if (_grid == value) return; _grid = value; OnGridControlChanged(); }
        }
        public string Name { get; set; }
        public object Tag { get; set; }
        public virtual object DataSource { get { return _grid == null ? null : _grid.DataSource; } }
        public bool IsFocusedView { get { return _grid != null && _grid.ContainsFocus; } }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler DataSourceChanged;
        public event EventHandler Layout;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;

        protected internal virtual void RaiseClick(EventArgs e) { var h = Click; if (h != null) h(this, e); }
        protected internal virtual void RaiseDoubleClick(EventArgs e) { var h = DoubleClick; if (h != null) h(this, e); }
        protected internal virtual void RaiseKeyDown(KeyEventArgs e) { var h = KeyDown; if (h != null) h(this, e); }
        protected internal virtual void RaiseKeyUp(KeyEventArgs e) { var h = KeyUp; if (h != null) h(this, e); }
        protected internal virtual void RaiseKeyPress(KeyPressEventArgs e) { var h = KeyPress; if (h != null) h(this, e); }
        protected internal virtual void RaiseMouseDown(MouseEventArgs e) { var h = MouseDown; if (h != null) h(this, e); }
        protected internal virtual void RaiseMouseUp(MouseEventArgs e) { var h = MouseUp; if (h != null) h(this, e); }
        protected internal virtual void RaiseMouseMove(MouseEventArgs e) { var h = MouseMove; if (h != null) h(this, e); }
        protected internal void RaiseGotFocus() { var h = GotFocus; if (h != null) h(this, EventArgs.Empty); }
        protected internal void RaiseLostFocus() { var h = LostFocus; if (h != null) h(this, EventArgs.Empty); }
        protected void RaiseDataSourceChanged() { var h = DataSourceChanged; if (h != null) h(this, EventArgs.Empty); }
        protected void RaiseLayout() { var h = Layout; if (h != null) h(this, EventArgs.Empty); }

        public virtual void BeginInit() { initializing = true; }
        public virtual void EndInit() { initializing = false; OnEndInit(); }
        protected virtual void OnEndInit() { OnLayoutChanged(); }
        public virtual void BeginUpdate() { lockUpdate++; }
        public virtual void EndUpdate() { if (lockUpdate > 0) lockUpdate--; if (lockUpdate == 0) RefreshData(); }
        public virtual void CancelUpdate() { if (lockUpdate > 0) lockUpdate--; }
        public void BeginDataUpdate() { BeginUpdate(); }
        public void EndDataUpdate() { EndUpdate(); }
        public bool IsLocked { get { return lockUpdate > 0 || initializing; } }
        public virtual void RefreshData() { }
        public virtual void LayoutChanged() { OnLayoutChanged(); }
        public virtual void Invalidate() { if (_grid != null) _grid.Invalidate(true); }
        public virtual void Focus() { if (_grid != null) _grid.Focus(); }
        public virtual void PopulateColumns() { }

        protected virtual void OnGridControlChanged() { }
        protected internal virtual void OnDataSourceChanged() { }
        protected internal virtual void OnLayoutChanged() { }
    }

    public abstract class ColumnView : BaseView
    {
        IList _list;
        IBindingList _bindingList;
        readonly List<object> _rows = new List<object>();
        readonly List<int> _rowSourceIndex = new List<int>();
        int _focusedRowHandle = GridControl.InvalidRowHandle;
        object _newRow; // the row AddNewRow added, at NewItemRowHandle until it is posted
        CriteriaOperator _filterCriteria;
        readonly Dictionary<object, Dictionary<string, object>> _unbound = new Dictionary<object, Dictionary<string, object>>(RefComparer.Instance);
        readonly Dictionary<object, Dictionary<string, string>> _columnErrors = new Dictionary<object, Dictionary<string, string>>(RefComparer.Instance); // each row's errors by field
        protected bool columnsDirty = true;
        bool _rowsValid;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
            ActiveFilter = new ViewFilter(this);
            ActiveFilterEnabled = true;
        }

        public GridColumnCollection Columns { get; private set; }
        public GridColumnSortInfoCollection SortInfo { get; private set; }
        public ViewFilter ActiveFilter { get; private set; }
        /// <summary>
        /// Setting this does not rebuild the rows, so the change shows only at the next
        /// RefreshData. DevExpress refilters as soon as it is set.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        /// <summary>
        /// Never raised in this stub, since ColumnView has no method that invokes it. DevExpress
        /// raises it while a cell editor's value is changing.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event ValidateRowEventHandler ValidateRow;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        protected void RaiseShownEditor() { var h = ShownEditor; if (h != null) h(this, EventArgs.Empty); }
        protected void RaiseHiddenEditor() { var h = HiddenEditor; if (h != null) h(this, EventArgs.Empty); }
        public event EventHandler ColumnFilterChanged;

        /// <summary>The list the rows come from (a DataTable shows as its DefaultView).</summary>
        public override object DataSource { get { EnsureList(); return _list; } }

        public CriteriaOperator ActiveFilterCriteria
        {
            get { return _filterCriteria; }
            set { _filterCriteria = value; OnFilterChanged(); }
        }
        public string ActiveFilterString
        {
            get
            {
                var parts = new List<string>();
                if (!ReferenceEquals(_filterCriteria, null)) parts.Add(_filterCriteria.ToString());
                var s = ActiveFilter.ToString();
                if (s.Length > 0) parts.Add(s);
                return string.Join(" And ", parts);
            }
            set
            {
                ActiveFilter.Clear();
                ActiveFilterCriteria = string.IsNullOrEmpty(value) ? null : CriteriaOperator.Parse(value);
            }
        }
        public void ClearColumnsFilter() { _filterCriteria = null; ActiveFilter.Clear(); OnFilterChanged(); }

        // ---- rows ----
        /// <summary>The data rows, and the new row while it is being added.</summary>
        public int RowCount { get { EnsureRows(); return _rows.Count + (_newRow == null ? 0 : 1); } }
        internal int DataRowsShown { get { EnsureRows(); return _rows.Count; } }
        public int DataRowCount { get { return RowCount; } }
        /// <summary>The first GroupCount SortInfo entries are group columns; rows are shown flat, sorted by them.</summary>
        public int GroupCount { get; set; }

        public virtual object GetRow(int rowHandle)
        {
            EnsureRows();
            if (rowHandle == GridControl.NewItemRowHandle) return _newRow;
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;
        }
        public DataRow GetDataRow(int rowHandle)
        {
            var r = GetRow(rowHandle);
            var drv = r as DataRowView;
            return drv != null ? drv.Row : r as DataRow;
        }
        public object GetFocusedRow() { return GetRow(FocusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle ? _newRow != null : rowHandle >= 0 && rowHandle < DataRowsShown; }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }
        /// <summary>
        /// Always false: rows are never grouped in this stub, so no group row handles exist. In
        /// DevExpress, group rows have negative handles.
        /// </summary>
        public bool IsGroupRow(int rowHandle) { return false; }
        public bool IsNewItemRow(int rowHandle) { return rowHandle == GridControl.NewItemRowHandle; }
        public int GetDataSourceRowIndex(int rowHandle)
        {
            EnsureRows();
            return rowHandle >= 0 && rowHandle < _rows.Count ? _rowSourceIndex[rowHandle] : -1;
        }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(FocusedRowHandle); }
        public int GetRowHandle(int dataSourceIndex)
        {
            EnsureRows();
            int i = _rowSourceIndex.IndexOf(dataSourceIndex);
            return i >= 0 ? i : GridControl.InvalidRowHandle;
        }
        /// <summary>
        /// Returns its argument unchanged, because there are no group rows here. DevExpress returns
        /// the handle of a data row inside the given group.
        /// </summary>
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) { return groupRowHandle; }
        public int GetVisibleIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rowHandle : -1; }
        public int GetVisibleRowHandle(int visibleIndex) { return IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle; }
        public int FindRow(object row)
        {
            EnsureRows();
            for (int i = 0; i < _rows.Count; i++) if (Equals(_rows[i], row)) return i;
            return GridControl.InvalidRowHandle;
        }

        public int FocusedRowHandle
        {
            get { EnsureRows(); return _focusedRowHandle; }
            set
            {
                EnsureRows();
                int h = value;
                if (_rows.Count == 0 && h != GridControl.NewItemRowHandle) h = GridControl.InvalidRowHandle;
                else if (h != GridControl.InvalidRowHandle && h != GridControl.NewItemRowHandle)
                    h = Math.Max(0, Math.Min(h, _rows.Count - 1));
                SetFocusedRowHandleCore(h, true);
            }
        }
        protected internal void SetFocusedRowHandleCore(int handle, bool updateGrid)
        {
            // Leaving the new row posts it.
            if (_newRow != null && _focusedRowHandle == GridControl.NewItemRowHandle && handle != _focusedRowHandle) { UpdateCurrentRow(); updateGrid = true; }
            int prev = _focusedRowHandle;
            _focusedRowHandle = handle;
            if (updateGrid) OnFocusedRowShown();
            if (prev != handle) RaiseFocusedRowChanged(prev, handle);
        }
        protected void RaiseFocusedRowChanged(int prev, int handle)
        {
            var h = FocusedRowChanged;
            if (h != null) h(this, new FocusedRowChangedEventArgs(prev, handle));
        }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void MoveNext() { FocusedRowHandle = FocusedRowHandle + 1; }
        public void MovePrev() { FocusedRowHandle = FocusedRowHandle - 1; }

        // ---- cell values ----
        public object GetRowCellValue(int rowHandle, string fieldName) { return GetRowValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowValue(GetRow(rowHandle), column.FieldName); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return GetDisplayText(rowHandle, column, GetRowCellValue(rowHandle, column)); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName)); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValueCore(rowHandle, fieldName, Columns.ColumnByFieldName(fieldName), value); }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValueCore(rowHandle, column.FieldName, column, value); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value, bool raiseEvents) { SetRowCellValue(rowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

        void SetRowCellValueCore(int rowHandle, string fieldName, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            SetRowValue(row, fieldName, column, value);
            var h = CellValueChanged;
            if (h != null) h(this, new CellValueChangedEventArgs(rowHandle, column, value));
            OnRowValueChanged(rowHandle);
        }

        /// <summary>Reads a field of a row object: DataRowView/DataRow column, dictionary entry, or (dotted) property.</summary>
        protected internal object GetRowValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            var drv = row as DataRowView;
            var dr = drv != null ? drv.Row : row as DataRow;
            if (dr != null)
            {
                if (dr.Table.Columns.Contains(fieldName)) return dr.RowState == DataRowState.Detached || dr.RowState == DataRowState.Deleted ? null : dr[fieldName];
                return GetUnbound(row, fieldName);
            }
            var dict = row as IDictionary;
            if (dict != null) return dict.Contains(fieldName) ? dict[fieldName] : GetUnbound(row, fieldName);
            object cur = row;
            foreach (var part in fieldName.Split('.'))
            {
                if (cur == null) return null;
                var pd = FindProperty(cur, part);
                if (pd == null) return GetUnbound(row, fieldName);
                try { cur = pd.GetValue(cur); } catch (Exception) { return null; }
            }
            return cur;
        }

        protected internal void SetRowValue(object row, string fieldName, GridColumn column, object value)
        {
            var drv = row as DataRowView;
            var dr = drv != null ? drv.Row : row as DataRow;
            if (dr != null)
            {
                if (dr.Table.Columns.Contains(fieldName))
                {
                    var col = dr.Table.Columns[fieldName];
                    dr[fieldName] = value == null ? DBNull.Value : ConvertTo(value, col.DataType);
                    return;
                }
                SetUnbound(row, fieldName, value); return;
            }
            var dict = row as IDictionary;
            if (dict != null) { dict[fieldName] = value; return; }
            object target = row;
            var parts = fieldName.Split('.');
            for (int i = 0; i < parts.Length - 1 && target != null; i++)
            {
                var p = FindProperty(target, parts[i]);
                target = p == null ? null : p.GetValue(target);
            }
            var pd = target == null ? null : FindProperty(target, parts[parts.Length - 1]);
            if (pd == null || pd.IsReadOnly) { SetUnbound(row, fieldName, value); return; }
            pd.SetValue(target, ConvertTo(value, pd.PropertyType));
        }

        /// <summary>
        /// A field the row object lacks is read from a per-row store that SetUnbound fills and
        /// OnDataSourceChanged clears. DevExpress instead supplies unbound column values through
        /// its CustomUnboundColumnData event.
        /// </summary>
        object GetUnbound(object row, string fieldName)
        {
            Dictionary<string, object> d;
            object v;
            return _unbound.TryGetValue(row, out d) && d.TryGetValue(fieldName, out v) ? v : null;
        }
        void SetUnbound(object row, string fieldName, object value)
        {
            Dictionary<string, object> d;
            if (!_unbound.TryGetValue(row, out d)) _unbound[row] = d = new Dictionary<string, object>();
            d[fieldName] = value;
        }

        PropertyDescriptor FindProperty(object obj, string name)
        {
            return TypeDescriptor.GetProperties(obj).Find(name, false) ?? TypeDescriptor.GetProperties(obj).Find(name, true);
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            var s = value as string;
            if (s != null && s.Length == 0 && t != typeof(string)) return Nullable.GetUnderlyingType(type) != null || !t.IsValueType ? null : Activator.CreateInstance(t);
            if (t.IsEnum) return s != null ? Enum.Parse(t, s) : Enum.ToObject(t, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) return Convert.ChangeType(value, t);
            var conv = TypeDescriptor.GetConverter(t);
            return conv.CanConvertFrom(value.GetType()) ? conv.ConvertFrom(value) : value;
        }

        internal Type GetColumnType(GridColumn column)
        {
            EnsureList();
            if (column == null) return typeof(object);
            var dv = _list as DataView;
            if (dv != null && dv.Table.Columns.Contains(column.FieldName)) return dv.Table.Columns[column.FieldName].DataType;
            if (_list != null && column.FieldName.IndexOf('.') < 0)
            {
                var pd = ListBindingHelper.GetListItemProperties(_list).Find(column.FieldName, false);
                if (pd != null) return pd.PropertyType;
            }
            if (column.UnboundType == UnboundColumnType.Boolean) return typeof(bool);
            if (column.UnboundType == UnboundColumnType.Decimal) return typeof(decimal);
            return typeof(object);
        }

        /// <summary>Display text with the column's DisplayFormat, then CustomColumnDisplayText.</summary>
        public virtual string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            string text = FormatValue(column, value);
            var h = CustomColumnDisplayText;
            if (h != null && column != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
                h(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        internal static string FormatValue(GridColumn column, object value)
        {
            if (value == null || value == DBNull.Value) return "";
            var fi = column == null ? null : column.DisplayFormat;
            if (fi != null && fi.FormatType != DevExpress.Utils.FormatType.None && !string.IsNullOrEmpty(fi.FormatString)) return fi.GetDisplayText(value);
            if (value is DateTime && ((DateTime)value).TimeOfDay == TimeSpan.Zero) return ((DateTime)value).ToShortDateString();
            return Convert.ToString(value);
        }
        internal static string FormatWith(string fmt, object value)
        {
            try
            {
                if (fmt.IndexOf('{') >= 0) return string.Format(fmt, value);
                var f = value as IFormattable;
                return f != null ? f.ToString(fmt, null) : Convert.ToString(value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }

        // ---- editing of rows ----
        public virtual void DeleteRow(int rowHandle)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (ReferenceEquals(row, _newRow)) _newRow = null;
            var drv = row as DataRowView;
            if (drv != null) drv.Delete();
            else
            {
                EnsureList();
                if (_list != null && !_list.IsReadOnly && !_list.IsFixedSize) _list.Remove(row);
            }
            RefreshData();
        }
        public void DeleteSelectedRows() { var sel = GetSelectedRows(); Array.Reverse(sel); foreach (var h in sel) DeleteRow(h); }
        public virtual void AddNewRow()
        {
            EnsureList();
            if (_bindingList != null && _bindingList.AllowNew)
            {
                BeginUpdate(); // the list's ItemAdded would show the row as a data row for a moment
                var obj = _bindingList.AddNew();
                var ce = _bindingList as ICancelAddNew;
                if (ce != null) ce.EndNew(_bindingList.IndexOf(obj));
                _newRow = obj;
                CancelUpdate();
                RefreshData();
                FocusedRowHandle = GridControl.NewItemRowHandle;
                OnNewRowAdded(GridControl.NewItemRowHandle);
            }
        }
        protected virtual void OnNewRowAdded(int rowHandle) { }
        public virtual void PostEditor() { }
        public virtual bool UpdateCurrentRow()
        {
            var h = ValidateRow;
            var e = new ValidateRowEventArgs(FocusedRowHandle, GetFocusedRow());
            if (h != null && IsValidRowHandle(FocusedRowHandle)) h(this, e);
            if (e.Valid && _newRow != null && FocusedRowHandle == GridControl.NewItemRowHandle)
            {
                // Posted, the new row takes its place among the data rows.
                var row = _newRow;
                _newRow = null;
                RefreshData();
                FocusedRowHandle = FindRow(row);
            }
            return e.Valid;
        }
        public virtual void ShowEditor() { }
        public virtual void HideEditor() { }
        public virtual void CloseEditor() { PostEditor(); }
        public virtual void RefreshEditor(bool updateEditorValue) { }
        public virtual void RefreshRow(int rowHandle) { OnRowValueChanged(rowHandle); }
        /// <summary>
        /// Only the focused row counts as selected, and SelectRow, UnselectRow, ClearSelection and
        /// SelectAll have empty bodies in this class. DevExpress keeps its own set of selected rows
        /// when multi-select is on.
        /// </summary>
        public virtual int[] GetSelectedRows() { return IsValidRowHandle(FocusedRowHandle) ? new[] { FocusedRowHandle } : new int[0]; }
        public virtual bool IsRowSelected(int rowHandle) { return Array.IndexOf(GetSelectedRows(), rowHandle) >= 0; }
        public virtual void SelectRow(int rowHandle) { }
        public virtual void UnselectRow(int rowHandle) { }
        public virtual void ClearSelection() { }
        public virtual void SelectAll() { }

        // ---- column errors ----
        public void SetColumnError(GridColumn column, string errorText) { SetColumnError(column, errorText, default(DevExpress.XtraEditors.DXErrorProvider.ErrorType)); }
        /// <summary>
        /// The errorType argument is not kept. DevExpress uses it to choose the error icon shown in
        /// the cell.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText, DevExpress.XtraEditors.DXErrorProvider.ErrorType errorType)
        {
            object row = GetRow(FocusedRowHandle) ?? this;
            Dictionary<string, string> errors;
            if (!_columnErrors.TryGetValue(row, out errors)) _columnErrors[row] = errors = new Dictionary<string, string>();
            string key = column == null ? "" : column.FieldName;
            if (string.IsNullOrEmpty(errorText)) errors.Remove(key); else errors[key] = errorText;
            if (errors.Count == 0) _columnErrors.Remove(row);
            Invalidate();
        }
        /// <summary>The focused row's error, else that of another row that has one: the stand-in's Enter leaves a refused row.</summary>
        public string GetColumnError(GridColumn column)
        {
            string s = GetColumnErrorAt(FocusedRowHandle, column);
            foreach (var errors in _columnErrors.Values) { if (s.Length > 0) break; s = GetColumnErrorOf(errors, column); }
            return s;
        }
        /// <summary>The error a row holds in a column.</summary>
        internal string GetColumnErrorAt(int rowHandle, GridColumn column)
        {
            Dictionary<string, string> errors;
            return _columnErrors.TryGetValue(GetRow(rowHandle) ?? this, out errors) ? GetColumnErrorOf(errors, column) : "";
        }
        static string GetColumnErrorOf(Dictionary<string, string> errors, GridColumn column)
        {
            string s;
            return errors.TryGetValue(column == null ? "" : column.FieldName, out s) ? s : "";
        }
        public bool HasColumnErrors { get { return _columnErrors.Count > 0; } }
        public void ClearColumnErrors() { _columnErrors.Remove(GetRow(FocusedRowHandle) ?? this); Invalidate(); }

        public void ClearSorting() { SortInfo.Clear(); }

        // ---- data source and refresh ----
        void EnsureList()
        {
            if (_list != null || GridControl == null || GridControl.DataSource == null) return;
            AttachList(GridControl.DataSource);
        }
        void AttachList(object ds)
        {
            DetachList();
            var src = ds as IListSource;
            IList list = src != null ? src.GetList() : ds as IList;
            if (list == null && ds is IEnumerable && !(ds is string))
            {
                var copy = new ArrayList();
                foreach (var o in (IEnumerable)ds) copy.Add(o);
                list = copy;
            }
            if (list == null && ds != null) list = new ArrayList { ds };
            _list = list;
            _bindingList = list as IBindingList;
            if (_bindingList != null) _bindingList.ListChanged += OnListChanged;
        }
        void DetachList()
        {
            if (_bindingList != null) _bindingList.ListChanged -= OnListChanged;
            _bindingList = null;
            _list = null;
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { OnRowValueChanged(GridControl.InvalidRowHandle); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || e.ListChangedType == ListChangedType.PropertyDescriptorChanged) columnsDirty = true;
            if (IsLocked) { _rowsValid = false; return; }
            var grid = GridControl;
            if (grid != null && grid.InvokeRequired) { grid.BeginInvoke(new MethodInvoker(RefreshData)); return; }
            RefreshData();
        }

        protected override void OnEndInit() { columnsDirty = true; RefreshData(); }

        protected internal override void OnDataSourceChanged()
        {
            DetachList();
            _unbound.Clear();
            _newRow = null;
            EnsureList();
            if (Columns.Count == 0 && _list != null) PopulateColumns();
            columnsDirty = true;
            _rowsValid = false;
            _focusedRowHandle = GridControl.InvalidRowHandle;
            RaiseDataSourceChanged();
            RefreshData();
        }

        public override void PopulateColumns()
        {
            EnsureList();
            if (_list == null) return;
            BeginUpdate();
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(_list))
                {
                    if (!pd.IsBrowsable) continue;
                    Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Name = "col" + pd.Name, VisibleIndex = i++ });
                }
            }
            finally { CancelUpdate(); }
            columnsDirty = true;
        }

        /// <summary>Re-reads the DataSource: applies filter and sort, keeps the focused object focused when it is still there.</summary>
        public override void RefreshData()
        {
            if (IsLocked) { _rowsValid = false; return; }
            object focused = _focusedRowHandle >= 0 && _focusedRowHandle < _rows.Count ? _rows[_focusedRowHandle] : null;
            int prevHandle = _focusedRowHandle;
            BuildRows();
            int h;
            if (prevHandle == GridControl.NewItemRowHandle) h = prevHandle;
            else if (_rows.Count == 0) h = GridControl.InvalidRowHandle;
            else
            {
                h = focused == null ? -1 : _rows.IndexOf(focused);
                if (h < 0) h = prevHandle >= 0 ? Math.Min(prevHandle, _rows.Count - 1) : 0;
            }
            _focusedRowHandle = h;
            OnRowsChanged();
            object nowFocused = h >= 0 ? _rows[h] : null;
            if (prevHandle != h || !ReferenceEquals(focused, nowFocused)) RaiseFocusedRowChanged(prevHandle, h);
        }

        void EnsureRows() { if (!_rowsValid && !IsLocked) BuildRows(); }

        void BuildRows()
        {
            _rowsValid = true;
            EnsureList();
            _rows.Clear();
            _rowSourceIndex.Clear();
            DropLostRowErrors();
            if (_list == null) return;
            var criteria = ActiveFilterEnabled ? CollectCriteria() : new List<CriteriaOperator>();
            for (int i = 0; i < _list.Count; i++)
            {
                object row;
                try { row = _list[i]; } catch (Exception) { continue; }
                if (ReferenceEquals(row, _newRow)) continue;
                if (Fits(criteria, row) && FitsAutoFilter(row)) { _rows.Add(row); _rowSourceIndex.Add(i); }
            }
            if (SortInfo.Count > 0)
            {
                var idx = new int[_rows.Count];
                for (int i = 0; i < idx.Length; i++) idx[i] = i;
                var keys = new List<object[]>();
                foreach (var r in _rows)
                {
                    var k = new object[SortInfo.Count];
                    for (int j = 0; j < k.Length; j++) k[j] = SortInfo[j].Column == null ? null : GetRowValue(r, SortInfo[j].Column.FieldName);
                    keys.Add(k);
                }
                Array.Sort(idx, (a, b) =>
                {
                    for (int j = 0; j < SortInfo.Count; j++)
                    {
                        int c = CompareValues(keys[a][j], keys[b][j]);
                        if (SortInfo[j].SortOrder == ColumnSortOrder.Descending) c = -c;
                        if (c != 0) return c;
                    }
                    return a.CompareTo(b);
                });
                var rows = new List<object>(_rows);
                var src = new List<int>(_rowSourceIndex);
                for (int i = 0; i < idx.Length; i++) { _rows[i] = rows[idx[i]]; _rowSourceIndex[i] = src[idx[i]]; }
            }
        }

        /// <summary>A row that has left the data takes its column errors with it.</summary>
        void DropLostRowErrors()
        {
            if (_columnErrors.Count == 0) return;
            var rows = new HashSet<object>(RefComparer.Instance) { this };
            if (_list != null) foreach (var row in _list) rows.Add(row);
            foreach (var row in new List<object>(_columnErrors.Keys)) if (!rows.Contains(row)) _columnErrors.Remove(row);
        }

        static int CompareValues(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            if (a is IConvertible && b is IConvertible)
            {
                try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch (Exception) { }
            }
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        protected virtual List<CriteriaOperator> CollectCriteria()
        {
            var list = new List<CriteriaOperator>();
            if (!ReferenceEquals(_filterCriteria, null)) list.Add(_filterCriteria);
            foreach (var p in ActiveFilter)
            {
                if (p.Value == null || string.IsNullOrEmpty(p.Value.FilterString)) continue;
                try { list.Add(CriteriaOperator.Parse(p.Value.FilterString)); } catch (Exception) { }
            }
            return list;
        }

        static bool Fits(List<CriteriaOperator> criteria, object row)
        {
            foreach (var c in criteria)
            {
                try { if (!c.Fit(row)) return false; }
                catch (Exception) { }
            }
            return true;
        }

        /// <summary>Filters typed in a view's auto-filter row.</summary>
        protected virtual bool FitsAutoFilter(object row) { return true; }

        protected internal virtual void OnFilterChanged()
        {
            var h = ColumnFilterChanged;
            if (h != null) h(this, EventArgs.Empty);
            RefreshData();
        }
        protected internal virtual void OnSortChanged() { RefreshData(); }
        protected internal virtual void OnColumnChanged(GridColumn column) { columnsDirty = true; }
        internal List<GridColumn> VisibleColumnsInOrder()
        {
            var list = new List<GridColumn>();
            foreach (var c in Columns) if (c.Visible) list.Add(c);
            var order = new Dictionary<GridColumn, int>();
            for (int i = 0; i < Columns.Count; i++) order[Columns[i]] = i;
            list.Sort((a, b) => a.RawVisibleIndex != b.RawVisibleIndex ? a.RawVisibleIndex.CompareTo(b.RawVisibleIndex) : order[a].CompareTo(order[b]));
            return list;
        }
        public GridColumn[] VisibleColumns { get { return VisibleColumnsInOrder().ToArray(); } }

        /// <summary>The rows were rebuilt; a view that shows them redraws.</summary>
        protected virtual void OnRowsChanged() { }
        protected virtual void OnRowValueChanged(int rowHandle) { }
        protected virtual void OnFocusedRowShown() { }

        protected override void Dispose(bool disposing) { if (disposing) DetachList(); base.Dispose(disposing); }

        sealed class RefComparer : IEqualityComparer<object>
        {
            public static readonly RefComparer Instance = new RefComparer();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
