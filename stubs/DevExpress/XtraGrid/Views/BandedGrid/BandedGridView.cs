// Plain stand-in for DevExpress (XtraGrid banded views): bands are kept; the rows show as in GridView.
using System.Collections.ObjectModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView() { Bands = new GridBandCollection(this); }
        public BandedGridView(GridControl grid) : this() { GridControl = grid; }
        public GridBandCollection Bands { get; private set; }
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl grid) : base(grid) { }
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        /// <summary>
        /// Stored only. In DevExpress's AdvBandedGridView, RowIndex and ColVIndex place a column on
        /// a row of its band, but here they change nothing shown.
        /// </summary>
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public class BandedGridColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand _band;
        public BandedGridColumnCollection(GridBand band) { _band = band; }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, BandedGridColumn item) { base.InsertItem(index, item); item.OwnerBand = _band; }
    }

    public class GridBand
    {
        public GridBand()
        {
            Columns = new BandedGridColumnCollection(this);
            AppearanceHeader = new AppearanceObject();
            // Child bands get a collection with no view, so their View stays null. In DevExpress,
            // nested bands belong to the same view as their parent.
            Children = new GridBandCollection(null);
        }
        public BandedGridColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public object Tag { get; set; }
        public BandedGridView View { get; internal set; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        readonly BandedGridView _view;
        public GridBandCollection(BandedGridView view) { _view = view; }
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
        protected override void InsertItem(int index, GridBand item) { base.InsertItem(index, item); item.View = _view; }
    }
}
