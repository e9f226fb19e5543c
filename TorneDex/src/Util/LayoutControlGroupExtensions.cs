/*
 * Gives layout groups the same editor visitor that layout controls have, walking the group's
 * Items. It adds show and hide helpers that switch the group's visibility between Always and
 * Never.
 */
using System;

namespace TorneDex.Util
{
    public static class LayoutControlGroupExtensions
    {
        public static void forEachEditor(this DevExpress.XtraLayout.LayoutControlGroup self, Action<DevExpress.XtraEditors.BaseEdit> action)
        {
            // Both arguments are required, and the exception names neither of them.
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

        /// <summary>
        /// The default of true makes the group visible; hide relies on passing false, which sets
        /// Never.
        /// </summary>
        public static void show(this DevExpress.XtraLayout.LayoutControlGroup self, bool visible = true)
        {
            self.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public static void hide(this DevExpress.XtraLayout.LayoutControlGroup self)
        {
            self.show(false);
        }
    }
}
