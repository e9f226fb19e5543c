/*
 * Switches a single layout item's visibility between Always and Never. Hide is show called with
 * false, so both paths set the same property.
 */
namespace TorneDex.Util
{
    public static class LayoutControlItemExtensions
    {
        public static void show(this DevExpress.XtraLayout.LayoutControlItem self, bool visible = true)
        {
            self.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public static void hide(this DevExpress.XtraLayout.LayoutControlItem self)
        {
            self.show(false);
        }
    }
}
