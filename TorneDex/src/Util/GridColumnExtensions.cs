/*
 * Toggles whether a grid column can be edited, setting AllowEdit and the opposite ReadOnly flag
 * together.
 */
using DevExpress.XtraGrid.Columns;


namespace TorneDex.Util
{
    public static class GridColumnExtensions
    {
        public static void setEditable(this GridColumn self, bool editable)
        {
            self.OptionsColumn.AllowEdit = editable;
            self.OptionsColumn.ReadOnly = !editable;
        }
    }
}
