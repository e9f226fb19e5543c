// Plain stand-in for DevExpress (XtraGrid GridView): the rows of ColumnView shown in the GridControl's
// DataGridView (virtual mode), visible columns in VisibleIndex order with their captions and DisplayFormat.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        DataGridView _dgv;
        bool _syncing;
        bool _clickOnCheckEditor;
        int _indicatorWidth = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView();
            OptionsMenu = new GridOptionsMenu();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsSelection = new GridOptionsSelection();
            OptionsBehavior = new GridOptionsBehavior();
            OptionsFilter = new GridOptionsFilter();
            OptionsDetail = new GridOptionsDetail();
            OptionsNavigation = new GridOptionsNavigation();
            Appearance = new GridViewAppearances();
            GroupFormat = "{0}: [#image]{1} {2}";
        }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>
        /// ShowButtonMode, VertScrollVisibility and HorzScrollVisibility are only stored: nothing
        /// in this class applies them to the DataGridView. DevExpress uses them to decide when cell
        /// editor buttons and scroll bars appear.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public object Images { get; set; }
        public string GroupFormat { get; set; }
        public int RowHeight { get; set; } = -1;
        public string ViewCaption { get; set; }
        public bool Editable { get { return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly; } }
        public BaseEdit ActiveEditor { get { return _inplace ?? _checkEdit; } }
        BaseEdit _inplace, _checkEdit;
        Action<bool> _closeInplace; // closes the in-place editor; true cancels its edit
        object _editAdded; // the new row the grid's own cell edit added, if it did
        public object EditingValue { get; set; }
        public GridColumn FocusedColumn
        {
            get
            {
                var d = _dgv;
                return d != null && d.CurrentCell != null ? d.Columns[d.CurrentCell.ColumnIndex].Tag as GridColumn : null;
            }
            set
            {
                var d = _dgv;
                if (d == null || value == null || d.CurrentCell == null) return;
                foreach (DataGridViewColumn c in d.Columns)
                    if (c.Tag == value) { _syncing = true; try { d.CurrentCell = d.Rows[d.CurrentCell.RowIndex].Cells[c.Index]; } finally { _syncing = false; } }
            }
        }
        public int IndicatorWidth
        {
            get { return _indicatorWidth; }
            set { _indicatorWidth = value; if (_dgv != null) ApplyIndicator(); }
        }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowClickEventHandler RowClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomSummaryExistEventHandler CustomSummaryExists;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event InitNewRowEventHandler InitNewRow;
        public event EventHandler SelectionChanged;

        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }
        /// <summary>Hit test at a point in the GridControl's client coordinates.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var grid = GridControl;
            if (_dgv == null || grid == null) return info;
            var p = _dgv.PointToClient(grid.PointToScreen(pt));
            if (!_dgv.ClientRectangle.Contains(p)) return info;
            var ht = _dgv.HitTest(p.X, p.Y);
            switch (ht.Type)
            {
                case DataGridViewHitTestType.Cell:
                    // A data cell is reported as GridHitTest.Row with the column set. DevExpress
                    // reports a hit on a row cell as GridHitTest.RowCell, so code that tests for
                    // RowCell never matches here.
                    info.HitTest = GridHitTest.Row;
                    info.RowHandle = HandleAt(ht.RowIndex);
                    info.Column = ColumnAt(ht.ColumnIndex);
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.HitTest = GridHitTest.RowIndicator;
                    info.RowHandle = HandleAt(ht.RowIndex);
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    info.Column = ColumnAt(ht.ColumnIndex);
                    break;
                case DataGridViewHitTestType.TopLeftHeader:
                    info.HitTest = GridHitTest.ColumnPanel;
                    break;
                case DataGridViewHitTestType.VerticalScrollBar: info.HitTest = GridHitTest.VScrollBar; break;
                case DataGridViewHitTestType.HorizontalScrollBar: info.HitTest = GridHitTest.HScrollBar; break;
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        GridColumn ColumnAt(int dgvIndex)
        {
            return _dgv != null && dgvIndex >= 0 && dgvIndex < _dgv.Columns.Count ? _dgv.Columns[dgvIndex].Tag as GridColumn : null;
        }

        /// <summary>The DataGridView row of the new item row (Top or Bottom; at the bottom for a row AddNewRow added), else -1.</summary>
        int NewRowIndex
        {
            get
            {
                var pos = OptionsView.NewItemRowPosition;
                if (pos == NewItemRowPosition.None && GetRow(GridControl.NewItemRowHandle) == null) return -1;
                return pos == NewItemRowPosition.Top ? 0 : DataRowsShown;
            }
        }
        int HandleAt(int index) { int n = NewRowIndex; return index == n ? GridControl.NewItemRowHandle : n == 0 ? index - 1 : index; }
        int IndexOf(int handle) { int n = NewRowIndex; return handle == GridControl.NewItemRowHandle ? n : n == 0 ? handle + 1 : handle; }
        /// <summary>Editing a cell of the new item row adds the new row first; returns the row it added, or null.</summary>
        object AddNewRowAt(int rowHandle)
        {
            if (rowHandle != GridControl.NewItemRowHandle || GetRow(rowHandle) != null) return null;
            AddNewRow();
            return GetRow(rowHandle);
        }

        public override int[] GetSelectedRows()
        {
            if (_dgv == null) return base.GetSelectedRows();
            var list = new List<int>();
            foreach (DataGridViewRow r in _dgv.SelectedRows) list.Add(HandleAt(r.Index));
            if (list.Count == 0) return base.GetSelectedRows();
            list.Sort();
            return list.ToArray();
        }
        public override void SelectRow(int rowHandle) { int i = IndexOf(rowHandle); if (_dgv != null && i >= 0 && i < _dgv.Rows.Count) _dgv.Rows[i].Selected = true; }
        public override void UnselectRow(int rowHandle) { int i = IndexOf(rowHandle); if (_dgv != null && i >= 0 && i < _dgv.Rows.Count) _dgv.Rows[i].Selected = false; }
        public override void ClearSelection() { if (_dgv != null) _dgv.ClearSelection(); }
        public override void SelectAll() { if (_dgv != null && OptionsSelection.MultiSelect) _dgv.SelectAll(); }

        public override void PostEditor() { if (_dgv != null && _dgv.IsCurrentCellInEditMode) _dgv.EndEdit(); }
        // ShownEditor is not raised for the DataGridView's own text cell editors (ActiveEditor is null); HiddenEditor is, when their edit ends.
        public override void ShowEditor()
        {
            var cell = _dgv == null ? null : _dgv.CurrentCell;
            if (cell == null || !IsCellEditable(ColumnAt(cell.ColumnIndex))) return;
            _dgv.Columns[cell.ColumnIndex].ReadOnly = false; // a check column a click marked read-only
            _dgv.BeginEdit(true);
        }
        public override void HideEditor() { if (_dgv != null) _dgv.CancelEdit(); }
        public override void Invalidate() { if (_dgv != null) _dgv.Invalidate(); }
        /// <summary>
        /// Both methods are empty because this stub never shows group rows. In DevExpress they
        /// expand or collapse every group row of a grouped view.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void MakeRowVisible(int rowHandle) { int i = IndexOf(rowHandle); if (_dgv != null && i >= 0 && i < _dgv.RowCount && _dgv.Rows[i].Displayed == false) try { _dgv.FirstDisplayedScrollingRowIndex = i; } catch (Exception) { } }
        public int TopRowIndex
        {
            get { return _dgv == null ? 0 : Math.Max(0, _dgv.FirstDisplayedScrollingRowIndex); }
            // This scrolls only when the row is not displayed at all, and then makes it the first
            // displayed row. A row that is already partly on screen stays where it is, whereas
            // DevExpress always makes the given row the top one.
            set { MakeRowVisible(value); }
        }
        public void BestFitColumns()
        {
            if (_dgv == null) return;
            _syncing = true;
            try
            {
                _dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                foreach (DataGridViewColumn c in _dgv.Columns) { var gc = c.Tag as GridColumn; if (gc != null) SetWidthSilently(gc, c.Width); }
            }
            finally { _syncing = false; }
        }
        void SetWidthSilently(GridColumn gc, int width) { bool d = columnsDirty; gc.Width = width; columnsDirty = d; }

        protected override void OnNewRowAdded(int rowHandle) { var h = InitNewRow; if (h != null) h(this, new InitNewRowEventArgs(rowHandle)); }

        /// <summary>Writes the visible rows as a tab-separated text table that spreadsheet programs open.</summary>
        public void ExportToXls(string filePath)
        {
            var cols = VisibleColumnsInOrder();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", cols.ConvertAll(c => c.Caption).ToArray()));
            for (int h = 0; h < RowCount; h++)
                sb.AppendLine(string.Join("\t", cols.ConvertAll(c => (GetRowCellDisplayText(h, c) ?? "").Replace('\t', ' ').Replace("\r", " ").Replace("\n", " ")).ToArray()));
            // The result is UTF-16 text with tab-separated columns, whatever the file name says.
            // DevExpress's ExportToXls writes a real Excel workbook with cell formats. Only
            // captions and display texts of the RowCount rows are written here.
            File.WriteAllText(filePath, sb.ToString(), Encoding.Unicode);
        }
        /// <summary>
        /// This writes the same tab-separated text, not the Office Open XML workbook that
        /// DevExpress's ExportToXlsx produces.
        /// </summary>
        public void ExportToXlsx(string filePath) { ExportToXls(filePath); }

        /// <summary>Saves column widths, visibility and order.</summary>
        public void SaveLayoutToXml(string xmlFile) { SaveLayoutToXml(xmlFile, null); }
        /// <summary>
        /// The options argument is ignored. Only FieldName, Width and VisibleIndex of each column
        /// are written, under a GridLayout root. DevExpress saves much more of the view, such as
        /// sorting, grouping, filters and options as OptionsLayoutGrid selects, in its own
        /// serializer format, so its layout files and these do not match.
        /// </summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutGrid options)
        {
            using (var w = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("GridLayout");
                foreach (var c in Columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("FieldName", c.FieldName);
                    w.WriteAttributeString("Width", c.Width.ToString());
                    w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
        public void RestoreLayoutFromXml(string xmlFile) { RestoreLayoutFromXml(xmlFile, null); }
        /// <summary>
        /// The options argument is ignored here too, where DevExpress uses it to choose which parts
        /// of the layout to restore. Only elements under /GridLayout/Column are read.
        /// </summary>
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutGrid options)
        {
            var doc = new XmlDocument();
            doc.Load(xmlFile);
            BeginUpdate();
            try
            {
                foreach (XmlElement e in doc.SelectNodes("/GridLayout/Column"))
                {
                    var c = Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
                    if (c == null) continue;
                    int v;
                    if (int.TryParse(e.GetAttribute("Width"), out v)) c.Width = v;
                    if (int.TryParse(e.GetAttribute("VisibleIndex"), out v)) c.VisibleIndex = v;
                }
            }
            finally { EndUpdate(); }
        }

        // ---- showing the rows ----
        protected override void OnGridControlChanged() { columnsDirty = true; }

        internal void Attach(DataGridView dgv)
        {
            if (_dgv == dgv) return;
            Detach();
            _dgv = dgv;
            if (dgv == null) return;
            dgv.CellValueNeeded += Dgv_CellValueNeeded;
            dgv.CellValuePushed += Dgv_CellValuePushed;
            dgv.CellFormatting += Dgv_CellFormatting;
            dgv.CurrentCellChanged += Dgv_CurrentCellChanged;
            dgv.RowPostPaint += Dgv_RowPostPaint;
            dgv.ColumnHeaderMouseClick += Dgv_ColumnHeaderMouseClick;
            dgv.ColumnWidthChanged += Dgv_ColumnLayoutChanged;
            dgv.ColumnDisplayIndexChanged += Dgv_ColumnLayoutChanged;
            dgv.CellMouseClick += Dgv_CellMouseClick;
            dgv.MouseDown += Dgv_MouseDown;
            dgv.MouseUp += Dgv_MouseUp;
            dgv.SelectionChanged += Dgv_SelectionChanged;
            dgv.CellContentClick += Dgv_CellContentClick;
            dgv.CellClick += Dgv_CellClick;
            dgv.CellBeginEdit += Dgv_CellBeginEdit;
            dgv.CellEndEdit += Dgv_CellEndEdit;
            dgv.CellValidating += Dgv_CellValidating;
            dgv.DataError += (s, e) => { e.ThrowException = false; };
            dgv.Scroll += Dgv_LayoutFilterRow;
            dgv.Resize += Dgv_LayoutFilterRow;
            dgv.RowHeadersWidthChanged += Dgv_LayoutFilterRow;
            columnsDirty = true;
            Sync();
        }
        internal void Detach()
        {
            var dgv = _dgv;
            if (dgv == null) return;
            dgv.CellValueNeeded -= Dgv_CellValueNeeded;
            dgv.CellValuePushed -= Dgv_CellValuePushed;
            dgv.CellFormatting -= Dgv_CellFormatting;
            dgv.CurrentCellChanged -= Dgv_CurrentCellChanged;
            dgv.RowPostPaint -= Dgv_RowPostPaint;
            dgv.ColumnHeaderMouseClick -= Dgv_ColumnHeaderMouseClick;
            dgv.ColumnWidthChanged -= Dgv_ColumnLayoutChanged;
            dgv.ColumnDisplayIndexChanged -= Dgv_ColumnLayoutChanged;
            dgv.CellMouseClick -= Dgv_CellMouseClick;
            dgv.MouseDown -= Dgv_MouseDown;
            dgv.MouseUp -= Dgv_MouseUp;
            dgv.SelectionChanged -= Dgv_SelectionChanged;
            dgv.CellContentClick -= Dgv_CellContentClick;
            dgv.CellClick -= Dgv_CellClick;
            dgv.CellBeginEdit -= Dgv_CellBeginEdit;
            dgv.CellEndEdit -= Dgv_CellEndEdit;
            dgv.CellValidating -= Dgv_CellValidating;
            dgv.Scroll -= Dgv_LayoutFilterRow;
            dgv.Resize -= Dgv_LayoutFilterRow;
            dgv.RowHeadersWidthChanged -= Dgv_LayoutFilterRow;
            _dgv = null;
        }

        protected override void OnRowsChanged()
        {
            if (_inplace != null && !(_inplace is InplacePopupContainerEdit)) { var ed = _inplace; _dgv.BeginInvoke(new MethodInvoker(() => CloseInplaceEditor(ed))); }
            Sync();
        }
        protected override void OnRowValueChanged(int rowHandle)
        {
            if (_dgv == null || IsLocked) return;
            if (rowHandle >= 0 && rowHandle < _dgv.RowCount) _dgv.InvalidateRow(rowHandle); else _dgv.Invalidate();
            UpdateFooter();
        }
        protected override void OnFocusedRowShown() { ShowFocusedRow(); }
        protected internal override void OnLayoutChanged() { columnsDirty = true; Sync(); }
        protected internal override void OnColumnChanged(GridColumn column)
        {
            base.OnColumnChanged(column);
            if (!IsLocked && _dgv != null && !_syncing) Sync();
        }

        /// <summary>Brings the DataGridView in line with the columns, rows and focused row.</summary>
        internal void Sync()
        {
            var dgv = _dgv;
            if (dgv == null || IsLocked || _syncing) return;
            if (dgv.InvokeRequired) { dgv.BeginInvoke(new MethodInvoker(Sync)); return; }
            _syncing = true;
            try
            {
                if (dgv.IsCurrentCellInEditMode) dgv.CancelEdit();
                dgv.ReadOnly = false;
                dgv.MultiSelect = OptionsSelection.MultiSelect;
                dgv.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                dgv.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
                dgv.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                ApplyIndicator();
                int column = dgv.CurrentCell == null ? -1 : dgv.CurrentCell.ColumnIndex; // the rebuilt rows keep the current column
                if (columnsDirty) RebuildColumns(dgv);
                int count = DataRowsShown + (NewRowIndex >= 0 ? 1 : 0);
                if (dgv.Columns.Count == 0) count = 0;
                if (dgv.RowCount != count)
                {
                    dgv.RowCount = 0;
                    if (count > 0) dgv.RowCount = count;
                }
                dgv.Invalidate();
                ShowFocusedRowCore(column);
            }
            finally { _syncing = false; }
            UpdateFooter();
        }

        void ApplyIndicator()
        {
            var dgv = _dgv;
            if (dgv == null) return;
            dgv.RowHeadersVisible = OptionsView.ShowIndicator;
            // Widths of 4 or less, the -1 default included, keep the DataGridView's own header
            // width. Widths from 5 to 19 are raised to 20, while DevExpress draws the indicator at
            // the width that was set.
            if (_indicatorWidth > 4) dgv.RowHeadersWidth = Math.Max(_indicatorWidth, 20);
        }

        void RebuildColumns(DataGridView dgv)
        {
            columnsDirty = false;
            try { dgv.CurrentCell = null; } catch (Exception) { } // a current cell in a read-only check column would be drawn after its column is gone
            dgv.Columns.Clear();
            foreach (var gc in VisibleColumnsInOrder())
            {
                var type = GetColumnType(gc);
                DataGridViewColumn col;
                // Only check and hyperlink editors get their own DataGridView cell kind. Every
                // other repository item is shown as plain display text. DevExpress paints each
                // cell with its column's editor, so images, progress bars or lookups are not drawn
                // here.
                if (gc.ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool) || type == typeof(bool?)) col = new DataGridViewCheckBoxColumn();
                else if (gc.ColumnEdit is RepositoryItemHyperLinkEdit) col = new DataGridViewLinkColumn();
                else col = new DataGridViewTextBoxColumn();
                col.HeaderText = gc.OptionsColumn.ShowCaption ? gc.Caption : "";
                col.Name = string.IsNullOrEmpty(gc.Name) ? gc.FieldName : gc.Name;
                col.Width = Math.Max(gc.Width, 5);
                col.Tag = gc;
                col.ValueType = col is DataGridViewCheckBoxColumn ? typeof(bool) : typeof(string);
                col.ReadOnly = false; // whether a cell may be edited is asked in CellBeginEdit (a check cell: in CellClick), so option changes apply at once
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
                col.Resizable = gc.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.NotSet;
                if (gc.MaxWidth > 0 && col.Width > gc.MaxWidth) col.Width = gc.MaxWidth;
                if (type == typeof(decimal) || type == typeof(double) || type == typeof(int) || type == typeof(float) || type == typeof(long) ||
                    type == typeof(decimal?) || type == typeof(double?) || type == typeof(int?))
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                ApplyAppearance(gc.AppearanceCell, col.DefaultCellStyle);
                ApplyAppearance(gc.AppearanceHeader, col.HeaderCell.Style);
                dgv.Columns.Add(col);
            }
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            FitColumns();
            UpdateSortGlyphs();
            BuildFilterRow();
        }

        static void ApplyAppearance(AppearanceObject app, DataGridViewCellStyle style)
        {
            if (app == null) return;
            if (!app.ForeColor.IsEmpty) style.ForeColor = app.ForeColor;
            if (!app.BackColor.IsEmpty) style.BackColor = app.BackColor;
            if (app.Options.UseFont) style.Font = app.Font;
            if (app.Options.UseTextOptions)
                switch (app.TextOptions.HAlignment)
                {
                    case HorzAlignment.Near: style.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                    case HorzAlignment.Center: style.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                    case HorzAlignment.Far: style.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                }
        }

        void UpdateSortGlyphs()
        {
            if (_dgv == null) return;
            foreach (DataGridViewColumn c in _dgv.Columns)
            {
                var glyph = SortOrder.None;
                foreach (var si in SortInfo)
                    if (si.Column == c.Tag) glyph = si.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.Ascending;
                c.HeaderCell.SortGlyphDirection = glyph;
            }
        }

        void ShowFocusedRow()
        {
            if (_dgv == null || IsLocked) return;
            if (_dgv.InvokeRequired) { _dgv.BeginInvoke(new MethodInvoker(ShowFocusedRow)); return; }
            bool was = _syncing;
            _syncing = true;
            try { ShowFocusedRowCore(); } finally { _syncing = was; }
        }
        void ShowFocusedRowCore(int column = -1)
        {
            var dgv = _dgv;
            int h = IndexOf(FocusedRowHandle);
            if (h < 0 || h >= dgv.RowCount || dgv.Columns.Count == 0) { try { dgv.CurrentCell = null; } catch (Exception) { } return; }
            int colIndex = Math.Min(column >= 0 ? column : dgv.CurrentCell != null ? dgv.CurrentCell.ColumnIndex : 0, dgv.Columns.Count - 1);
            try
            {
                if (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex != h || dgv.CurrentCell.ColumnIndex != colIndex) dgv.CurrentCell = dgv.Rows[h].Cells[colIndex];
                if (!OptionsSelection.MultiSelect || dgv.SelectedRows.Count <= 1) { dgv.ClearSelection(); dgv.Rows[h].Selected = true; }
            }
            catch (Exception) { }
        }

        // ---- DataGridView events ----
        void Dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var gc = ColumnAt(e.ColumnIndex);
            var row = GetRow(HandleAt(e.RowIndex));
            if (gc == null || row == null) return;
            var value = GetRowValue(row, gc.FieldName);
            if (_dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                e.Value = value is bool ? value : (object)(value != null && value != DBNull.Value && SafeBool(value));
            else e.Value = GetDisplayText(HandleAt(e.RowIndex), gc, value);
        }
        static bool SafeBool(object v) { try { return Convert.ToBoolean(v); } catch (Exception) { return false; } }

        void Dgv_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var gc = ColumnAt(e.ColumnIndex);
            var row = GetRow(HandleAt(e.RowIndex));
            if (gc == null || row == null || !IsCellEditable(gc)) return;
            object value = e.Value;
            var type = GetColumnType(gc);
            if (type != typeof(object)) { try { value = ConvertTo(value, type); } catch (Exception) { return; } }
            if (Equals(GetRowValue(row, gc.FieldName), value)) return; // an edit that ends with the value unchanged writes nothing
            SetRowCellValue(HandleAt(e.RowIndex), gc, value);
        }

        void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var gc = ColumnAt(e.ColumnIndex);
            if (gc == null) return;
            bool isText = !(_dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn);
            var rowStyle = RowStyle; var cellStyle = RowCellStyle; var draw = CustomDrawCell;
            int h = HandleAt(e.RowIndex);
            var err = GetColumnErrorAt(h, gc);
            var cell = _dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.ErrorText != err) cell.ErrorText = err;
            if (rowStyle == null && cellStyle == null && draw == null) return;
            var app = new AppearanceObject();
            object value = null;
            if (cellStyle != null || draw != null) value = GetRowValue(GetRow(h), gc.FieldName);
            if (rowStyle != null) rowStyle(this, new RowStyleEventArgs(h, app));
            if (cellStyle != null) cellStyle(this, new RowCellStyleEventArgs(h, gc, value, app));
            if (draw != null && isText)
            {
                // CustomDrawCell is raised while the cell is formatted, only for text cells, with
                // a null Graphics and an empty Bounds, and Handled is never read. A handler can
                // change only DisplayText and the appearance colors and font. In DevExpress the
                // handler gets the cell's graphics and bounds and can paint the cell itself.
                var args = new RowCellCustomDrawEventArgs(h, gc, value, Convert.ToString(e.Value), app, null, Rectangle.Empty);
                draw(this, args);
                e.Value = args.DisplayText;
                e.FormattingApplied = true;
            }
            if (app.BackColor != Color.Empty) e.CellStyle.BackColor = app.BackColor;
            if (app.ForeColor != Color.Empty) e.CellStyle.ForeColor = app.ForeColor;
            if (app.Options.UseFont && app.Font != null) e.CellStyle.Font = app.Font;
        }

        void Dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The event is raised after the DataGridView has painted the row, so a handler cannot
            // replace the default indicator painting. Only the DisplayText it sets is drawn,
            // right-aligned, over the header. DevExpress raises its custom draw events before the
            // default painting.
            var h = CustomDrawRowIndicator;
            if (h == null || !_dgv.RowHeadersVisible) return;
            var info = new IndicatorObjectInfoArgs();
            var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, _dgv.RowHeadersWidth, e.RowBounds.Height);
            var args = new RowIndicatorCustomDrawEventArgs(HandleAt(e.RowIndex), info, e.Graphics, bounds);
            h(this, args);
            if (!string.IsNullOrEmpty(info.DisplayText))
                TextRenderer.DrawText(e.Graphics, info.DisplayText, _dgv.RowHeadersDefaultCellStyle.Font ?? _dgv.Font, new Rectangle(bounds.Left + 14, bounds.Top, bounds.Width - 16, bounds.Height),
                    _dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        void Dgv_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_syncing || _dgv.CurrentCell == null) return;
            int h = HandleAt(_dgv.CurrentCell.RowIndex);
            if (h != FocusedRowHandle) SetFocusedRowHandleCore(h, false);
        }

        /// <summary>
        /// A click on a hyperlink cell raises the column editor's OpenLink with the cell value. A tick in a check cell shows its
        /// editor (ShownEditor) and raises the editor's EditValueChanged; the value is written when the edit is posted.
        /// </summary>
        void Dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var check = _dgv.CurrentCell as DataGridViewCheckBoxCell;
            if (check != null && check.IsInEditMode)
                using (var editor = new CheckEdit { EditValue = check.Value })
                {
                    _checkEdit = editor;
                    RaiseShownEditor();
                    editor.EditValue = check.EditedFormattedValue;
                    _checkEdit = null;
                }
            var gc = ColumnAt(e.ColumnIndex);
            var link = gc == null ? null : gc.ColumnEdit as RepositoryItemHyperLinkEdit;
            if (link == null) return;
            int h = HandleAt(e.RowIndex);
            if (FocusedRowHandle != h) FocusedRowHandle = h;
            link.RaiseOpenLink(this, new DevExpress.XtraEditors.Controls.OpenLinkEventArgs(GetRowCellValue(h, gc)));
        }

        bool IsCellEditable(GridColumn gc)
        {
            return gc != null && Editable && gc.OptionsColumn.AllowEdit && !gc.OptionsColumn.ReadOnly && (gc.ColumnEdit == null || !gc.ColumnEdit.ReadOnly);
        }

        void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var gc = ColumnAt(e.ColumnIndex);
            if (gc != null) _dgv.Columns[e.ColumnIndex].ReadOnly = _dgv.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && !IsCellEditable(gc); // a check cell that can't be edited takes no tick
            if (gc == null || !IsCellEditable(gc)) return;
            if (gc.ColumnEdit is RepositoryItemPopupContainerEdit) ShowInplacePopup(HandleAt(e.RowIndex), gc, !TakesText(gc.ColumnEdit));
            else if (IsButtonItem(gc.ColumnEdit)) ShowInplaceButtonEdit(HandleAt(e.RowIndex), gc);
        }

        /// <summary>A popup editor that keeps its text box and opens only from its button (or F4 / Alt+Down) takes typed text.</summary>
        static bool TakesText(RepositoryItem item)
        {
            var popup = item as RepositoryItemPopupContainerEdit;
            return popup != null && popup.ShowDropDown == DevExpress.XtraEditors.Controls.ShowDropDown.Never && popup.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
        }

        static bool IsButtonItem(RepositoryItem item)
        {
            return item is RepositoryItemComboBox || (item != null && item.GetType() == typeof(RepositoryItemButtonEdit));
        }

        /// <summary>
        /// Places a ButtonEdit/ComboBoxEdit over the cell: its text is written to the row, its buttons raise the column item's
        /// ButtonClick. Cancelled, the cell gets back its value, and a new row added for it is not kept.
        /// </summary>
        void ShowInplaceButtonEdit(int rowHandle, GridColumn gc)
        {
            object added = _inplace == null ? AddNewRowAt(rowHandle) : null;
            if (_dgv == null || !IsValidRowHandle(rowHandle) || _inplace != null) return;
            if (FocusedRowHandle != rowHandle) FocusedRowHandle = rowHandle;
            int colIndex = -1;
            foreach (DataGridViewColumn c in _dgv.Columns) if (c.Tag == gc) colIndex = c.Index;
            if (colIndex < 0) return;
            ButtonEdit editor;
            var combo = gc.ColumnEdit as RepositoryItemComboBox;
            if (combo != null)
            {
                var ce = new InplaceComboBoxEdit();
                ce.Forwarding.Target = combo;
                ce.Properties.Items.AddRange(combo.Items);
                editor = ce;
            }
            else
            {
                var be = new InplaceButtonEdit();
                be.Forwarding.Target = (RepositoryItemButtonEdit)gc.ColumnEdit;
                editor = be;
            }
            var src = (RepositoryItemButtonEdit)gc.ColumnEdit;
            editor.Properties.Assign(src);
            editor.Properties.TextEditStyle = src.TextEditStyle;
            editor.Properties.Buttons.Clear();
            editor.Properties.Buttons.AddRange(new List<DevExpress.XtraEditors.Controls.EditorButton>(src.Buttons).ToArray());
            object old = GetRowCellValue(rowHandle, gc);
            editor.EditValue = old;
            editor.Bounds = _dgv.GetCellDisplayRectangle(colIndex, IndexOf(rowHandle), false);
            _inplace = editor;
            _dgv.Controls.Add(editor);
            editor.EditValueChanged += (s, e) =>
            {
                if (_inplace != editor || !IsValidRowHandle(rowHandle)) return;
                try { SetRowCellValue(rowHandle, gc, editor.EditValue); } catch (Exception) { RefreshRow(rowHandle); }
            };
            editor.Leave += (s, e) => _dgv.BeginInvoke(new MethodInvoker(() => CloseInplaceEditor(editor)));
            _closeInplace = cancel => { CloseInplaceEditor(editor); if (cancel) CancelInplaceEdit(rowHandle, gc, old, added); };
            RaiseShownEditor();
            editor.Focus();
        }

        void Dgv_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var gc = ColumnAt(e.ColumnIndex);
            if (!IsCellEditable(gc)) { e.Cancel = true; return; }
            // A popup column that takes text, or a button column, is edited here when a key begins the edit; a click (on the
            // current cell it begins an edit too) places its editor in CellClick.
            bool text = TakesText(gc.ColumnEdit), clicked = Control.MouseButtons != MouseButtons.None;
            if (IsButtonItem(gc.ColumnEdit) && clicked) { e.Cancel = true; return; }
            if (!(gc.ColumnEdit is RepositoryItemPopupContainerEdit) || text && !clicked) { _editAdded = AddNewRowAt(HandleAt(e.RowIndex)); return; }
            e.Cancel = true;
            if (!text) { int row = HandleAt(e.RowIndex); _dgv.BeginInvoke(new MethodInvoker(() => ShowInplacePopup(row, gc, true))); }
        }

        /// <summary>
        /// A click on the check cell being edited goes to its editor, which stays shown: the DataGridView ends the edit on each
        /// mouse down, so no HiddenEditor is raised for that, and the edit begins again on mouse up, before the click ticks.
        /// </summary>
        void Dgv_MouseDown(object sender, MouseEventArgs e)
        {
            var cell = _dgv.CurrentCell;
            var hit = _dgv.HitTest(e.X, e.Y);
            _clickOnCheckEditor = cell is DataGridViewCheckBoxCell && cell.IsInEditMode && hit.RowIndex == cell.RowIndex && hit.ColumnIndex == cell.ColumnIndex;
        }
        void Dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e) { if (!_clickOnCheckEditor) RaiseHiddenEditor(); }

        /// <summary>Leaving an edited cell raises its column editor's Validating with a TextEdit holding the text; refused, the cell stays in edit.</summary>
        void Dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var gc = ColumnAt(e.ColumnIndex);
            if (!_dgv.IsCurrentCellInEditMode || gc == null || gc.ColumnEdit == null) return;
            using (var editor = new TextEdit { EditValue = e.FormattedValue })
            {
                var args = new System.ComponentModel.CancelEventArgs();
                gc.ColumnEdit.RaiseValidating(editor, args);
                e.Cancel = args.Cancel;
            }
        }

        /// <summary>
        /// Places a PopupContainerEdit over the cell and, when <paramref name="open"/>, opens its popup; an accepted or typed value
        /// is written to the row. A new row added for it is cancelled when it closes with nothing changed, or when its edit is.
        /// </summary>
        void ShowInplacePopup(int rowHandle, GridColumn gc, bool open)
        {
            var item = gc.ColumnEdit as RepositoryItemPopupContainerEdit;
            bool changed = false;
            object added = _inplace == null && item != null ? AddNewRowAt(rowHandle) : null;
            if (_dgv == null || item == null || !IsValidRowHandle(rowHandle) || _inplace != null) return;
            if (FocusedRowHandle != rowHandle) FocusedRowHandle = rowHandle;
            int colIndex = -1;
            foreach (DataGridViewColumn c in _dgv.Columns) if (c.Tag == gc) colIndex = c.Index;
            if (colIndex < 0) return;
            var editor = new InplacePopupContainerEdit();
            editor.Properties.Assign(item);
            editor.Properties.PopupControl = item.PopupControl;
            editor.Properties.ShowPopupCloseButton = item.ShowPopupCloseButton;
            editor.Forwarding.Target = item;
            object old = GetRowCellValue(rowHandle, gc);
            editor.EditValue = old;
            editor.Bounds = _dgv.GetCellDisplayRectangle(colIndex, IndexOf(rowHandle), false);
            _inplace = editor;
            _dgv.Controls.Add(editor);
            editor.EditValueChanged += (s, e) =>
            {
                changed = true;
                try { SetRowCellValue(rowHandle, gc, editor.EditValue); } catch (Exception) { RefreshRow(rowHandle); }
            };
            MethodInvoker close = () =>
            {
                CloseInplaceEditor(editor);
                if (!changed) DeleteAddedRow(added);
            };
            editor.Closed += (s, e) => _dgv.BeginInvoke(close);
            editor.Leave += (s, e) => _dgv.BeginInvoke(new MethodInvoker(() => { if (!editor.IsPopupOpen) close(); }));
            _closeInplace = cancel => { close(); if (cancel) CancelInplaceEdit(rowHandle, gc, old, added); };
            RaiseShownEditor();
            if (!open) { editor.Focus(); return; }
            editor.ShowPopup();
            if (!editor.IsPopupOpen) close();
        }

        /// <summary>
        /// Keys the view takes before the DataGridView and its form: Enter closes an in-place editor whose popup is not open, and
        /// Escape cancels its edit, or the new row the grid's own edit added; F4 or Alt+Down opens a popup column's editor; Down,
        /// or Enter in the last column, posts a new row still being added, and the empty new item row takes the focus.
        /// </summary>
        internal bool ProcessGridKey(Keys keyData)
        {
            if (_inplace != null)
            {
                var popup = _inplace as PopupBaseEdit;
                if (keyData != Keys.Enter && keyData != Keys.Escape || popup != null && popup.IsPopupOpen) return false;
                _closeInplace(keyData == Keys.Escape);
                _dgv.Focus();
                return true;
            }
            var cell = _dgv == null ? null : _dgv.CurrentCell;
            if (cell == null) return false;
            var gc = ColumnAt(cell.ColumnIndex);
            int row = HandleAt(cell.RowIndex);
            // Escape in the grid's own edit: the grid cancels the edit and keeps the keyboard; a new row the edit added is not kept.
            // The edit has ended, but the DataGridView's CancelEdit raises no CellEndEdit.
            object added = GetRow(row) == _editAdded ? _editAdded : null;
            if (keyData == Keys.Escape && _dgv.IsCurrentCellInEditMode)
                _dgv.BeginInvoke(new MethodInvoker(() => { DeleteAddedRow(added); _dgv.Focus(); RaiseHiddenEditor(); }));
            if ((keyData == Keys.F4 || keyData == (Keys.Alt | Keys.Down)) && gc != null && gc.ColumnEdit is RepositoryItemPopupContainerEdit && IsCellEditable(gc))
            {
                if (_dgv.EndEdit()) _dgv.BeginInvoke(new MethodInvoker(() => ShowInplacePopup(row, gc, true)));
                return true;
            }
            if (keyData != Keys.Down && (keyData != Keys.Enter || cell.ColumnIndex != _dgv.Columns.Count - 1) || row != GridControl.NewItemRowHandle || GetRow(row) == null) return false;
            if (PostNewRow()) FocusedRowHandle = GridControl.NewItemRowHandle;
            return true;
        }

        /// <summary>Posts a new row still being added: it takes its place among the data rows, and the empty new item row shows again.</summary>
        bool PostNewRow()
        {
            return _inplace == null && FocusedRowHandle == GridControl.NewItemRowHandle && GetRow(FocusedRowHandle) != null && _dgv.EndEdit() && UpdateCurrentRow();
        }

        /// <summary>A cancelled in-place edit: the new row the editor added is deleted, or else the cell gets back its old value.</summary>
        void CancelInplaceEdit(int rowHandle, GridColumn gc, object old, object added)
        {
            if (added != null) DeleteAddedRow(added);
            else if (IsValidRowHandle(rowHandle) && !Equals(GetRowCellValue(rowHandle, gc), old)) SetRowCellValue(rowHandle, gc, old);
        }

        /// <summary>Deletes the new row an edit added, if it is still the row being added.</summary>
        void DeleteAddedRow(object added)
        {
            if (added != null && GetRow(GridControl.NewItemRowHandle) == added) DeleteRow(GridControl.NewItemRowHandle);
        }

        void CloseInplaceEditor(BaseEdit editor)
        {
            if (_inplace != editor) return;
            _inplace = null;
            if (_dgv != null) { _dgv.Controls.Remove(editor); _dgv.Invalidate(); }
            editor.Dispose();
            RaiseHiddenEditor();
            UpdateFooter();
        }

        void Dgv_SelectionChanged(object sender, EventArgs e)
        {
            if (_syncing) return;
            var h = SelectionChanged;
            if (h != null) h(this, EventArgs.Empty);
        }

        void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort) return;
            var gc = ColumnAt(e.ColumnIndex);
            if (gc == null || !gc.OptionsColumn.AllowSort) return;
            var order = ColumnSortOrder.Ascending;
            foreach (var si in SortInfo) if (si.Column == gc && si.SortOrder == ColumnSortOrder.Ascending) order = ColumnSortOrder.Descending;
            BeginUpdate();
            // Each click replaces the whole sort with this one column. DevExpress also adds a
            // column to a multi-column sort on Shift+click and clears a column's sort on
            // Ctrl+click, and neither is handled here.
            SortInfo.Clear();
            SortInfo.Add(new GridColumnSortInfo(gc, order));
            EndUpdate();
            UpdateSortGlyphs();
        }

        void Dgv_ColumnLayoutChanged(object sender, DataGridViewColumnEventArgs e)
        {
            LayoutFilterRow();
            if (_syncing) return;
            var gc = e.Column.Tag as GridColumn;
            if (gc != null && !OptionsView.ColumnAutoWidth) SetWidthSilently(gc, e.Column.Width);
            RaiseLayout();
        }

        void Dgv_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var h = RowClick;
            if (h == null || e.RowIndex < 0 || GridControl == null) return;
            var cell = _dgv.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            var gp = GridControl.PointToClient(_dgv.PointToScreen(new Point(cell.X + e.X, cell.Y + e.Y)));
            var me = new MouseEventArgs(e.Button, e.Clicks, gp.X, gp.Y, e.Delta);
            h(this, new RowClickEventArgs(me, CalcHitInfo(gp)));
        }

        void Dgv_MouseUp(object sender, MouseEventArgs e)
        {
            if (_clickOnCheckEditor) { _clickOnCheckEditor = false; if (!_dgv.IsCurrentCellInEditMode) _dgv.BeginEdit(false); }
            if (e.Button == MouseButtons.Left && _dgv.HitTest(e.X, e.Y).Type == DataGridViewHitTestType.None) PostNewRow();
            if (e.Button != MouseButtons.Right || GridControl == null) return;
            var gp = GridControl.PointToClient(_dgv.PointToScreen(e.Location));
            var hit = CalcHitInfo(gp);
            if (hit.InRow && hit.RowHandle >= 0 && hit.RowHandle != FocusedRowHandle) FocusedRowHandle = hit.RowHandle;
            var h = PopupMenuShowing;
            if (h == null) return;
            var type = hit.InColumn ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            // The menu argument is null for every menu type, even a column header. For column
            // headers DevExpress passes its built-in column menu, which handlers usually change.
            h(this, new PopupMenuShowingEventArgs(type, null, hit, gp));
        }


        // ---- auto-filter row: a text box over each column; rows whose cell text contains it (or starts with it, for Like) stay ----
        readonly Dictionary<GridColumn, string> _autoFilter = new Dictionary<GridColumn, string>();
        Timer _filterTimer;

        protected override bool FitsAutoFilter(object row)
        {
            foreach (var p in _autoFilter)
            {
                if (string.IsNullOrEmpty(p.Value) || p.Key.View != this) continue;
                var text = FormatValue(p.Key, GetRowValue(row, p.Key.FieldName)) ?? "";
                var cond = p.Key.OptionsFilter.AutoFilterCondition;
                bool ok = cond == AutoFilterCondition.Equals ? string.Equals(text, p.Value, StringComparison.CurrentCultureIgnoreCase)
                    : cond == AutoFilterCondition.Like ? text.StartsWith(p.Value, StringComparison.CurrentCultureIgnoreCase)
                    : text.IndexOf(p.Value, StringComparison.CurrentCultureIgnoreCase) >= 0;
                if (!ok) return false;
            }
            return true;
        }

        void BuildFilterRow()
        {
            var grid = GridControl;
            if (grid == null || _dgv == null) return;
            var panel = grid.FilterRow;
            foreach (Control c in new System.Collections.ArrayList(panel.Controls)) c.Dispose();
            panel.Controls.Clear();
            // The auto-filter row here is a panel of plain text boxes on the GridControl laid over
            // the columns. Its text is matched against each cell's display text by FitsAutoFilter.
            // DevExpress instead shows the auto-filter row inside the grid, using each column's
            // editor.
            panel.Visible = OptionsView.ShowAutoFilterRow;
            if (!panel.Visible) return;
            foreach (DataGridViewColumn col in _dgv.Columns)
            {
                var gc = col.Tag as GridColumn;
                string text;
                var tb = new TextBox { Tag = col, BorderStyle = BorderStyle.FixedSingle, Enabled = gc != null && gc.OptionsFilter.AllowFilter };
                if (gc != null && _autoFilter.TryGetValue(gc, out text)) tb.Text = text;
                tb.TextChanged += (s, e) =>
                {
                    if (gc == null) return;
                    _autoFilter[gc] = tb.Text;
                    if (_filterTimer == null) { _filterTimer = new Timer { Interval = 300 }; _filterTimer.Tick += (s2, e2) => { _filterTimer.Stop(); OnFilterChanged(); }; }
                    _filterTimer.Stop(); _filterTimer.Start();
                };
                panel.Controls.Add(tb);
            }
            LayoutFilterRow();
        }

        void Dgv_LayoutFilterRow(object sender, EventArgs e) { if (sender is DataGridView && e.GetType() == typeof(EventArgs)) FitColumns(); LayoutFilterRow(); }

        /// <summary>With ColumnAutoWidth the visible columns share the grid's width in proportion to their Width.</summary>
        void FitColumns()
        {
            var dgv = _dgv;
            if (dgv == null || !OptionsView.ColumnAutoWidth || dgv.Columns.Count == 0) return;
            int avail = dgv.ClientSize.Width - (dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0) - 2;
            foreach (Control c in dgv.Controls) if (c is VScrollBar && c.Visible) avail -= c.Width;
            if (avail < dgv.Columns.Count * 10) return;
            int total = 0;
            foreach (DataGridViewColumn c in dgv.Columns) total += Math.Max(1, ((GridColumn)c.Tag).Width);
            bool was = _syncing;
            _syncing = true;
            try
            {
                int used = 0;
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    var c = dgv.Columns[i];
                    int w = i == dgv.Columns.Count - 1 ? avail - used : avail * Math.Max(1, ((GridColumn)c.Tag).Width) / total;
                    c.Width = Math.Max(5, w);
                    used += c.Width;
                }
            }
            finally { _syncing = was; }
        }
        void LayoutFilterRow()
        {
            var grid = GridControl;
            if (grid == null || _dgv == null || !grid.FilterRow.Visible) return;
            foreach (Control c in grid.FilterRow.Controls)
            {
                var col = c.Tag as DataGridViewColumn;
                if (col == null || col.DataGridView != _dgv) continue;
                var r = _dgv.GetColumnDisplayRectangle(col.Index, false);
                c.Visible = r.Width > 0;
                if (r.Width > 0) c.SetBounds(r.X, 0, r.Width, grid.FilterRow.Height);
            }
        }

        // ---- footer ----
        void UpdateFooter()
        {
            var grid = GridControl;
            if (grid == null) return;
            // The footer here is one line of text: "caption: value" pairs joined by spaces and
            // handed to the GridControl. DevExpress draws each summary in its own footer cell
            // under its column.
            if (!OptionsView.ShowFooter) { grid.SetFooterText(null); return; }
            var parts = new List<string>();
            foreach (var gc in VisibleColumnsInOrder())
                foreach (var item in gc.Summary)
                {
                    var exists = CustomSummaryExists;
                    if (exists != null)
                    {
                        var ee = new CustomSummaryExistEventArgs(item, true);
                        exists(this, ee);
                        if (!ee.Exists) { item.SummaryValue = null; continue; }
                    }
                    var v = ComputeSummary(item, gc);
                    item.SummaryValue = v;
                    if (v == null) continue;
                    string fmt = string.IsNullOrEmpty(item.DisplayFormat) ? "{0}" : item.DisplayFormat;
                    parts.Add(gc.Caption + ": " + FormatWith(fmt, v));
                }
            grid.SetFooterText(parts.Count == 0 ? "" : string.Join("    ", parts.ToArray()));
        }

        object ComputeSummary(GridSummaryItem item, GridColumn gc)
        {
            string field = string.IsNullOrEmpty(item.FieldName) ? gc.FieldName : item.FieldName;
            int n = RowCount;
            string kind = item.SummaryType.ToString();
            if (kind == "Count") return n;
            if (item.SummaryType == SummaryItemType.Custom)
            {
                var calc = CustomSummaryCalculate;
                if (calc == null) return null;
                var e = new CustomSummaryEventArgs(item, CustomSummaryProcess.Start, true, null);
                calc(this, e);
                for (int h = 0; h < n; h++)
                {
                    e.SummaryProcess = CustomSummaryProcess.Calculate; e.RowHandle = h; e.FieldValue = GetRowCellValue(h, field);
                    calc(this, e);
                }
                e.SummaryProcess = CustomSummaryProcess.Finalize;
                calc(this, e);
                return e.TotalValue;
            }
            if (kind != "Sum" && kind != "Average" && kind != "Min" && kind != "Max") return null;
            // Sum, Average, Min and Max use only values that Convert.ToDecimal accepts, so dates
            // and strings are skipped, and each result is a decimal. DevExpress's Min and Max also
            // work on dates and other comparable values.
            decimal sum = 0, min = decimal.MaxValue, max = decimal.MinValue; int cnt = 0;
            for (int h = 0; h < n; h++)
            {
                var v = GetRowCellValue(h, field);
                if (v == null || v == DBNull.Value) continue;
                decimal d;
                try { d = Convert.ToDecimal(v); } catch (Exception) { continue; }
                sum += d; cnt++; if (d < min) min = d; if (d > max) max = d;
            }
            if (kind == "Sum") return sum;
            if (cnt == 0) return null;
            if (kind == "Average") return sum / cnt;
            return kind == "Min" ? min : max;
        }
    }
}
