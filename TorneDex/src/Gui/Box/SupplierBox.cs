/*
 * Shows suppliers in a grid under a search box, for use as the content of a popup editor.
 * Suppliers are loaded from the database into LocalSupplier copies, which add pinyin and initials
 * forms of the name. Each text change and each reload rebuilds one grid filter from the search
 * text and SupplierIdsToExclude. Down and Up move focus between the box and the grid, and Return
 * or a double-click closes the owning popup; the caller then reads Result, which reloads the
 * focused supplier from the database. The constructor loads nothing, so RefreshData or a
 * supplier-table change notice must come first, and Dispose detaches from the database event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using TorneDex.Database;
using EvmeZa;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Util;

namespace TorneDex.Gui.Box
{
    /// <summary>
    /// box for supplier.
    /// </summary>
    public class SupplierBox : XtraUserControl
    {
        /// <summary>
        /// Only wires handlers here. The grid stays empty until RefreshData runs or the database
        /// reports a supplier change.
        /// </summary>
        public SupplierBox()
        {
            InitializeComponent();

            // Every keystroke rebuilds the whole filter, so the excluded ids and the search text
            // are always applied together.
            _filterEdit.TextChanged += (sender, e) => updateFilterCriteria(_filterEdit.Text);
            // Down moves focus into the grid, so a user can type a search and then arrow through
            // the matches without the mouse.
            _filterEdit.KeyDown += (sender, e) =>
                {
                    // Return closes the popup only when a valid row is focused. Otherwise the
                    // filter has hidden every row and nothing could be picked.
                    if (e.KeyCode == Keys.Return && _supplierGridView.RowCount > 0 &&
                                                    _supplierGridView.IsValidRowHandle(_supplierGridView.FocusedRowHandle) &&
                                                    OwnerEdit != null)
                    {
                        OwnerEdit.ClosePopup();
                    }

                    if (e.KeyCode == Keys.Down)
                    {
                        _supplierGridView.Focus();
                    }
                };

            // A double-click closes the popup whatever row was clicked. The owner then reads
            // Result to get the chosen supplier.
            _supplierGridView.DoubleClick += (sender, e) =>
                {
                    if (OwnerEdit != null)
                    {
                        OwnerEdit.ClosePopup();
                    }
                };

            // Unlike the search box, Return here closes the popup without checking the focused
            // row, since a key can only reach the grid while it has focus.
            _supplierGridView.KeyDown += (sender, e) =>
                {
                    if (e.KeyCode == Keys.Return && OwnerEdit != null)
                    {
                        OwnerEdit.ClosePopup();
                    }

                    // Up on the first row hands focus back to the search box, the reverse of Down
                    // in the box.
                    if (e.KeyCode == Keys.Up && _supplierGridView.FocusedRowHandle == 0)
                    {
                        _filterEdit.Focus();
                    }
                };

            // The database keeps a delegate to this instance until Dispose removes it, so this
            // control lives at least as long as that subscription.
            _db.Changed += onDbChanged;
        }

        /// <summary>
        /// Reloads only when the changed tables include "supplier"; changes to other tables are
        /// ignored.
        /// </summary>
        private void onDbChanged(EvmeZa.DbChangeMap tables)
        {
            if (tables.Contains("supplier"))
            {
                forceRefreshData();
            }
        }

        /// <summary>
        /// supplier ids to exclude.
        /// </summary>
        public IList<string> SupplierIdsToExclude { get; set; }

        /// <summary>
        /// filter text for supplier name.
        /// </summary>
        public string FilterText
        {
            get { return _filterEdit.Text; }
            set
            {
                // Null is stored as an empty string, so the getter never returns null.
                _filterEdit.Text = !string.IsNullOrEmpty(value) ? value : string.Empty;
                // Focus is only moved while the box is shown.
                if (Visible)
                {
                    _filterEdit.Focus();
                }
            }
        }

        /// <summary>
        /// selected supplier.
        /// </summary>
        public Supplier Result
        {
            // Returns null when no row is focused, for example when the filter hides every row.
            // Each read loads from the database again.
            get
            {
                var clt = _supplierGridView.GetFocusedRow() as LocalSupplier;
                // The grid holds LocalSupplier copies, so the supplier is reloaded from the
                // database by id instead of returning the grid row.
                return clt != null ? _db.LoadSupplier(clt.Id) : null;
            }
            set
            {
                // Suppliers are matched by Id with a linear scan of _suppliers, so the cost grows
                // with the list.
                if (value != null)
                {
                    // The position in _suppliers is a data-source index. GetRowHandle maps it to
                    // the row handle of the current filtered view.
                    var inx = -1;
                    var i = 0;
                    foreach (var c in _suppliers)
                    {
                        if (c.Id == value.Id)
                        {
                            inx = i;
                            break;
                        }
                        i++;
                    }

                    var rowHandle = inx >= 0 ? _supplierGridView.GetRowHandle(inx) : GridControl.InvalidRowHandle;
                    // A supplier that is filtered out or not loaded gets an invalid handle, and
                    // the focus stays where it was.
                    if (_supplierGridView.IsValidRowHandle(rowHandle))
                    {
                        _supplierGridView.FocusedRowHandle = rowHandle;
                    }
                }
                else if (_supplierGridView.IsValidRowHandle(0))
                {
                    _supplierGridView.FocusedRowHandle = 0;
                }
            }
        }

        /// <summary>
        /// refresh data source.
        /// </summary>
        public void RefreshData()
        {
            // This only loads the list once. Later reloads come from the database Changed event.
            if (_suppliers.Count == 0)
            {
                forceRefreshData();
            }
        }

        public PopupContainerControl OwnerContainer
        {
            get { return Parent as PopupContainerControl; }
        }

        public PopupContainerEdit OwnerEdit
        {
            // This is null when the box is not hosted in a popup container. Every ClosePopup call
            // checks for that.
            get { return OwnerContainer == null ? null : OwnerContainer.OwnerEdit; }
        }

        /// <summary>
        /// Null criteria and null paging load all suppliers in one query.
        /// </summary>
        private void forceRefreshData()
        {
            // The list is cleared and refilled in place, and the filter is reapplied so the
            // current search text survives a reload.
            var suppliers = _db.LoadSuppliers((Criteria)null, (IPaging)null);
            _suppliers.Clear();
            foreach (var s in suppliers)
            {
                _suppliers.Add(new LocalSupplier(s));
            }
            // The same BindingList instance is assigned each time, so the grid and the Result
            // setter always read the same list.
            _supplierGrid.DataSource = _suppliers;

            updateFilterCriteria(_filterEdit.Text);
        }

        /// <summary>
        /// With no exclusions, excludeFilter stays null and And returns the text filter alone; for
        /// text "ab" and excluded id "x", the result is [Id] &lt;&gt; 'x' And
        /// (Contains([Name],'ab') Or Contains([JianPinName],'ab') Or Contains([PinYinName],'ab')).
        /// </summary>
        private void updateFilterCriteria(string nameFilterText)
        {
            CriteriaOperator excludeFilter = null;
            // SupplierIdsToExclude takes effect only on the next filter update, such as a text
            // change or a reload.
            if (SupplierIdsToExclude != null && SupplierIdsToExclude.Count > 0)
            {
                // The seed is null, and And ignores a null operand. For ids "a","b" this gives
                // [Id] <> 'a' And [Id] <> 'b'.
                excludeFilter = SupplierIdsToExclude.Aggregate((CriteriaOperator)null,
                                                               (current, id) =>
                                                               CriteriaOperator.And(current,
                                                               CriteriaOperator.Parse("[Id] <> ?", id)));
            }
            // Name, initials and full pinyin are matched with the same text, so any one of them
            // selects the row.
            var filter = CriteriaOperator.Parse("Contains([Name], ?) Or Contains([JianPinName], ?) Or Contains([PinYinName], ?)",
                nameFilterText, nameFilterText, nameFilterText);
            _supplierGridView.ActiveFilterCriteria = CriteriaOperator.And(excludeFilter, filter);
        }

        /// <summary>
        /// Unhooks the database event before the designer components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _db.Changed -= onDbChanged;
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. _colFax and _colPinYinName get no Visible setting, so they are not
        /// shown. The filter refers to fields by name on the LocalSupplier rows, not to columns.
        /// </summary>
        private void InitializeComponent()
        {
            _colPinYinName = new GridColumn();
            ClientBoxConvertedLayout = new LayoutControl();
            _filterEdit = new TextEdit();
            _supplierGrid = new GridControl();
            _supplierGridView = new GridView();
            _colId = new GridColumn();
            _colName = new GridColumn();
            _colAddress = new GridColumn();
            _colPhone = new GridColumn();
            _colFax = new GridColumn();
            _colJianPinName = new GridColumn();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            _colUserDefinedId = new GridColumn();
            ((ISupportInitialize)ClientBoxConvertedLayout).BeginInit();
            ClientBoxConvertedLayout.SuspendLayout();
            ((ISupportInitialize)_filterEdit.Properties).BeginInit();
            ((ISupportInitialize)_supplierGrid).BeginInit();
            ((ISupportInitialize)_supplierGridView).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // _colPinYinName
            // 
            _colPinYinName.Caption = "名称拼音码";
            _colPinYinName.FieldName = "PinYinName";
            _colPinYinName.Name = "_colPinYinName";
            // 
            // ClientBoxConvertedLayout
            // 
            ClientBoxConvertedLayout.AllowCustomizationMenu = false;
            ClientBoxConvertedLayout.Controls.Add(_filterEdit);
            ClientBoxConvertedLayout.Controls.Add(_supplierGrid);
            ClientBoxConvertedLayout.Dock = DockStyle.Fill;
            ClientBoxConvertedLayout.Location = new Point(0, 0);
            ClientBoxConvertedLayout.Name = "ClientBoxConvertedLayout";
            ClientBoxConvertedLayout.Root = layoutControlGroup1;
            ClientBoxConvertedLayout.Size = new Size(500, 248);
            ClientBoxConvertedLayout.TabIndex = 2;
            // 
            // _filterEdit
            // 
            _filterEdit.Location = new Point(58, 2);
            _filterEdit.Name = "_filterEdit";
            _filterEdit.Size = new Size(440, 20);
            _filterEdit.StyleController = ClientBoxConvertedLayout;
            _filterEdit.TabIndex = 4;
            // 
            // _supplierGrid
            // 
            _supplierGrid.Location = new Point(2, 26);
            _supplierGrid.MainView = _supplierGridView;
            _supplierGrid.Name = "_supplierGrid";
            _supplierGrid.Size = new Size(496, 220);
            _supplierGrid.TabIndex = 0;
            _supplierGrid.ViewCollection.AddRange(new BaseView[] { _supplierGridView });
            // 
            // _supplierGridView
            // 
            _supplierGridView.Columns.AddRange(new[]
                {
                    _colId, _colUserDefinedId, _colName, _colAddress, _colPhone, _colFax, _colJianPinName, _colPinYinName
                });
            _supplierGridView.GridControl = _supplierGrid;
            _supplierGridView.Name = "_supplierGridView";
            _supplierGridView.OptionsBehavior.Editable = false;
            _supplierGridView.OptionsCustomization.AllowColumnMoving = false;
            _supplierGridView.OptionsCustomization.AllowFilter = false;
            _supplierGridView.OptionsCustomization.AllowGroup = false;
            _supplierGridView.OptionsCustomization.AllowQuickHideColumns = false;
            _supplierGridView.OptionsCustomization.AllowSort = false;
            _supplierGridView.OptionsFilter.AllowMRUFilterList = false;
            _supplierGridView.OptionsMenu.EnableColumnMenu = false;
            _supplierGridView.OptionsMenu.EnableFooterMenu = false;
            _supplierGridView.OptionsMenu.EnableGroupPanelMenu = false;
            _supplierGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            _supplierGridView.OptionsSelection.EnableAppearanceHideSelection = false;
            _supplierGridView.OptionsView.ColumnAutoWidth = false;
            _supplierGridView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            _supplierGridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colId
            // 
            _colId.Caption = "供应商编号";
            _colId.FieldName = "Id";
            _colId.Name = "_colId";
            _colId.Visible = true;
            _colId.VisibleIndex = 0;
            _colId.Width = 120;
            // 
            // _colName
            // 
            _colName.Caption = "名称";
            _colName.FieldName = "Name";
            _colName.Name = "_colName";
            _colName.Visible = true;
            _colName.VisibleIndex = 2;
            _colName.Width = 120;
            // 
            // _colAddress
            // 
            _colAddress.Caption = "地址";
            _colAddress.FieldName = "Address";
            _colAddress.Name = "_colAddress";
            _colAddress.Visible = true;
            _colAddress.VisibleIndex = 3;
            _colAddress.Width = 120;
            // 
            // _colPhone
            // 
            _colPhone.Caption = "电话";
            _colPhone.FieldName = "Phone";
            _colPhone.Name = "_colPhone";
            _colPhone.Visible = true;
            _colPhone.VisibleIndex = 4;
            _colPhone.Width = 100;
            // 
            // _colFax
            // 
            _colFax.Caption = "卡号";
            _colFax.FieldName = "Fax";
            _colFax.Name = "_colFax";
            _colFax.Width = 100;
            // 
            // _colJianPinName
            // 
            _colJianPinName.Caption = "名称简拼码";
            _colJianPinName.FieldName = "JianPinName";
            _colJianPinName.Name = "_colJianPinName";
            _colJianPinName.Visible = true;
            _colJianPinName.VisibleIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new Size(500, 248);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = _supplierGrid;
            layoutControlItem1.CustomizationFormText = "_clientGriditem";
            layoutControlItem1.Location = new Point(0, 24);
            layoutControlItem1.Name = "_clientGriditem";
            layoutControlItem1.Size = new Size(500, 224);
            layoutControlItem1.Text = "_clientGriditem";
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = _filterEdit;
            layoutControlItem2.CustomizationFormText = "查找: ";
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(500, 24);
            layoutControlItem2.Text = "查找 (&F): ";
            layoutControlItem2.TextSize = new Size(52, 14);
            // 
            // _colUserDefinedId
            // 
            _colUserDefinedId.Caption = "供应商编码";
            _colUserDefinedId.FieldName = "UserDefinedId";
            _colUserDefinedId.Name = "_colUserDefinedId";
            _colUserDefinedId.Visible = true;
            _colUserDefinedId.VisibleIndex = 1;
            // 
            // SupplierBox
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(ClientBoxConvertedLayout);
            Name = "SupplierBox";
            Size = new Size(500, 248);
            ((ISupportInitialize)ClientBoxConvertedLayout).EndInit();
            ClientBoxConvertedLayout.ResumeLayout(false);
            ((ISupportInitialize)_filterEdit.Properties).EndInit();
            ((ISupportInitialize)_supplierGrid).EndInit();
            ((ISupportInitialize)_supplierGridView).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }

        private IContainer components;
        private GridColumn _colPinYinName;
        private LayoutControl ClientBoxConvertedLayout;
        private TextEdit _filterEdit;
        private GridControl _supplierGrid;
        private GridView _supplierGridView;
        private GridColumn _colId;
        private GridColumn _colName;
        private GridColumn _colAddress;
        private GridColumn _colPhone;
        private GridColumn _colFax;
        private GridColumn _colJianPinName;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private GridColumn _colUserDefinedId;

        /// <summary>
        /// Taken from DbManager.Database once, when the control is created, and used for every load
        /// and for the Changed subscription.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;
        /// <summary>
        /// The grid's data source. It is cleared and refilled in place, never replaced, and
        /// RefreshData treats an empty list as not yet loaded.
        /// </summary>
        private readonly BindingList<LocalSupplier> _suppliers = new BindingList<LocalSupplier>();

        /// <summary>
        /// Grid row type that adds the two name forms the filter searches. The grid columns and the
        /// filter string bind to these properties by their names.
        /// </summary>
        private class LocalSupplier : Supplier
        {
            /// <summary>
            /// The base constructor copies the given supplier, and then the two name forms are
            /// computed from the copied Name.
            /// </summary>
            public LocalSupplier(Supplier supplier)
                : base(supplier)
            {
                // Pinyin and initials are computed once from Name here. They do not follow later
                // changes to Name.
                _pinyinName = PinyinConvert.GetPinyin(Name);
                _jianpinName = PinyinConvert.GetInitials(Name);
            }

            public string PinYinName
            {
                get { return _pinyinName; }
            }

            public string JianPinName
            {
                get { return _jianpinName; }
            }

            /// <summary>
            /// The empty-string initializers are overwritten by the constructor, so they only hold
            /// until it runs.
            /// </summary>
            private readonly string _pinyinName = string.Empty;
            private readonly string _jianpinName = string.Empty;
        }
    }
}
