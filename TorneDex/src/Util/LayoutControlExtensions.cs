/*
 * Runs an action on each editor hosted by a layout control's items. It skips items that are not
 * LayoutControlItem and items whose control is not a BaseEdit.
 */
using System;

namespace TorneDex.Util
{
    public static class LayoutControlExtensions
    {
        public static void forEachEditor(this DevExpress.XtraLayout.LayoutControl self, Action<DevExpress.XtraEditors.BaseEdit> action)
        {
            // Both arguments are required, and the thrown exception carries no parameter name.
            if (self == null || action == null)
            {
                throw new ArgumentNullException();
            }

            foreach (DevExpress.XtraLayout.BaseLayoutItem item in self.Items)
            {
                DevExpress.XtraLayout.LayoutControlItem lci = item as DevExpress.XtraLayout.LayoutControlItem;
                if (lci != null)
                {
                    DevExpress.XtraEditors.BaseEdit edit = lci.Control as DevExpress.XtraEditors.BaseEdit;
                    if (edit != null)
                    {
                        action(edit);
                    }
                }
            }
        }
    }
}
