// Plain stand-in for DevExpress (DevExpress.XtraTab): XtraTabControl on TabControl, XtraTabPage on TabPage.
// Only what the project calls, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageAndTabControlHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPageHeadersAndOnMouseHover }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>A TabControl that raises SelectedPageChanged and, when close buttons are shown, draws "×" in the headers and raises CloseButtonClick.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        const int CloseBoxSize = 14;
        XtraTabPage _lastPage;
        ClosePageButtonShowMode _closeMode;

        public XtraTabControl() { }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null) SelectedTab = value; }
        }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get { return _closeMode; }
            set
            {
                _closeMode = value;
                bool show = value != ClosePageButtonShowMode.Default;
                DrawMode = show ? TabDrawMode.OwnerDrawFixed : TabDrawMode.Normal;
                Padding = show ? new Point(CloseBoxSize + 6, 3) : new Point(6, 3);
                Invalidate();
            }
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean ShowTabHeader { get; set; }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == _lastPage) return;
            var prev = _lastPage;
            _lastPage = page;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (_lastPage == null && SelectedTabPage != null) OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control == _lastPage) { _lastPage = null; BeginInvokeIfReady(() => OnSelectedIndexChanged(EventArgs.Empty)); }
        }

        void BeginInvokeIfReady(Action a) { if (IsHandleCreated && !IsDisposed) BeginInvoke(a); else a(); }

        Rectangle CloseBox(int index)
        {
            var r = GetTabRect(index);
            return new Rectangle(r.Right - CloseBoxSize - 3, r.Top + (r.Height - CloseBoxSize) / 2, CloseBoxSize, CloseBoxSize);
        }

        bool ShowsCloseBox(int index)
        {
            if (_closeMode == ClosePageButtonShowMode.Default) return false;
            return _closeMode == ClosePageButtonShowMode.InAllTabPageHeaders || _closeMode == ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader
                || _closeMode == ClosePageButtonShowMode.InAllTabPageHeadersAndOnMouseHover || index == SelectedIndex;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count) return;
            var r = GetTabRect(e.Index);
            var text = TabPages[e.Index].Text;
            var textRect = new Rectangle(r.X + 4, r.Y, r.Width - (ShowsCloseBox(e.Index) ? CloseBoxSize + 8 : 8), r.Height);
            TextRenderer.DrawText(e.Graphics, text, Font, textRect, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            if (ShowsCloseBox(e.Index))
                TextRenderer.DrawText(e.Graphics, "×", Font, CloseBox(e.Index), SystemColors.ControlDarkDark, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left) return;
            for (int i = 0; i < TabPages.Count; i++)
                if (ShowsCloseBox(i) && CloseBox(i).Contains(e.Location))
                {
                    if (CloseButtonClick != null) CloseButtonClick(this, new ClosePageButtonEventArgs(TabPages[i] as XtraTabPage));
                    return;
                }
        }

        /// <summary>What lies at <paramref name="point"/> (client coordinates): a page header, the page client area, or nothing.</summary>
        public XtraTabHitInfo CalcHitInfo(Point point)
        {
            for (int i = 0; i < TabPages.Count; i++)
                if (GetTabRect(i).Contains(point)) return new XtraTabHitInfo(XtraTabHitTest.PageHeader, TabPages[i] as XtraTabPage, point);
            if (DisplayRectangle.Contains(point)) return new XtraTabHitInfo(XtraTabHitTest.PageClient, SelectedTabPage, point);
            return new XtraTabHitInfo(XtraTabHitTest.None, null, point);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        bool _pageVisible = true;
        int _hiddenIndex = -1;
        XtraTabControl _hiddenFrom;

        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }

        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ShowCloseButton { get; set; } = true;
        public XtraTabControl TabControl { get { return Parent as XtraTabControl ?? _hiddenFrom; } }

        /// <summary>Hides or shows the page's header (the page leaves or rejoins its tab control at its place).</summary>
        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                if (_pageVisible == value) return;
                _pageVisible = value;
                if (!value)
                {
                    var tc = Parent as XtraTabControl;
                    if (tc == null) return;
                    _hiddenFrom = tc;
                    _hiddenIndex = tc.TabPages.IndexOf(this);
                    tc.TabPages.Remove(this);
                }
                else if (_hiddenFrom != null)
                {
                    var tc = _hiddenFrom;
                    _hiddenFrom = null;
                    tc.TabPages.Insert(Math.Min(Math.Max(0, _hiddenIndex), tc.TabPages.Count), this);
                }
            }
        }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest { None, PageHeader, PageClient, PageHeaderButtons }

    public class XtraTabHitInfo
    {
        public XtraTabHitInfo(XtraTabHitTest hitTest, XtraTabPage page, Point hitPoint) { HitTest = hitTest; Page = page; HitPoint = hitPoint; }
        public XtraTabHitTest HitTest { get; private set; }
        public XtraTabPage Page { get; private set; }
        public Point HitPoint { get; private set; }
    }

    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page) { Page = page; PrevPage = page; }
        public object Page { get; private set; }
        public object PrevPage { get; private set; }
    }
}
