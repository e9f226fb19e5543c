/*
 * Reports whether a grid hit test landed on a row, a row's detail area or the empty row region.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace TorneDex.Util
{
    public static class GridHitInfoExtensions
    {
        public static bool isInRowOrEmptyRow(this GridHitInfo self)
        {
            GridHitTest ht = self.HitTest;
            
            return (ht == GridHitTest.RowDetail || ht == GridHitTest.Row || ht == GridHitTest.EmptyRow);
        }
    }
}
