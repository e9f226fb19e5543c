// Plain stand-in for DevExpress (XtraGrid columns): only what the project calls, written from its callers.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>One column of a grid view; the view reads FieldName, Caption, Visible, VisibleIndex, Width and DisplayFormat.</summary>
    public class GridColumn
    {
        string _fieldName = "", _caption;
        bool _visible;
        int _visibleIndex = -1, _width = 75;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
            GroupFormat = new FormatInfo();
            AppearanceHeader = new AppearanceObject();
            AppearanceCell = new AppearanceObject();
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return string.IsNullOrEmpty(_caption) ? _fieldName : _caption; } set { _caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public object Tag { get; set; }
        public int Width { get { return _width; } set { _width = value; Changed(); } }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                _visibleIndex = value ? int.MaxValue : -1;
                Changed();
            }
        }
        public int VisibleIndex
        {
            get
            {
                if (!_visible) return -1;
                var view = View;
                return view == null ? _visibleIndex : view.VisibleColumnsInOrder().IndexOf(this);
            }
            set { _visibleIndex = value; _visible = value >= 0; Changed(); }
        }
        internal int RawVisibleIndex { get { return _visibleIndex; } }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public FormatInfo DisplayFormat { get; set; }
        public FormatInfo GroupFormat { get; set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public RepositoryItem ColumnEdit { get { return _columnEdit; } set { _columnEdit = value; Changed(); } }
        RepositoryItem _columnEdit;
        public GridColumnSummaryItemCollection Summary { get; private set; }
        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem());
                return Summary[0];
            }
        }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public StringAlignment ImageAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>
        /// SortOrder and GroupIndex are plain stored values here: setting them calls no Changed, so
        /// the view is not told. In XtraGrid, setting SortOrder re-sorts the view at once, and
        /// setting GroupIndex to 0 or more groups the view by the column.
        /// </summary>
        public ColumnSortOrder SortOrder { get; set; }
        public int GroupIndex { get; set; } = -1;
        public Type ColumnType { get { return View == null ? typeof(object) : View.GetColumnType(this); } }

        void Changed() { if (View != null) View.OnColumnChanged(this); }
        public override string ToString() { return Caption; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView _view;
        public GridColumnCollection(ColumnView view) { _view = view; }
        public ColumnView View { get { return _view; } }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            var c = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true };
            Add(c);
            return c;
        }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            foreach (var c in this) if (c.Name == name) return c;
            return null;
        }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = _view;
            _view.OnColumnChanged(item);
        }
        protected override void RemoveItem(int index)
        {
            var c = this[index];
            base.RemoveItem(index);
            if (c.View == _view) c.View = null;
            _view.OnColumnChanged(null);
        }
        protected override void ClearItems()
        {
            foreach (var c in this) if (c.View == _view) c.View = null;
            base.ClearItems();
            _view.OnColumnChanged(null);
        }
        protected override void SetItem(int index, GridColumn item)
        {
            base.SetItem(index, item);
            item.View = _view;
            _view.OnColumnChanged(item);
        }
    }

    /// <summary>A filter on one column: a criteria string in the DevExpress criteria language.</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) : this(filterString, "") { }
        public ColumnFilterInfo(string filterString, string displayText) { FilterString = filterString; DisplayText = displayText; }
        public string FilterString { get; set; }
        public string DisplayText { get; set; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo() { }
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView _view;
        public GridColumnSortInfoCollection(ColumnView view) { _view = view; }
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder order) { var i = new GridColumnSortInfo(column, order); Add(i); return i; }
        /// <summary>
        /// The view is told of a sort change for the Clear and again for each item added, so two
        /// infos give three OnSortChanged calls. XtraGrid applies the cleared and refilled list as
        /// one change.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos) { Clear(); AddRange(infos); }
        protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); _view.OnSortChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _view.OnSortChanged(); }
        protected override void ClearItems() { base.ClearItems(); _view.OnSortChanged(); }
    }
}
