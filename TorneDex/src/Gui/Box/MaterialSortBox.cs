/*
 * Provides a popup picker for material categories, shown in a grid with each category's parent
 * name. RefreshData loads all categories from the database, orders them by Sequence and wraps each
 * in a row that carries its parent's name; Result reads the focused row. Double-clicking a row or
 * pressing Enter closes the hosting popup, which happens only when the control sits inside a
 * PopupContainerControl.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDor.Core;
using TorneDex.Database;
using EvmeZa;

namespace TorneDex.Gui.Box
{
    /// <summary>
    /// 物料类别选择框：列出全部物料类别及其上级类别。
    /// </summary>
    public class MaterialSortBox : XtraUserControl
    {
        private readonly EvmeZa _db = DbManager.Database;
        private readonly System.ComponentModel.BindingList<LocalSort> _sorts = new System.ComponentModel.BindingList<LocalSort>();

        public MaterialSortBox()
        {
            InitializeComponent();
            _grid.DataSource = _sorts;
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
        /// Reloads the categories, in their configured order; the focused category stays
        /// focused when it is still there.
        /// </summary>
        public void RefreshData()
        {
            // Taken before the list is cleared, so its Id can be looked up among the reloaded
            // rows.
            MaterialSort current = Result();
            MaterialSortCollection sorts = _db.LoadMaterialSorts();

            _sorts.Clear();
            foreach (MaterialSort sort in sorts.OrderBy(it => it.Sequence))
            {
                // The parent is looked up in the same loaded collection; a category whose ParentId
                // matches none of them shows an empty parent name. Each lookup scans the whole
                // collection.
                MaterialSort parent = sorts.FirstOrDefault(it => it.Id == sort.ParentId);
                _sorts.Add(new LocalSort(sort, parent == null ? string.Empty : parent.Name));
            }

            if (current != null)
            {
                for (int i = 0; i < _sorts.Count; i++)
                {
                    // Matched by Id, not by reference, because every row is a new LocalSort object
                    // after a reload.
                    if (_sorts[i].Id == current.Id)
                    {
                        // The list index is turned into a grid row handle, since the view's
                        // sorting or filtering can make the two differ.
                        _gridView.FocusedRowHandle = _gridView.GetRowHandle(i);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 选中的类别；null when no row is focused.
        /// </summary>
        public MaterialSort Result()
        {
            return _gridView.GetFocusedRow() as MaterialSort;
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

        /// <summary>
        /// A category row that also carries its parent's name for the grid.
        /// </summary>
        private class LocalSort : MaterialSort
        {
            /// <summary>
            /// Copies the category through the base constructor, sets Sequence from it and adds the
            /// parent name that the grid's ParentName column binds to.
            /// </summary>
            public LocalSort(MaterialSort sort, string parentName)
                : base(sort)
            {
                Sequence = sort.Sequence;
                ParentName = parentName;
            }

            public string ParentName { get; private set; }
        }

        #region designer

        private DevExpress.XtraGrid.GridControl _grid;
        private DevExpress.XtraGrid.Views.Grid.GridView _gridView;
        private DevExpress.XtraGrid.Columns.GridColumn _colName;
        private DevExpress.XtraGrid.Columns.GridColumn _colParentName;

        private void InitializeComponent()
        {
            this._grid = new DevExpress.XtraGrid.GridControl();
            this._gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this._colParentName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this._grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // _grid
            // 
            this._grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this._grid.Location = new System.Drawing.Point(0, 0);
            this._grid.MainView = this._gridView;
            this._grid.Name = "_grid";
            this._grid.Size = new System.Drawing.Size(316, 163);
            this._grid.TabIndex = 0;
            this._grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this._gridView});
            // 
            // _gridView
            // 
            this._gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this._colName,
            this._colParentName});
            this._gridView.GridControl = this._grid;
            this._gridView.Name = "_gridView";
            this._gridView.OptionsBehavior.Editable = false;
            this._gridView.OptionsView.ShowGroupPanel = false;
            // 
            // _colName
            // 
            this._colName.Caption = "类别";
            this._colName.FieldName = "Name";
            this._colName.Name = "_colName";
            this._colName.Visible = true;
            this._colName.VisibleIndex = 0;
            // 
            // _colParentName
            // 
            this._colParentName.Caption = "上级类别";
            this._colParentName.FieldName = "ParentName";
            this._colParentName.Name = "_colParentName";
            this._colParentName.Visible = true;
            this._colParentName.VisibleIndex = 1;
            // 
            // MaterialSortBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._grid);
            this.Name = "MaterialSortBox";
            this.Size = new System.Drawing.Size(316, 163);
            ((System.ComponentModel.ISupportInitialize)(this._grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._gridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
