/*
 * Extension methods that switch ribbon bar items on or off and then derive group and page
 * visibility from them, bottom-up. Set item visibility with show or hide first, then call
 * showIfAnyItemLinkVisible on each group, then showIfAnyGroupVisible on each page, because each
 * level reads the visibility the level below already has.
 */
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace TorneDex.Util
{
    public static class BarItemExtensions
    {
        /// <summary>
        /// Overwrites the item's Visibility with Always or Never; any other prior mode is lost.
        /// </summary>
        public static void show(this BarItem self, bool visible = true)
        {
            self.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        public static void hide(this BarItem self)
        {
            self.show(false);
        }

        /// <summary>
        /// 运行时可见（Always 或 OnlyInRuntime）
        /// </summary>
        internal static bool isVisibleAtRuntime(this BarItem self)
        {
            return self.Visibility == BarItemVisibility.Always || self.Visibility == BarItemVisibility.OnlyInRuntime;
        }
    }

    public static class RibbonPageGroupExtensions
    {
        /// <summary>
        /// 组内至少有一个可见的按钮链接时显示该组，否则隐藏。按钮的可见性须先设好。
        /// </summary>
        public static void showIfAnyItemLinkVisible(this RibbonPageGroup self)
        {
            // A link counts only when the link is visible and its item is Always or OnlyInRuntime.
            // A link with no item is skipped, and a group with no links ends up hidden.
            self.Visible = self.ItemLinks.Cast<BarItemLink>()
                .Any(link => link.Visible && link.Item != null && link.Item.isVisibleAtRuntime());
        }
    }

    public static class RibbonPageExtensions
    {
        /// <summary>
        /// 页内至少有一个可见的组时显示该页，否则隐藏。组的可见性须先设好。
        /// </summary>
        public static void showIfAnyGroupVisible(this RibbonPage self)
        {
            self.Visible = self.Groups.Cast<RibbonPageGroup>().Any(group => group.Visible);
        }

        public static void hide(this RibbonPage self)
        {
            self.Visible = false;
        }
    }
}
