// Plain stand-in for DevExpress (XtraBars.Ribbon): the ribbon is a TabControl with one tab per visible
// page and one ToolStrip per tab holding the page's groups (separated), built from the item links.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonQuickAccessToolbar
    {
        public RibbonQuickAccessToolbar() { ItemLinks = new BarItemLinkCollection(); }
        public bool ShowCustomizeItem { get; set; } = true;
        /// <summary>
        /// The ribbon in this stub never reads these links, so no quick access toolbar appears,
        /// unlike DevExpress, which draws them there.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public class RibbonPageGroupItemLinkCollection : BarItemLinkCollection { }

    public class RibbonPageGroup : Component
    {
        bool _visible = true;
        string _text = "";
        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(); ItemLinks.CollectionChanged += (s, e) => Changed(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; private set; }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; Changed(); } }
        public bool ShowCaptionButton { get; set; } = true;
        public string KeyTip { get; set; }
        public bool Visible { get { return _visible; } set { if (_visible == value) return; _visible = value; Changed(); } }
        public bool AllowMinimize { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public Image Glyph { get; set; }
        public object Tag { get; set; }
        public RibbonPage Page { get; internal set; }
        /// <summary>
        /// CaptionButtonClick is never raised in this stub, unlike DevExpress, which raises it when
        /// the group's caption button is clicked.
        /// </summary>
        public event EventHandler CaptionButtonClick;
        void Changed() { if (Page != null) Page.OnChanged(); }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage _page;
        public RibbonPageGroupCollection(RibbonPage page) { _page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public RibbonPageGroup GetGroupByName(string name) { foreach (var g in this) if (g.Name == name) return g; return null; }
        protected override void InsertItem(int index, RibbonPageGroup item) { base.InsertItem(index, item); item.Page = _page; _page.OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _page.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); _page.OnChanged(); }
    }

    public class RibbonPage : Component
    {
        bool _visible = true;
        string _text = "";
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public RibbonPageGroupCollection Groups { get; private set; }
        public string Name { get; set; }
        public string Text { get { return _text; } set { _text = value ?? ""; if (Ribbon != null) Ribbon.OnPageTextChanged(this); } }
        public string KeyTip { get; set; }
        public bool Visible { get { return _visible; } set { if (_visible == value) return; _visible = value; if (Ribbon != null) Ribbon.OnPagesChanged(); } }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public RibbonControl Ribbon { get; internal set; }
        internal void OnChanged() { if (Ribbon != null) Ribbon.OnPageContentChanged(this); }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        readonly RibbonControl _ribbon;
        public RibbonPageCollection(RibbonControl ribbon) { _ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] { get { foreach (var p in this) if (p.Text == text) return p; return null; } }
        public RibbonPage GetPageByName(string name) { foreach (var p in this) if (p.Name == name) return p; return null; }
        protected override void InsertItem(int index, RibbonPage item) { base.InsertItem(index, item); item.Ribbon = _ribbon; _ribbon.OnPagesChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _ribbon.OnPagesChanged(); }
        protected override void ClearItems() { base.ClearItems(); _ribbon.OnPagesChanged(); }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl _tabs;
        readonly Dictionary<RibbonPage, TabPage> _tabOf = new Dictionary<RibbonPage, TabPage>();
        bool _initializing, _rebuilding;

        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Items = new BarItems(null);
            Toolbar = new RibbonQuickAccessToolbar();
            ExpandCollapseItem = new BarButtonItem { Name = "" };
            RepositoryItems = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
            _tabs = new TabControl { Dock = DockStyle.Fill };
            _tabs.SelectedIndexChanged += (s, e) => { if (!_rebuilding) { var h = SelectedPageChanged; if (h != null) h(this, EventArgs.Empty); } };
            Controls.Add(_tabs);
            Dock = DockStyle.Top;
            ShortcutHook.Attach(this, () => Items);
        }

        public RibbonPageCollection Pages { get; private set; }
        public BarItems Items { get; private set; }
        public BarItem ExpandCollapseItem { get; private set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; private set; }
        public int MaxItemId { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowPageHeadersMode { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public int ItemAnimationLength { get; set; }
        public int ApplicationButtonAnimationLength { get; set; }
        public int GalleryAnimationLength { get; set; }
        public int GroupAnimationLength { get; set; }
        public int PageAnimationLength { get; set; }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public string ApplicationButtonText { get; set; }
        public Image ApplicationIcon { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        /// <summary>
        /// Minimized is only stored and the tabs stay fully shown, unlike DevExpress, where setting
        /// it collapses the ribbon to its page headers.
        /// </summary>
        public bool Minimized { get; set; }
        public bool AllowMinimizeRibbon { get; set; } = true;
        public bool AutoSizeItems { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick;

        public RibbonPage SelectedPage
        {
            get
            {
                var tab = _tabs.SelectedTab;
                foreach (var p in _tabOf) if (p.Value == tab) return p.Key;
                return null;
            }
            set
            {
                TabPage tab;
                if (value != null && _tabOf.TryGetValue(value, out tab)) _tabs.SelectedTab = tab;
            }
        }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; Rebuild(); }
        public void ForceInitialize() { Rebuild(); }

        internal void OnPagesChanged() { if (!_initializing) Rebuild(); }
        internal void OnPageTextChanged(RibbonPage page) { TabPage t; if (_tabOf.TryGetValue(page, out t)) t.Text = page.Text; }
        internal void OnPageContentChanged(RibbonPage page)
        {
            if (_initializing) return;
            TabPage t;
            if (_tabOf.TryGetValue(page, out t)) FillTab(page, t); else if (page.Visible) Rebuild();
        }

        void Rebuild()
        {
            if (_initializing) return;
            var selected = SelectedPage;
            _rebuilding = true;
            try
            {
                _tabs.SuspendLayout();
                foreach (var t in _tabOf.Values) { DisposeStrip(t); t.Dispose(); }
                _tabOf.Clear();
                _tabs.TabPages.Clear();
                foreach (var page in Pages)
                {
                    if (!page.Visible) continue;
                    var tab = new TabPage(page.Text) { Padding = Padding.Empty };
                    _tabOf[page] = tab;
                    _tabs.TabPages.Add(tab);
                    FillTab(page, tab);
                }
                _tabs.ResumeLayout();
            }
            finally { _rebuilding = false; }
            if (selected != null && _tabOf.ContainsKey(selected)) SelectedPage = selected;
            var h = SelectedPageChanged; if (h != null && selected != SelectedPage) h(this, EventArgs.Empty);
        }

        static void DisposeStrip(TabPage tab)
        {
            foreach (Control c in new System.Collections.ArrayList(tab.Controls))
            {
                var strip = c as ToolStrip;
                if (strip != null) foreach (ToolStripItem i in new System.Collections.ArrayList(strip.Items)) i.Dispose();
                c.Dispose();
            }
        }

        void FillTab(RibbonPage page, TabPage tab)
        {
            DisposeStrip(tab);
            var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32), RenderMode = ToolStripRenderMode.System };
            var menu = ApplicationButtonDropDownControl as PopupMenu;
            if (menu != null && ShowApplicationButton != DefaultBoolean.False)
            {
                var app = new ToolStripButton(string.IsNullOrEmpty(ApplicationButtonText) ? "≡" : ApplicationButtonText);
                app.Click += (s, e) => menu.ShowPopup(strip.PointToScreen(new Point(app.Bounds.Left, app.Bounds.Bottom)));
                strip.Items.Add(app);
                strip.Items.Add(new ToolStripSeparator());
            }
            bool first = true;
            foreach (var group in page.Groups)
            {
                if (!group.Visible) continue;
                if (!first) strip.Items.Add(new ToolStripSeparator());
                first = false;
                BarLinks.AddItems(strip.Items, group.ItemLinks, false, true);
            }
            tab.Controls.Add(strip);
            foreach (var link in EnumerateLinks(page)) HookItem(link.Item);
            _stripHeight = Math.Max(_stripHeight, strip.PreferredSize.Height);
            Height = FitHeight();
        }

        int _stripHeight = 40;
        int FitHeight() { return Math.Max(_tabs.ItemSize.Height, 20) + _stripHeight + 22; }
        /// <summary>The ribbon keeps the height its pages need, whatever height the designer gives.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, FitHeight(), specified);
        }

        static IEnumerable<BarItemLink> EnumerateLinks(RibbonPage page)
        {
            foreach (var g in page.Groups) foreach (var l in g.ItemLinks) yield return l;
        }

        readonly HashSet<BarItem> _hooked = new HashSet<BarItem>();
        void HookItem(BarItem item)
        {
            if (item == null || !_hooked.Add(item)) return;
            item.ItemClick += (s, e) => { var h = ItemClick; if (h != null) h(this, e); };
        }
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        RibbonControl _ribbon;
        public RibbonControl Ribbon
        {
            get { return _ribbon; }
            set
            {
                _ribbon = value;
                if (value != null) { value.Dock = DockStyle.Top; if (value.Parent == null) Controls.Add(value); }
            }
        }
        public RibbonStatusBar StatusBar { get; set; }
        public bool AllowFormGlass { get; set; }
    }

    /// <summary>A status bar showing its item links in a StatusStrip.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.CollectionChanged += (s, e) => Rebuild();
        }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public RibbonControl Ribbon { get; set; }
        void Rebuild()
        {
            foreach (ToolStripItem i in new System.Collections.ArrayList(Items)) i.Dispose();
            Items.Clear();
            BarLinks.AddItems(Items, ItemLinks, false, false);
        }
    }

    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public bool ShowRightPane { get; set; }
        public int RightPaneWidth { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public object BottomPaneControlContainer { get; set; }
    }
}
