// Plain stand-in for DevExpress (XtraGrid.Views.Base event types and enums): only what the project calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle; Column = column; Value = value;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance, Graphics graphics, Rectangle bounds)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
            Appearance = appearance; Graphics = graphics; Bounds = bounds;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; Valid = true; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
        {
            RowHandle = rowHandle; Column = column; Value = value; DisplayText = displayText;
        }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>Column filters of a view; each entry is a criteria string, combined with And.</summary>
    public class ViewFilter : IEnumerable<KeyValuePair<GridColumn, ColumnFilterInfo>>
    {
        readonly List<KeyValuePair<GridColumn, ColumnFilterInfo>> _items = new List<KeyValuePair<GridColumn, ColumnFilterInfo>>();
        readonly ColumnView _view;
        public ViewFilter(ColumnView view) { _view = view; }
        public int Count { get { return _items.Count; } }
        public bool IsEmpty { get { return _items.Count == 0; } }
        public void Add(GridColumn column, ColumnFilterInfo filter)
        {
            _items.RemoveAll(p => p.Key == column);
            _items.Add(new KeyValuePair<GridColumn, ColumnFilterInfo>(column, filter));
            _view.OnFilterChanged();
        }
        public void Remove(GridColumn column) { if (_items.RemoveAll(p => p.Key == column) > 0) _view.OnFilterChanged(); }
        /// <summary>Clears every filter of the view, ActiveFilterCriteria too.</summary>
        public void Clear() { if (_items.Count == 0 && ReferenceEquals(_view.ActiveFilterCriteria, null)) return; _items.Clear(); _view.ActiveFilterCriteria = null; }
        public ColumnFilterInfo this[GridColumn column]
        {
            get { foreach (var p in _items) if (p.Key == column) return p.Value; return null; }
        }
        public IEnumerator<KeyValuePair<GridColumn, ColumnFilterInfo>> GetEnumerator() { return _items.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var p in _items) if (!string.IsNullOrEmpty(p.Value.FilterString)) parts.Add("(" + p.Value.FilterString + ")");
            return string.Join(" And ", parts);
        }
    }
}
