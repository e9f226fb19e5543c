/*
 * Lets the user pick a material from a grid of every material loaded from the database, usually
 * inside a popup. Text typed in the box above the grid filters rows on name, brand or
 * specification. Enter, Down, double-click and grid Enter move focus or close the owning popup.
 * The owner reads the focused row through Result, and calls RefreshData to reload the list while
 * keeping the current choice focused.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using GalvaDor.Core;
using TorneDex.Database;
using EvmeZa;
using Material = GalvaDor.Core.Material;

namespace TorneDex.Gui.Box
{
    /// <summary>
    /// 物料选择框：列出全部物料，可按名称、品牌、规格筛选。
    /// </summary>
    public class SelectMaterialBox : XtraUserControl
    {
        /// <summary>
        /// Taken once from DbManager when the control is constructed.
        /// </summary>
        private readonly EvmeZa _db = DbManager.Database;
        private MaterialCollection _materials = new MaterialCollection();

        public SelectMaterialBox()
        {
            InitializeComponent();

            // The filter is reapplied on every keystroke.
            _filterEdit.TextChanged += delegate {
                updateFilterCriteria(_filterEdit.Text);
            };
            _filterEdit.KeyDown += delegate(object sender, KeyEventArgs e) {
                // Enter picks the focused row; Down moves into the list.
                if (e.KeyCode == Keys.Return && _gridView.IsValidRowHandle(_gridView.FocusedRowHandle))
                {
                    closePopup();
                }
                // Checked separately from Enter, so the two keys act independently.
                if (e.KeyCode == Keys.Down)
                {
                    _grid.Focus();
                }
            };
            _gridView.DoubleClick += delegate {
                closePopup();
            };
            _gridView.KeyDown += delegate(object sender, KeyEventArgs e) {
                if (e.KeyCode == Keys.Return)
                {
                    closePopup();
                }
            };
        }

        /// <summary>
        /// Reloads the materials, so each opening shows the current list. The focused material
        /// stays focused when it is still there.
        /// </summary>
        public void RefreshData()
        {
            Material current = Result;
            // Replaces the list with freshly loaded objects, so the old focused instance is no
            // longer in the grid.
            _materials = _db.LoadMaterials(null, null);
            _grid.DataSource = _materials;
            // Reapplies the current filter text to the newly bound data.
            updateFilterCriteria(_filterEdit.Text);
            // Restoring by Id finds the same material among the new instances.
            Result = current;
        }

        public Material Result
        {
            get { return _gridView.GetFocusedRow() as Material; }
            set
            {
                // A material not in the list leaves the focus where it is; null focuses the
                // first row.
                int index = -1;
                if (value == null)
                {
                    index = 0;
                }
                else
                {
                    // Finds the data-source index by Id, not by reference. GetRowHandle then maps
                    // that index to the grid's handle, which accounts for sorting.
                    for (int i = 0; i < _materials.Count; i++)
                    {
                        if (_materials[i].Id == value.Id)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                int rowHandle = _gridView.GetRowHandle(index);
                // An invalid handle leaves focus unchanged. This happens when the current filter
                // hides the material, or when null is set on an empty list.
                if (index >= 0 && _gridView.IsValidRowHandle(rowHandle))
                {
                    _gridView.FocusedRowHandle = rowHandle;
                }
            }
        }

        public PopupContainerControl OwnerContainer
        {
            get { return Parent as PopupContainerControl; }
        }

        /// <summary>
        /// Null whenever this control is not hosted inside a popup container.
        /// </summary>
        public PopupContainerEdit OwnerEdit
        {
            get { return OwnerContainer == null ? null : OwnerContainer.OwnerEdit; }
        }

        private void closePopup()
        {
            if (OwnerEdit != null)
            {
                OwnerEdit.ClosePopup();
            }
        }

        private void updateFilterCriteria(string text)
        {
            // Null or empty text clears the filter. Otherwise the same text is passed as three
            // parameters, so a row matches when any of the three columns contains it. For example,
            // "M8" matches a row whose Specification contains "M8".
            _gridView.ActiveFilterCriteria = string.IsNullOrEmpty(text)
                ? null
                : CriteriaOperator.Parse("Contains([Name], ?) Or Contains([Brand], ?) Or Contains([Specification], ?)", text, text, text);
        }

        #region designer

        private TextEdit _filterEdit;
        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colBrand;
        private DevExpress.XtraGrid.Columns.GridColumn _colSpecification;
        private DevExpress.XtraGrid.Columns.GridColumn _colPackUnit;
        private DevExpress.XtraGrid.Columns.GridColumn _colCostPrice;

        private void InitializeComponent()
        {
            this._filterEdit = new DevExpress.XtraEditors.TextEdit();
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colSpecification = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colPackUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._filterEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _filterEdit
            // 
            this._filterEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this._filterEdit.Location = new System.Drawing.Point(0, 0);
            this._filterEdit.Name = "_filterEdit";
            this._filterEdit.Size = new System.Drawing.Size(400, 20);
            this._filterEdit.TabIndex = 0;
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 20);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(400, 230);
            this._grid.TabIndex = 1;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colBrand,
            this._colSpecification,
            this._colPackUnit,
            this._colCostPrice});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colName
            // 
            this._colName.Caption = "名称";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            // 
            // _colBrand
            // 
            this._colBrand.Caption = "品牌";
            this._colBrand.FieldName = "Brand";
            this._colBrand.Name = "_colBrand";
            this._colBrand.Visible = true;
            this._colBrand.VisibleIndex = 1;
            // 
            // _colSpecification
            // 
            this._colSpecification.Caption = "规格";
            this._colSpecification.FieldName = "Specification";
            this._colSpecification.Name = "_colSpecification";
            this._colSpecification.Visible = true;
            this._colSpecification.VisibleIndex = 2;
            // 
            // _colPackUnit
            // 
            this._colPackUnit.Caption = "单位";
            this._colPackUnit.FieldName = "PackUnit";
            this._colPackUnit.Name = "_colPackUnit";
            this._colPackUnit.Visible = true;
            this._colPackUnit.VisibleIndex = 3;
            // 
            // _colCostPrice
            // 
            this._colCostPrice.Caption = "成本价";
            this._colCostPrice.FieldName = "CostPrice";
            this._colCostPrice.Name = "_colCostPrice";
            this._colCostPrice.Visible = true;
            this._colCostPrice.VisibleIndex = 4;
            // 
            // SelectMaterialBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._grid);
            this.Controls.Add(this._filterEdit);
            this.Name = "SelectMaterialBox";
            this.Size = new System.Drawing.Size(400, 250);
            ((System.ComponentModel.ISupportInitialize)(this._filterEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
