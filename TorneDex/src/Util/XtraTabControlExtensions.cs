using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;

namespace TorneDex.Util
{
    /// <summary>
    /// 主窗口标签页：每类 frame 只开一页，关闭时释放 frame
    /// </summary>
    public static class XtraTabControlExtensions
    {
        /// <summary>
        /// 打开 frameType 类 frame 所在的标签页。已打开时将该页前置；否则新建 frame（无参构造），
        /// 放入新标签页（标题为按钮的 Caption）并前置。
        /// </summary>
        public static void requireTabPage(this XtraTabControl self, BarItem sender, Type frameType)
        {
            var existing = findPage(self, frameType);
            if (existing != null)
            {
                self.SelectedTabPage = existing;
                return;
            }

            Control frame;
            try
            {
                frame = (Control)Activator.CreateInstance(frameType);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                // The frame's own error is passed on, not the reflection wrapper.
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
            frame.Dock = DockStyle.Fill;

            var page = new XtraTabPage
            {
                Text = sender != null ? sender.Caption : frameType.Name
            };
            // The page joins the tab control before the frame joins the page, so the frame's Load
            // already finds its page (Parent) and the tab control (Parent.Parent).
            self.TabPages.Add(page);
            page.Controls.Add(frame);
            self.SelectedTabPage = page;
        }

        /// <summary>
        /// 关闭标签页并释放其中的 frame；关闭的是当前页时，其后一页（无则前一页）成为当前页
        /// </summary>
        public static void closeTabPage(this XtraTabControl self, XtraTabPage page)
        {
            if (page == null)
            {
                return;
            }
            var pages = allPages(self);
            int index = pages.IndexOf(page);
            if (index < 0)
            {
                return;
            }
            bool wasSelected = self.SelectedTabPage == page;
            self.TabPages.Remove(page);
            page.Dispose();

            if (wasSelected && self.TabPages.Count > 0)
            {
                var rest = allPages(self);
                self.SelectedTabPage = rest[Math.Min(index, rest.Count - 1)];
            }
        }

        /// <summary>
        /// 关闭当前标签页
        /// </summary>
        public static void closeCurrentTabPage(this XtraTabControl self)
        {
            self.closeTabPage(self.SelectedTabPage);
        }

        /// <summary>
        /// 关闭当前页以外的所有标签页
        /// </summary>
        public static void closeOtherTabPages(this XtraTabControl self)
        {
            var current = self.SelectedTabPage;
            foreach (var page in allPages(self).Where(p => p != current))
            {
                self.closeTabPage(page);
            }
        }

        /// <summary>
        /// 关闭所有标签页
        /// </summary>
        public static void closeAllTabPages(this XtraTabControl self)
        {
            foreach (var page in allPages(self))
            {
                self.closeTabPage(page);
            }
        }

        /// <summary>
        /// 标签页是其标签控件的当前页时为 true；页为 null 或不在标签控件中时为 false
        /// </summary>
        public static bool isForeground(this XtraTabPage self)
        {
            if (self == null || self.IsDisposed)
            {
                return false;
            }
            var tabControl = self.Parent as XtraTabControl;
            return tabControl != null && tabControl.SelectedTabPage == self;
        }

        private static XtraTabPage findPage(XtraTabControl self, Type frameType)
        {
            return allPages(self).FirstOrDefault(page => page.Controls.Count > 0 && page.Controls[0].GetType() == frameType);
        }

        /// <summary>
        /// A copy of the pages, so pages can be removed while it is walked.
        /// </summary>
        private static List<XtraTabPage> allPages(XtraTabControl self)
        {
            var pages = new List<XtraTabPage>();
            foreach (XtraTabPage page in self.TabPages)
            {
                pages.Add(page);
            }
            return pages;
        }
    }
}
