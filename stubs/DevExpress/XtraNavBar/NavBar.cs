// Plain stand-in for DevExpress (XtraNavBar): an explorer-bar panel of group headers; an expanded group
// shows its ControlContainer or its item links, and a click on a link raises LinkClicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }
    public enum SkinExplorerBarViewScrollStyle { Default, ScrollBar, Buttons, ScrollButtons, SmallButtons, SingleClick }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowGroupImageInHeader { get; set; }
    }

    public class NavBarAppearances
    {
        public AppearanceObject ItemPressed { get; } = new AppearanceObject();
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject ItemHotTracked { get; } = new AppearanceObject();
        public AppearanceObject GroupHeader { get; } = new AppearanceObject();
        public AppearanceObject GroupHeaderActive { get; } = new AppearanceObject();
        public AppearanceObject GroupBackground { get; } = new AppearanceObject();
        public AppearanceObject Background { get; } = new AppearanceObject();
    }

    public class NavElement : Component
    {
        string _caption = "";
        bool _visible = true;
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Changed(); } }
        public string Name { get; set; }
        public string Hint { get; set; }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int SmallImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public bool Visible { get { return _visible; } set { _visible = value; Changed(); } }
        public object Tag { get; set; }
        public NavBarControl NavBar { get; internal set; }
        protected void Changed() { if (NavBar != null) NavBar.OnContentChanged(); }
        public override string ToString() { return _caption; }
    }

    public class NavBarItem : NavElement
    {
        bool _enabled = true;
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Changed(); } }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseLinkClicked(NavBarItemLink link)
        {
            var p = LinkPressed; if (p != null) p(this, new NavBarLinkEventArgs(link));
            var h = LinkClicked; if (h != null) h(this, new NavBarLinkEventArgs(link));
        }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; Visible = true; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item.Caption; } }
        public bool Visible { get; set; }
        public bool Enabled { get { return Item.Enabled; } }
        public NavBarControl NavBar { get { return Group == null ? Item.NavBar : Group.NavBar; } }
        /// <summary>Acts as a click on the link.</summary>
        public void PerformClick() { var nb = NavBar; if (nb != null) nb.ClickLink(this); else Item.RaiseLinkClicked(this); }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { }
        public NavBarGroup OwnerGroup { get; internal set; }
    }

    public class NavBarGroup : NavElement
    {
        bool _expanded;
        NavBarGroupControlContainer _container;
        int _clientHeight = 100;
        public NavBarGroup() { ItemLinks = new NavLinkCollection(this); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        /// <summary>
        /// Setting Expanded from code only triggers a relayout in this stub. GroupExpanded and
        /// GroupCollapsed are raised only by a header click, whereas DevExpress raises them
        /// whenever the group expands or collapses.
        /// </summary>
        public bool Expanded { get { return _expanded; } set { _expanded = value; Changed(); } }
        public NavBarGroupControlContainer ControlContainer
        {
            get { return _container; }
            set { _container = value; if (value != null) value.OwnerGroup = this; Changed(); }
        }
        public int GroupClientHeight { get { return _clientHeight; } set { _clientHeight = value; Changed(); } }
        /// <summary>
        /// In this stub GroupStyle only matters when it is ControlContainer. Every icon style shows
        /// the same plain link labels, unlike DevExpress, which draws large or small icons
        /// according to the style.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavLinkCollection ItemLinks { get; private set; }
        /// <summary>
        /// SelectedLinkIndex and TopVisibleLinkIndex are plain stored values in this stub. Setting
        /// them neither selects a link nor scrolls the group, unlike DevExpress.
        /// </summary>
        public int SelectedLinkIndex { get; set; } = -1;
        public bool NavigationPaneVisible { get; set; } = true;
        public int TopVisibleLinkIndex { get; set; }
        public NavBarItemLink AddItem()
        {
            var item = new NavBarItem();
            if (NavBar != null) NavBar.Items.Add(item);
            return ItemLinks.Add(item);
        }
        internal new void Changed() { base.Changed(); }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl _owner;
        public NavBarGroupCollection(NavBarControl owner) { _owner = owner; }
        public NavBarGroup Add() { var g = new NavBarGroup(); Add(g); return g; }
        public new NavBarGroup Add(NavBarGroup group) { base.Add(group); return group; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, NavBarGroup item) { base.InsertItem(index, item); item.NavBar = _owner; _owner.OnContentChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.OnContentChanged(); }
        protected override void ClearItems() { base.ClearItems(); _owner.OnContentChanged(); }
    }

    public class NavItemCollection : Collection<NavBarItem>
    {
        readonly NavBarControl _owner;
        public NavItemCollection(NavBarControl owner) { _owner = owner; }
        public NavBarItem Add() { var i = new NavBarItem(); Add(i); return i; }
        public new NavBarItem Add(NavBarItem item) { base.Add(item); return item; }
        public void AddRange(NavBarItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        protected override void InsertItem(int index, NavBarItem item) { base.InsertItem(index, item); item.NavBar = _owner; }
        /// <summary>Removing an item also removes its links from the groups.</summary>
        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            foreach (var g in _owner.Groups) g.ItemLinks.Remove(item);
        }
    }

    public class NavLinkCollection : Collection<NavBarItemLink>
    {
        readonly NavBarGroup _group;
        public NavLinkCollection(NavBarGroup group) { _group = group; }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); Add(l); return l; }
        public new NavBarItemLink Add(NavBarItemLink link) { base.Add(link); return link; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); }
        public NavBarItemLink Insert(int index, NavBarItem item) { var l = new NavBarItemLink(item); Insert(index, l); return l; }
        public void Remove(NavBarItem item) { for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i); }
        protected override void InsertItem(int index, NavBarItemLink item)
        {
            base.InsertItem(index, item);
            item.Group = _group;
            if (_group.NavBar != null && item.Item.NavBar == null) item.Item.NavBar = _group.NavBar;
            _group.Changed();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _group.Changed(); }
        protected override void ClearItems() { base.ClearItems(); _group.Changed(); }
    }

    /// <summary>
    /// DevExpress paints its groups and links itself. This stub instead derives from Panel and
    /// builds real Button headers and LinkLabel links as child controls, discarding and rebuilding
    /// them after content changes.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        readonly List<Control> _generated = new List<Control>();
        readonly Dictionary<NavBarItemLink, LinkLabel> _labels = new Dictionary<NavBarItemLink, LinkLabel>();
        bool _dirty = true, _initializing, _laying;
        NavBarItemLink _selected;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavItemCollection(this);
            OptionsNavPane = new NavPaneOptions();
            Appearance = new NavBarAppearances();
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Size = new Size(140, 300);
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; private set; }
        /// <summary>
        /// OptionsNavPane and Appearance are created and exposed but never read here, so changing
        /// them alters nothing that is shown, unlike DevExpress.
        /// </summary>
        public NavPaneOptions OptionsNavPane { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        public NavBarGroup ActiveGroup { get; set; }
        public bool AllowSelectedLink { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public int LinkInterval { get; set; } = 3;
        public int ExplorerBarGroupInterval { get; set; } = 3;
        public bool HideGroupCaptions { get; set; }
        public bool ExplorerBarShowGroupButtons { get; set; } = true;
        /// <summary>
        /// SmallImages, LargeImages, PaintStyleName and View are only stored. This stub never takes
        /// images from the lists or switches views, unlike DevExpress, which uses them when
        /// painting.
        /// </summary>
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public object PaintStyleName { get; set; }
        public object View { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event EventHandler SelectedLinkChanged;

        public NavBarItemLink SelectedLink
        {
            get { return _selected; }
            set { if (_selected == value) return; _selected = value; UpdateLabelStyles(); var h = SelectedLinkChanged; if (h != null) h(this, EventArgs.Empty); }
        }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; OnContentChanged(); }
        public void BeginUpdate() { _initializing = true; }
        public void EndUpdate() { EndInit(); }

        internal void OnContentChanged()
        {
            _dirty = true;
            if (!_initializing && !_laying && IsHandleCreated) BeginInvoke(new MethodInvoker(() => PerformLayout()));
        }

        internal void ClickLink(NavBarItemLink link)
        {
            if (!link.Item.Enabled) return;
            if (AllowSelectedLink) SelectedLink = link;
            if (link.Group != null) link.Group.SelectedLinkIndex = link.Group.ItemLinks.IndexOf(link);
            var p = LinkPressed; if (p != null) p(this, new NavBarLinkEventArgs(link));
            link.Item.RaiseLinkClicked(link);
            var h = LinkClicked; if (h != null) h(this, new NavBarLinkEventArgs(link));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); _dirty = true; PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (_initializing || _laying) { base.OnLayout(levent); return; }
            _laying = true;
            try
            {
                if (_dirty) Regenerate();
                PlaceAll();
            }
            finally { _laying = false; }
            base.OnLayout(levent);
        }

        void Regenerate()
        {
            _dirty = false;
            SuspendLayout();
            foreach (var c in _generated) { Controls.Remove(c); c.Dispose(); }
            _generated.Clear();
            _labels.Clear();
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                if (!HideGroupCaptions)
                {
                    var header = new Button { Text = g.Caption, Tag = g, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 24, Image = g.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, TabStop = false };
                    var group = g;
                    header.Click += (s, e) => ToggleGroup(group);
                    Controls.Add(header);
                    _generated.Add(header);
                }
                if (g.GroupStyle == NavBarGroupStyle.ControlContainer && g.ControlContainer != null)
                {
                    if (g.ControlContainer.Parent != this) Controls.Add(g.ControlContainer);
                    continue;
                }
                foreach (var link in g.ItemLinks)
                {
                    if (!link.Visible || !link.Item.Visible) continue;
                    var lbl = new LinkLabel { Text = link.Item.Caption, AutoSize = false, Height = 20, Tag = link, Enabled = link.Item.Enabled, LinkBehavior = LinkBehavior.HoverUnderline, Padding = new Padding(16, 0, 0, 0), Image = link.Item.SmallImage, ImageAlign = ContentAlignment.MiddleLeft };
                    var l = link;
                    lbl.LinkClicked += (s, e) => ClickLink(l);
                    Controls.Add(lbl);
                    _generated.Add(lbl);
                    _labels[link] = lbl;
                }
            }
            UpdateLabelStyles();
            ResumeLayout(false);
        }

        void ToggleGroup(NavBarGroup g)
        {
            g.Expanded = !g.Expanded;
            ActiveGroup = g;
            var h = g.Expanded ? GroupExpanded : GroupCollapsed;
            if (h != null) h(this, new NavBarGroupEventArgs(g));
            PerformLayout();
        }

        void UpdateLabelStyles()
        {
            foreach (var p in _labels)
            {
                bool sel = p.Key == _selected;
                p.Value.Font = sel ? new Font(Font, FontStyle.Bold | FontStyle.Underline) : Font;
            }
        }

        void PlaceAll()
        {
            int y = AutoScrollPosition.Y, w = ClientSize.Width;
            int gi = 0;
            var headers = new Dictionary<NavBarGroup, Control>();
            foreach (var c in _generated) if (c is Button) headers[(NavBarGroup)c.Tag] = c;
            foreach (var g in Groups)
            {
                bool vis = g.Visible;
                Control header;
                if (headers.TryGetValue(g, out header)) { header.SetBounds(0, y, w, 24); y += 24; }
                bool open = vis && (g.Expanded || HideGroupCaptions);
                var cc = g.GroupStyle == NavBarGroupStyle.ControlContainer ? g.ControlContainer : null;
                if (cc != null)
                {
                    cc.Visible = open;
                    if (open) { cc.SetBounds(0, y, w, g.GroupClientHeight); y += g.GroupClientHeight; }
                }
                else
                {
                    foreach (var link in g.ItemLinks)
                    {
                        LinkLabel lbl;
                        if (!_labels.TryGetValue(link, out lbl)) continue;
                        lbl.Text = link.Item.Caption;
                        lbl.Enabled = link.Item.Enabled;
                        lbl.Visible = open;
                        if (open) { lbl.SetBounds(0, y, w, 20); y += 20 + LinkInterval; }
                    }
                }
                if (vis) y += ExplorerBarGroupInterval;
                gi++;
            }
        }
    }
}
