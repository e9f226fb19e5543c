/*
 * Shows and edits the permissions of one user or one user role on four tabs: a vertical grid of
 * global flags, a grid of per-class flags, a grid of per-property flags grouped by class, and two
 * controls for the odd-amount limit. LoadPermissions either fetches the four permission lists or
 * takes them as arguments, binds each list to its control, and the event handlers then write edits
 * back into the bound entries. User edits are reported through GapModified, OapModified,
 * PapModified or MapModified, each carrying the changed entry. OverwritePermissionsWith merges
 * outside entries in by key and refreshes the controls. IsEditable switches every control between
 * read-only and editable, and it also gates the grid change events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraVerticalGrid;
using TorneDex.Database;
using TorneDex.Util;
using GalvaDor.Core;

namespace TorneDex.Gui.CoreFrame
{
    public partial class PermissionsFrame : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Text colours that flag the more sensitive permissions. The global row headers, the class
        /// grid cells and one class column header use them.
        /// </summary>
        private static class HighlightColors
        {
            public static readonly Color Highest = Color.Red;
            public static readonly Color Medium = Color.Orange;
        }

        #region Fields

        /// <summary>
        /// Database handle taken from DbManager when the frame is constructed. Only
        /// LoadPermissions(Context, string) uses it.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;
        private readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(CoreForm.SetUserPermissionsForm));

        /// <summary>
        /// Decides which loaders LoadPermissions calls, and whether UserId or UserRoleId returns
        /// _userOrUserRoleId.
        /// </summary>
        private Context _context;
        private string _userOrUserRoleId = string.Empty;
        /// <summary>
        /// These empty lists only hold the place until a LoadPermissions overload replaces them.
        /// After the database overload they are plain Lists, so grids bound to them must be
        /// refreshed by hand whenever entries are added.
        /// </summary>
        private IList<GlobalAccessPermission> _gaps = new BindingList<GlobalAccessPermission>();
        private IList<ObjectAccessPermission> _oaps = new BindingList<ObjectAccessPermission>();
        private IList<PropertyAccessPermission> _paps = new BindingList<PropertyAccessPermission>();
        private IList<MiscAccessPermission> _maps = new BindingList<MiscAccessPermission>();
        /// <summary>
        /// Mirrors IsEditable and defaults to true, which matches its DefaultValue attribute. The
        /// CellValueChanged handlers check it before they raise any modified event.
        /// </summary>
        private bool _isEditable = true;

        #endregion

        public enum Context
        {
            ForUser,
            ForUserRole
        }

        public PermissionsFrame()
        {
            InitializeComponent();

            // The vertical grid gets its own handlers, because its editor, row types and event
            // args differ from those of the two GridViews.
            _globalPermissionVerticalGrid.ShownEditor += _globalPermissionVerticalGrid_ShownEditor;
            _globalPermissionVerticalGrid.CellValueChanged += _globalPermissionVerticalGrid_CellValueChanged;
            _globalPermissionVerticalGrid.CustomDrawRowHeaderCell += _globalPermissionVerticalGrid_CustomDrawRowHeaderCell;

            // Both table views share one set of header, click, change and editor handlers. Each
            // handler tells the views apart by comparing the sender or the column against the
            // designer fields.
            _classPermissionsGridView.CustomDrawColumnHeader += gridView_CustomDrawColumnHeader;
            _classPermissionsGridView.Click += gridView_Click;
            _classPermissionsGridView.CellValueChanged += gridView_CellValueChanged;
            _classPermissionsGridView.ShownEditor += gridView_ShownEditor;
            // Only the class grid tints its cells. The property grid is drawn with the default
            // cell appearance.
            _classPermissionsGridView.CustomDrawCell += _classPermissionsGridView_CustomDrawCell;

            _propertyPermissionsGridView.CustomDrawColumnHeader += gridView_CustomDrawColumnHeader;
            _propertyPermissionsGridView.Click += gridView_Click;
            _propertyPermissionsGridView.CellValueChanged += gridView_CellValueChanged;
            _propertyPermissionsGridView.ShownEditor += gridView_ShownEditor;

            _isOddAmountLimitedEdit.CheckedChanged += _isOddAmountLimitedEdit_CheckedChanged;
            _oddAmountMaxEdit.EditValueChanged += _oddAmountMaxEdit_EditValueChanged;
        }

        #region Public Methods

        /// <summary>
        /// Returns a new frame loaded for the user. The instance this is called on keeps whatever
        /// it had loaded before.
        /// </summary>
        public PermissionsFrame ForUser(string userId)
        {
            var result = new PermissionsFrame();
            result.LoadPermissions(Context.ForUser, userId);
            return result;
        }

        /// <summary>
        /// Returns a new frame loaded for the user role. The frame it is called on is left
        /// unchanged.
        /// </summary>
        public PermissionsFrame ForUserRole(string userRoleId)
        {
            var result = new PermissionsFrame();
            result.LoadPermissions(Context.ForUserRole, userRoleId);
            return result;
        }

        /// <summary>
        /// Records the context and id first, because UserId, UserRoleId and the global grid's
        /// change handler all read them later. It then filters the full permission lists from the
        /// database down to the entries for this id.
        /// </summary>
        public void LoadPermissions(Context context, string userOrUserRoleId)
        {
            _context = context;
            _userOrUserRoleId = userOrUserRoleId;

            if (_context == Context.ForUser)
            {
                _gaps = _db.LoadGaps().Where(gap => gap.UserId == _userOrUserRoleId).ToList();
                _oaps = _db.LoadOaps().Where(oap => oap.UserId == _userOrUserRoleId).ToList();
                _paps = _db.LoadPaps().Where(pap => pap.UserId == _userOrUserRoleId).ToList();
                _maps = _db.LoadMaps().Where(map => map.UserId == _userOrUserRoleId).ToList();
            }
            else
            {
                // Role permissions are matched on their UserId field as well, so for a role that
                // field holds the role id.
                _gaps = _db.LoadGapsForUserRoles().Where(gap => gap.UserId == _userOrUserRoleId).ToList();
                _oaps = _db.LoadOapsForUserRoles().Where(oap => oap.UserId == _userOrUserRoleId).ToList();
                _paps = _db.LoadPapsForUserRoles().Where(pap => pap.UserId == _userOrUserRoleId).ToList();
                _maps = _db.LoadMapsForUserRoles().Where(map => map.UserId == _userOrUserRoleId).ToList();
            }

            LoadPermissions(_gaps, _oaps, _paps, _maps);
        }

        /// <summary>
        /// Binds lists supplied by the caller directly, without touching the database. The bound
        /// objects are the caller's own lists, so edits in the grids change the caller's entries in
        /// place.
        /// </summary>
        public void LoadPermissions(IList<GlobalAccessPermission> gaps, IList<ObjectAccessPermission> oaps, IList<PropertyAccessPermission> paps, IList<MiscAccessPermission> maps)
        {
            _gaps = gaps;
            _oaps = oaps;
            _paps = paps;
            _maps = maps;

            _globalPermissionVerticalGrid.DataSource = _gaps;
            _classPermissionsGrid.DataSource = _oaps;
            _propertyPermissionsGrid.DataSource = _paps;

            // The misc lists feed two plain editors and are not bound to them, so the values are
            // copied in by hand. Setting those editors can fire their change handlers.
            bindMiscPermissionsToControls();

            // Hides four classes from the class grid by matching their full type names against
            // ClassName. The filter is set only when rows exist; with no rows it is cleared to
            // null. The filter limits only what is shown. Header toggles still walk every entry in
            // _oaps.
            _classPermissionsGridView.ActiveFilterCriteria =
                _classPermissionsGridView.RowCount > 0 ?
                DevExpress.Data.Filtering.CriteriaOperator.Parse("ClassName != ? && ClassName != ? && ClassName != ? && ClassName != ?",
                    typeof(Material).FullName,
                    typeof(MaterialFlow).FullName,
                    typeof(MaterialSort).FullName,
                    typeof(GalvaDor.Core.Task).FullName) :
                null;
            // The property grid is grouped by class (GroupCount = 1). Expanding every group shows
            // all property rows at once instead of collapsed class headers.
            _propertyPermissionsGridView.ExpandAllGroups();
        }

        /// <summary>
        /// Merges the given entries into the current lists. An entry with the same key takes only
        /// the incoming Access, or Value for misc entries, and keeps its own object. An entry with
        /// no match is appended. A null argument skips its category completely.
        /// </summary>
        public void OverwritePermissionsWith(GlobalAccessPermission gap, IList<ObjectAccessPermission> oaps, IList<PropertyAccessPermission> paps, IList<MiscAccessPermission> maps)
        {
            if (gap != null)
            {
                // The global permission is keyed by UserId alone, so there is at most one per id.
                var oldGap = _gaps.FirstOrDefault(it => it.UserId == gap.UserId);
                if (oldGap != null)
                    oldGap.Access = gap.Access;
                else
                    _gaps.Add(gap);

                // After Add on a plain List the grid gets no change notice, so it has to be
                // refreshed explicitly.
                _globalPermissionVerticalGrid.RefreshDataSource();
            }

            if (oaps != null)
            {
                foreach (var oap in oaps)
                {
                    // Class permissions are keyed by UserId plus ClassName. For example, an
                    // incoming entry for an already-listed class only overwrites that entry's
                    // Access.
                    var oldOap = _oaps.FirstOrDefault(it => it.UserId == oap.UserId && it.ClassName == oap.ClassName);
                    if (oldOap != null)
                        oldOap.Access = oap.Access;
                    else
                        _oaps.Add(oap);
                }

                _classPermissionsGridView.RefreshData();
            }

            if (paps != null)
            {
                foreach (var pap in paps)
                {
                    // Property permissions need UserId, ClassName and PropertyName all to match
                    // before the old entry is reused.
                    var oldPap = _paps.FirstOrDefault(it => it.UserId == pap.UserId && it.ClassName == pap.ClassName && it.PropertyName == pap.PropertyName);
                    if (oldPap != null)
                        oldPap.Access = pap.Access;
                    else
                        _paps.Add(pap);
                }

                _propertyPermissionsGridView.RefreshData();
            }


            if (maps != null)
            {
                foreach (var map in maps)
                {
                    // Misc permissions are keyed by UserId plus Name, for example the odd-amount
                    // entries that bindMiscPermissionsToControls reads.
                    var oldMap = _maps.FirstOrDefault(it => it.UserId == map.UserId && it.Name == map.Name);
                    if (oldMap != null)
                        oldMap.Value = map.Value;
                    else
                        _maps.Add(map);
                }

                // Pushes the merged misc values back into the check box and amount editor. This
                // can raise their change handlers and with them MapModified.
                bindMiscPermissionsToControls();
            }
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Commits every value change in the active editor to the data source at once, so a
        /// checkbox click raises CellValueChanged without waiting for the editor to close.
        /// </summary>
        private void _globalPermissionVerticalGrid_ShownEditor(object sender, EventArgs e)
        {
            var verticalGrid = sender as VGridControl;
            if (verticalGrid == null) return;

            BaseEdit editor = verticalGrid.ActiveEditor;
            editor.EditValueChanged += delegate
            {
                verticalGrid.PostEditor();
                verticalGrid.RefreshDataSource();
            };
        }

        /// <summary>
        /// Does the same as the vertical-grid version for both GridViews. Posting on each change
        /// lets gridView_CellValueChanged apply the write-implies-read rule while the cell is still
        /// being edited.
        /// </summary>
        private void gridView_ShownEditor(object sender, EventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView == null) return;

            BaseEdit editor = gridView.ActiveEditor;
            editor.EditValueChanged += delegate
            {
                gridView.PostEditor();
                gridView.RefreshData();
            };
        }

        /// <summary>
        /// Draws every cell of the FinancialAccount class row in the highest highlight colour,
        /// across all of its columns.
        /// </summary>
        private void _classPermissionsGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView != null)
            {
                var oap = gridView.GetRow(e.RowHandle) as ObjectAccessPermission;
                if (oap != null && oap.ClassName == typeof(FinancialAccount).FullName)
                    e.Appearance.ForeColor = HighlightColors.Highest;
            }
        }

        /// <summary>
        /// Replaces the headers of the flag columns with a checkbox that shows whether every entry
        /// has that flag set. Name columns, and any view that is not editable, keep their default
        /// headers.
        /// </summary>
        private void gridView_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView == null) return;

            if (!gridView.Editable) return;

            if (e.Column == _colClassCanAccessAll
                || e.Column == _colClassCanRead
                || e.Column == _colClassCanWrite
                || e.Column == _colClassCanCreate
                || e.Column == _colClassCanDelete
                || e.Column == _colPropertyCanAccessAll
                || e.Column == _colPropertyCanRead
                || e.Column == _colPropertyCanWrite)
            {
                drawColumnHeaderCheckBox(e.Column, e);
            }
        }

        /// <summary>
        /// Clicking a flag column header toggles that flag on every entry. If all entries are set
        /// it clears them all; otherwise it sets them all. For example, with 3 entries and 2 set,
        /// all 3 become set. Each entry raises its modified event.
        /// </summary>
        private void gridView_Click(object sender, EventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView == null) return;

            if (!gridView.Editable) return;

            // Click carries no position, so the cursor position is converted to grid coordinates
            // to find out which header was hit.
            var mousePoint = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hitInfo = gridView.CalcHitInfo(mousePoint);

            if (hitInfo.InColumn) //Column header checkboxes
            {
                if (hitInfo.Column == _colClassCanAccessAll)
                {
                    bool oldValue = areAllRowsChecked(_colClassCanAccessAll);
                    foreach (var oap in _oaps)
                    {
                        oap.CanAccessAll = !oldValue;
                        FireOapModifiedEvent(oap);
                    }
                    gridView.RefreshData();
                }
                else if (hitInfo.Column == _colClassCanRead)
                {
                    bool oldValue = areAllRowsChecked(_colClassCanRead);
                    foreach (var oap in _oaps)
                    {
                        oap.CanRead = !oldValue;
                        FireOapModifiedEvent(oap);
                    }
                    gridView.RefreshData();
                }
                else if (hitInfo.Column == _colClassCanWrite)
                {
                    // Turning write on for all entries also turns read on, which keeps the same
                    // rule as a single-cell edit. Turning write off leaves read as it was.
                    bool oldValue = areAllRowsChecked(_colClassCanWrite);
                    foreach (var oap in _oaps)
                    {
                        oap.CanWrite = !oldValue;
                        if (oap.CanWrite)
                            oap.CanRead = true;
                        FireOapModifiedEvent(oap);
                    }
                    gridView.RefreshData();
                }
                else if (hitInfo.Column == _colClassCanCreate)
                {
                    bool oldValue = areAllRowsChecked(_colClassCanCreate);
                    foreach (var oap in _oaps)
                    {
                        oap.CanCreate = !oldValue;
                        FireOapModifiedEvent(oap);
                    }
                    gridView.RefreshData();
                }
                else if (hitInfo.Column == _colClassCanDelete)
                {
                    bool oldValue = areAllRowsChecked(_colClassCanDelete);
                    foreach (var oap in _oaps)
                    {
                        oap.CanDelete = !oldValue;
                        FireOapModifiedEvent(oap);
                    }
                    gridView.RefreshData();
                }
                else if (hitInfo.Column == _colPropertyCanAccessAll)
                {
                    bool oldValue = areAllRowsChecked(_colPropertyCanAccessAll);
                    foreach (var pap in _paps)
                    {
                        pap.CanAccessAll = !oldValue;
                        FirePapModifiedEvent(pap);
                    }
                    gridView.RefreshData();
                }
                else if (hitInfo.Column == _colPropertyCanRead)
                {
                    bool oldValue = areAllRowsChecked(_colPropertyCanRead);
                    foreach (var pap in _paps)
                    {
                        pap.CanRead = !oldValue;
                        FirePapModifiedEvent(pap);
                    }
                    gridView.RefreshData();
                }
                else if (hitInfo.Column == _colPropertyCanWrite)
                {
                    // The property grid keeps the same rule: setting write on every entry forces
                    // read on as well.
                    bool oldValue = areAllRowsChecked(_colPropertyCanWrite);
                    foreach (var pap in _paps)
                    {
                        pap.CanWrite = !oldValue;
                        if (pap.CanWrite)
                            pap.CanRead = true;
                        FirePapModifiedEvent(pap);
                    }
                    gridView.RefreshData();
                }
            }
        }

        private void _globalPermissionVerticalGrid_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            // Fires only for the frame's own grid and only while editable. The changed value has
            // already been posted into the bound entry by the ShownEditor hook.
            if (_isEditable && sender == _globalPermissionVerticalGrid)
            {
                // The global permission is found by the id the frame was loaded for, whether a
                // user or a user role.
                var gap = _gaps.FirstOrDefault(it => it.UserId == _userOrUserRoleId);
                if (gap != null)
                    FireGapModifiedEvent(gap);
            }
        }

        /// <summary>
        /// Colours row captions by how sensitive they are: the export row gets the highest colour,
        /// and the configuration, statistics and negotiated-price rows get the medium one. All
        /// other rows keep the default colour.
        /// </summary>
        private void _globalPermissionVerticalGrid_CustomDrawRowHeaderCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs e)
        {
            if (e.Row == _rowGlobalCanGridToExcel)
                e.Appearance.ForeColor = HighlightColors.Highest;
            else if (e.Row == _rowGlobalCanConfigReports
                     || e.Row == _rowGlobalCanConfigProcess
                     || e.Row == _rowGlobalCanConfigParameters
                     || e.Row == _rowGlobalCanViewEmployeeScore
                     || e.Row == _rowGlobalCanViewClientRanking
                     || e.Row == _rowGlobalCanViewBuisinessCircumstance
                     || e.Row == _rowGlobalCanViewSalesPerformance
                     || e.Row == _rowGlobalCanViewProfit
                     || e.Row == _rowGlobalCanSetClientNegotiatedPrice)
                e.Appearance.ForeColor = HighlightColors.Medium;
        }

        /// <summary>
        /// First applies the write-implies-read rule to the edited row, then reports the change if
        /// the frame is editable. Ticking write on a row whose read is off sets read on and redraws
        /// the row. Unticking write changes nothing else.
        /// </summary>
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView == null) return;

            //field interdependency
            if (e.Column == _colClassCanWrite)
            {
                var oap = gridView.GetRow(e.RowHandle) as ObjectAccessPermission;
                if (oap != null)
                {
                    if (oap.CanWrite)
                        oap.CanRead = true;

                    // CanRead was changed directly on the object, so the row has to be redrawn for
                    // the read column to show the new value.
                    gridView.RefreshRow(e.RowHandle);
                }
            }
            else if (e.Column == _colPropertyCanWrite)
            {
                var pap = gridView.GetRow(e.RowHandle) as PropertyAccessPermission;
                if (pap != null)
                {
                    if (pap.CanWrite)
                        pap.CanRead = true;

                    gridView.RefreshRow(e.RowHandle);
                }
            }

            if (_isEditable)
            {
                if (sender == _classPermissionsGridView)
                {
                    var classView = (GridView)sender;
                    var oap = classView.GetRow(e.RowHandle) as ObjectAccessPermission;
                    if (oap != null)
                        FireOapModifiedEvent(oap);
                }
                else if (sender == _propertyPermissionsGridView)
                {
                    var propertyView = (GridView)sender;
                    var pap = propertyView.GetRow(e.RowHandle) as PropertyAccessPermission;
                    if (pap != null)
                        FirePapModifiedEvent(pap);
                }
            }
        }

        /// <summary>
        /// Enables the amount editor only while the limit is checked. It stores the flag as 0 or 1
        /// in the entry named "odd_amount.is_limited". If no such entry is loaded, nothing is
        /// stored and no event is raised.
        /// </summary>
        private void _isOddAmountLimitedEdit_CheckedChanged(object sender, EventArgs e)
        {
            _oddAmountMaxEdit.Enabled = _isOddAmountLimitedEdit.Checked;

            var map = _maps.FirstOrDefault(it => it.Name == "odd_amount.is_limited");
            if (map != null)
            {
                map.Value = Convert.ToInt32(_isOddAmountLimitedEdit.Checked);
                FireMapModifiedEvent(map);
            }
        }

        private void _oddAmountMaxEdit_EditValueChanged(object sender, EventArgs e)
        {
            var edit = (TextEdit)sender;
            var map = _maps.FirstOrDefault(it => it.Name == "odd_amount.limit_amount");
            if (map != null)
            {
                map.Value = Convert.ToDouble(edit.EditValue);
                FireMapModifiedEvent(map);
            }
        }

        /// <summary>
        /// Tests the whole list, not just the visible rows. An empty list counts as all checked,
        /// because All returns true when there are no elements. A column that is not listed returns
        /// false.
        /// </summary>
        private bool areAllRowsChecked(GridColumn column)
        {
            if (column == _colClassCanAccessAll) return _oaps.All(oap => oap.CanAccessAll);
            if (column == _colClassCanRead) return _oaps.All(oap => oap.CanRead);
            if (column == _colClassCanWrite) return _oaps.All(oap => oap.CanWrite);
            if (column == _colClassCanCreate) return _oaps.All(oap => oap.CanCreate);
            if (column == _colClassCanDelete) return _oaps.All(oap => oap.CanDelete);

            if (column == _colPropertyCanAccessAll) return _paps.All(pap => pap.CanAccessAll);
            if (column == _colPropertyCanRead) return _paps.All(pap => pap.CanRead);
            if (column == _colPropertyCanWrite) return _paps.All(pap => pap.CanWrite);

            return false;
        }

        /// <summary>
        /// Paints the header itself: it clears the inner elements, draws the header frame and
        /// caption, and then draws a check-edit glyph over the full header bounds, showing whether
        /// every entry is checked. Setting Handled stops the grid from painting its default header
        /// on top.
        /// </summary>
        private void drawColumnHeaderCheckBox(GridColumn column, ColumnHeaderCustomDrawEventArgs e)
        {
            if (column == null) return;

            // Only the class delete column gets the highest colour in its header caption.
            if (e.Column == _colClassCanDelete) e.Appearance.ForeColor = HighlightColors.Highest;

            e.Info.InnerElements.Clear();
            e.Painter.DrawObject(e.Info);

            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;

            var vi = _repoCheckEdit.CreateViewInfo() as CheckEditViewInfo;
            if (vi != null)
            {
                vi.EditValue = areAllRowsChecked(column);
                vi.Bounds = r;
                vi.CalcViewInfo(g);
            }
            // The graphics cache wraps the event's Graphics only for this one draw, so it is
            // disposed right after painting.
            var args = new ControlGraphicsInfoArgs(vi, new DevExpress.Utils.Drawing.GraphicsCache(g), r);
            var painter = _repoCheckEdit.CreatePainter() as CheckEditPainter;
            if (painter != null)
            {
                painter.Draw(args);
            }
            args.Cache.Dispose();

            e.Handled = true;
        }

        #endregion

        #region Misc Methods

        /// <summary>
        /// Missing entries fall back to unchecked and 0. The amount editor is enabled only while
        /// the limit check box is checked.
        /// </summary>
        private void bindMiscPermissionsToControls()
        {
            var oddAmountIsLimited = _maps.getItemValue("odd_amount.is_limited", typeof(bool));
            bool isLimited = oddAmountIsLimited != null ? (bool)oddAmountIsLimited : false;
            // Setting Checked raises CheckedChanged when the value differs, and that handler
            // writes the value back and raises MapModified.
            _isOddAmountLimitedEdit.Checked = isLimited;

            var oddAmountMax = _maps.getItemValue("odd_amount.limit_amount", typeof(double));
            double max = oddAmountMax != null ? (double)oddAmountMax : 0d;
            _oddAmountMaxEdit.EditValue = max;
            _oddAmountMaxEdit.Enabled = _isOddAmountLimitedEdit.Checked;
        }

        #endregion

        #region Abilities

        [Description("[扩展属性] 指定所有子组件是否可编辑")]
        [DefaultValue(true)]
        public bool IsEditable
        {
            get { return _isEditable; }
            // Switches all three grids and both misc editors together. Grid change events then
            // fire only while this is true, and header checkboxes are drawn and clickable only
            // while the grids are editable.
            set
            {
                _isEditable = value;
                _globalPermissionVerticalGrid.OptionsBehavior.Editable = value;
                _classPermissionsGridView.OptionsBehavior.Editable = value;
                _propertyPermissionsGridView.OptionsBehavior.Editable = value;
                _isOddAmountLimitedEdit.setEditable(value);
                _oddAmountMaxEdit.setEditable(value);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UserId
        {
            get
            {
                // Empty when the frame was loaded for a user role. UserRoleId does the reverse.
                return _context == Context.ForUser ? _userOrUserRoleId : String.Empty;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string UserRoleId
        {
            get
            {
                return _context == Context.ForUserRole ? _userOrUserRoleId : String.Empty;
            }
        }

        [Description("[只读] 返回（指定用户或用户组对应的）全局权限集合")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<GlobalAccessPermission> Gaps
        {
            // Returns the live list the grid is bound to, so grid edits can be read here after
            // each modified event.
            get { return _gaps; }
        }

        [Description("[只读] 返回（指定用户或用户组对应的）对象权限集合")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<ObjectAccessPermission> Oaps
        {
            get { return _oaps; }
        }

        [Description("[只读] 返回（指定用户或用户组对应的）属性权限集合")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<PropertyAccessPermission> Paps
        {
            get { return _paps; }
        }

        [Description("[只读] 返回（指定用户或用户组对应的）其他权限集合")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<MiscAccessPermission> Maps
        {
            get { return _maps; }
        }

        #endregion

        #region Events
        public delegate void GapModifiedEvent(GlobalAccessPermission gap);
        [Description("全局权限发生改变时发生")]
        [Browsable(false)]
        public event GapModifiedEvent GapModified;
        /// <summary>
        /// Raised with the single global entry for the loaded id; there are no subscribers it does
        /// nothing.
        /// </summary>
        private void FireGapModifiedEvent(GlobalAccessPermission gap)
        {
            if (GapModified != null) GapModified(gap);
        }

        public delegate void OapModifiedEvent(ObjectAccessPermission oap);
        [Description("任意对象权限发生改变时发生")]
        [Browsable(false)]
        public event OapModifiedEvent OapModified;
        /// <summary>
        /// Raised once per entry, so a header toggle over many classes raises it once for each
        /// class.
        /// </summary>
        private void FireOapModifiedEvent(ObjectAccessPermission oap)
        {
            if (OapModified != null) OapModified(oap);
        }

        public delegate void PapModifiedEvent(PropertyAccessPermission pap);
        [Description("任意属性权限发生改变时发生")]
        [Browsable(false)]
        public event PapModifiedEvent PapModified;
        private void FirePapModifiedEvent(PropertyAccessPermission pap)
        {
            if (PapModified != null) PapModified(pap);
        }

        public delegate void MapModifiedEvent(MiscAccessPermission map);
        [Description("任意其他权限发生改变时发生")]
        [Browsable(false)]
        public event MapModifiedEvent MapModified;
        /// <summary>
        /// Raised by both odd-amount editors after they store a new Value, including when
        /// bindMiscPermissionsToControls changes the editors.
        /// </summary>
        private void FireMapModifiedEvent(MiscAccessPermission map)
        {
            if (MapModified != null) MapModified(map);
        }

        #endregion
    }
}
