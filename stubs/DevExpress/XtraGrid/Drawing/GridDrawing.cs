// Plain stand-in for DevExpress (XtraGrid.Drawing info args): only what the project calls.
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Drawing
{
    public class GridColumnInfoArgs : StyleObjectInfoArgs
    {
        public GridColumnInfoArgs() { InnerElements = new ObjectInfoArgsCollection(); }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public ObjectInfoArgsCollection InnerElements { get; private set; }
        public string Caption { get; set; }
    }

    public class IndicatorObjectInfoArgs : StyleObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
}
