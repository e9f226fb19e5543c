/*
 * Finds a grid control's scroll bar of a given orientation among its child controls. It uses the
 * vertical bar to tell whether the view has scrolled to its last page.
 */
using System.Linq;
using DevExpress.XtraGrid;

namespace TorneDex.Util
{
    public static class GridControlExtensions
    {
        public static DevExpress.XtraEditors.ScrollBarBase getScrollBar(this DevExpress.XtraGrid.GridControl self, DevExpress.XtraEditors.ScrollBarType barType)
        {
            return (from DevExpress.XtraEditors.ScrollBarBase it in (from System.Windows.Forms.Control ctrl in self.Controls select ctrl as DevExpress.XtraEditors.ScrollBarBase)
                    where it != null && it.ScrollBarType == barType
                    select it).FirstOrDefault();
        }

        public static bool isAtVerticalEnd(this DevExpress.XtraGrid.GridControl self)
        {
            var vScrollBar = self.getScrollBar(DevExpress.XtraEditors.ScrollBarType.Vertical);
            // The view counts as at the end once Value reaches Maximum minus LargeChange: with
            // Maximum 100 and LargeChange 20, a Value of 80 or more is the end. With no vertical
            // bar the result is false.
            return vScrollBar != null && !(vScrollBar.Value < vScrollBar.Maximum - vScrollBar.LargeChange);
        }
    }
}
