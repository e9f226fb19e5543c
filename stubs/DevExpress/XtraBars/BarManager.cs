// Plain stand-in for DevExpress (XtraBars BarManager, bars, dock controls, popup menus): each Bar is a
// ToolStrip built from its LinksPersistInfo in EndInit and placed in the dock control of its DockStyle.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool AllowDelete { get; set; }
        public bool AllowRename { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory() { Guid = Guid.NewGuid(); }
        public BarManagerCategory(string name) : this() { Name = name; }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public string Name { get; set; }
        public string Caption { get { return Name; } }
        public Guid Guid { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class BarManagerCategoryCollection : Collection<BarManagerCategory>
    {
        public void AddRange(BarManagerCategory[] categories) { foreach (var c in categories) Add(c); }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager _manager;
        public BarItems(BarManager manager) { _manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) if (i != null && !Contains(i)) Add(i); }
        public BarItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); if (_manager != null && item.Manager == null) item.Manager = _manager; }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager _manager;
        public Bars(BarManager manager) { _manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] { get { foreach (var b in this) if (b.BarName == name) return b; return null; } }
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = _manager; if (_manager != null) _manager.OnBarsChanged(); }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        readonly BarManager _manager;
        public BarDockControls(BarManager manager) { _manager = manager; }
        public void AddRange(BarDockControl[] controls) { foreach (var c in controls) Add(c); }
        protected override void InsertItem(int index, BarDockControl item) { base.InsertItem(index, item); item.Manager = _manager; }
    }

    /// <summary>A dock slot for bars; sizes itself to the toolbars it holds.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; }
        public BarManager Manager { get; set; }
        internal void AddBar(ToolStrip strip)
        {
            strip.Dock = Dock == DockStyle.Left || Dock == DockStyle.Right ? DockStyle.Left : DockStyle.Top;
            if (strip.Dock == DockStyle.Left) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            Controls.Add(strip);
            strip.BringToFront();
            FitToBars();
        }
        internal void FitToBars()
        {
            int h = 0, w = 0;
            // A bar's own visibility: Control.Visible stays false until the form is shown.
            foreach (Control c in Controls) if (c is CustomBarControl ? ((CustomBarControl)c).Bar.Visible : c.Visible) { h += c.Height; w += c.Width; }
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = w;
            else if (Dock != DockStyle.Fill) Height = h;
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl() { Height = 26; }
        public bool AutoSizeInLayoutControl { get; set; }
    }

    public class Bar
    {
        CustomBarControl _strip;
        bool _visible = true;

        public Bar() { OptionsBar = new OptionsBar(); LinksPersistInfo = new LinksInfo(); ItemLinks = new BarItemLinkCollection(); }
        public Bar(BarManager manager) : this() { if (manager != null) manager.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }

        public BarManager Manager { get; internal set; }
        public OptionsBar OptionsBar { get; private set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol and DockRow are only stored here: bars are stacked in the order they are built,
        /// unlike DevExpress, which uses these values to place each bar within its dock control.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; if (_strip != null) { _strip.Visible = value; var d = _strip.Parent as BarDockControl; if (d != null) d.FitToBars(); } } }
        public object Tag { get; set; }

        /// <summary>The ToolStrip showing this bar, or null before the manager has built it.</summary>
        public CustomBarControl GetBarControl() { return _strip; }
        public void AddItem(BarItem item) { ItemLinks.Add(item); }

        internal void Build(Control fallbackHost)
        {
            if (_strip != null) { foreach (ToolStripItem i in new System.Collections.ArrayList(_strip.Items)) i.Dispose(); _strip.Items.Clear(); }
            else
            {
                _strip = new CustomBarControl { Bar = this, GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden, Text = Text, Visible = _visible };
                BarDockControl host = DockStyle == BarDockStyle.Standalone ? StandaloneBarDockControl : Manager == null ? null : Manager.FindDockControl(DockStyle);
                if (host != null) host.AddBar(_strip);
                else if (fallbackHost != null)
                {
                    _strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
                    fallbackHost.Controls.Add(_strip);
                }
            }
            BarLinks.AddItems(_strip.Items, BarLinks.Merge(LinksPersistInfo, ItemLinks), false, false);
            var d2 = _strip.Parent as BarDockControl;
            if (d2 != null) d2.FitToBars();
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        bool _initializing;
        bool _built;
        Control _form;

        public BarManager() { DockControls = new BarDockControls(this); Items = new BarItems(this); Bars = new Bars(this); Categories = new BarManagerCategoryCollection(); RepositoryItems = new RepositoryItemCollection(); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarDockControls DockControls { get; private set; }
        public BarItems Items { get; private set; }
        public Bars Bars { get; private set; }
        public BarManagerCategoryCollection Categories { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public Control Form
        {
            get { return _form; }
            set { _form = value; ShortcutHook.Attach(value, () => Items); if (!_initializing) Build(); }
        }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowItemAnimatedHighlighting { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool TransparentEditors { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public object Controller { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Tag { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; Build(); }
        public void ForceInitialize() { Build(); }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, unlike DevExpress, where BeginUpdate
        /// holds back layout updates until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }

        internal void OnBarsChanged() { if (!_initializing && _built) Build(); }

        void Build()
        {
            if (_initializing) return;
            _built = true;
            // Dock controls not yet placed by the designer belong to the managed form.
            if (_form != null)
                foreach (var d in DockControls) if (d.Parent == null) _form.Controls.Add(d);
            foreach (var bar in Bars) bar.Build(_form);
            foreach (var item in Items) HookItem(item);
        }
        readonly HashSet<BarItem> _hooked = new HashSet<BarItem>();
        void HookItem(BarItem item)
        {
            if (!_hooked.Add(item)) return;
            item.ItemClick += (s, e) => { var h = ItemClick; if (h != null) h(this, e); };
        }

        internal BarDockControl FindDockControl(BarDockStyle style)
        {
            // BarDockStyle.None, which means a floating bar in DevExpress, falls through to the
            // top dock control here, so FloatLocation and FloatSize are not read.
            DockStyle want = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            foreach (var d in DockControls) if (!(d is StandaloneBarDockControl) && d.Dock == want) return d;
            foreach (var d in DockControls) if (!(d is StandaloneBarDockControl) && d.Dock == DockStyle.Fill && want == DockStyle.Top) return d;
            return null;
        }
    }

    /// <summary>Runs ItemClick of the enabled, visible item whose ItemShortcut matches a key pressed in the form.</summary>
    internal static class ShortcutHook
    {
        public static void Attach(Control owner, Func<IEnumerable<BarItem>> items)
        {
            if (owner == null) return;
            bool done = false;
            Action tryHook = () =>
            {
                if (done) return;
                var f = owner as Form ?? owner.FindForm();
                if (f == null) return;
                done = true;
                Hook(f, items);
            };
            tryHook();
            if (!done) { owner.ParentChanged += (s, e) => tryHook(); owner.HandleCreated += (s, e) => tryHook(); }
        }

        /// <summary>An item reacts to its shortcut when one of its toolbar buttons is on screen, or when it has none.</summary>
        static bool IsReachable(BarItem item)
        {
            bool anyBar = false;
            foreach (var tsi in item.Shown)
            {
                var owner = tsi.Owner;
                if (owner == null || owner is ToolStripDropDown) continue;
                anyBar = true;
                if (owner.Visible && tsi.Available) return true;
            }
            return !anyBar;
        }

        static void Hook(Form form, Func<IEnumerable<BarItem>> items)
        {
            form.KeyPreview = true;
            form.KeyDown += (s, e) =>
            {
                if (e.Handled || e.KeyData == Keys.None) return;
                foreach (var item in items())
                {
                    var sc = item.ItemShortcut;
                    if (sc == null || sc.ShortcutKeys != e.KeyData || !item.Enabled || !item.IsVisibleIn(false) && !item.IsVisibleIn(true) || !IsReachable(item)) continue;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    item.PerformClick();
                    return;
                }
            };
        }
    }

    public class PopupMenuBase : Component { }

    /// <summary>A context menu built from its links each time it is shown.</summary>
    public class PopupMenu : PopupMenuBase, ISupportInitialize
    {
        ContextMenuStrip _strip;

        public PopupMenu() { LinksPersistInfo = new LinksInfo(); ItemLinks = new BarItemLinkCollection(); }
        public PopupMenu(IContainer container) : this() { if (container != null) container.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool AllowRibbonQATMenu { get; set; }
        /// <summary>
        /// ShowCaption and MenuCaption are only stored: ShowPopup adds no caption row, unlike
        /// DevExpress, which shows MenuCaption as a header when ShowCaption is true.
        /// </summary>
        public bool ShowCaption { get; set; }
        public string MenuCaption { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return _strip != null && _strip.Visible; } }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public event CancelEventHandler BeforePopup;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows the menu at a point in screen coordinates.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var cancel = new CancelEventArgs();
            var b = BeforePopup; if (b != null) b(this, cancel);
            if (cancel.Cancel) return;
            var h = Popup; if (h != null) h(this, EventArgs.Empty);
            HidePopup();
            _strip = new ContextMenuStrip();
            BarLinks.AddMenuItems(_strip.Items, BarLinks.Merge(LinksPersistInfo, ItemLinks));
            _strip.Closed += (s, e) => { var c = CloseUp; if (c != null) c(this, EventArgs.Empty); };
            if (_strip.Items.Count > 0) _strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { if (manager != null) Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup()
        {
            if (_strip == null) return;
            var s = _strip;
            _strip = null;
            s.Close();
            foreach (ToolStripItem i in new System.Collections.ArrayList(s.Items)) i.Dispose();
            s.Dispose();
        }
        protected override void Dispose(bool disposing) { if (disposing) HidePopup(); base.Dispose(disposing); }
    }

    /// <summary>A panel shown as a drop-down under a bar button; the designer places it hidden on the form.</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        ToolStripDropDown _dropDown;
        Control _homeParent;

        public PopupControlContainer() { Visible = false; }
        public PopupControlContainer(IContainer container) : this() { if (container != null) container.Add(this); }

        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowSizeGrip { get; set; }
        public object Activator { get; private set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPoint) { ShowPopup(screenPoint, null); }
        /// <summary>
        /// The manager argument is ignored in this stub, unlike DevExpress, which shows the popup
        /// through the given manager.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint) { ShowPopup(screenPoint, null); }
        internal void ShowPopup(Point screenPoint, object activator)
        {
            HidePopup();
            Activator = activator;
            var h = Popup; if (h != null) h(this, EventArgs.Empty);
            if (_homeParent == null) _homeParent = Parent;
            var size = Size;
            var host = new ToolStripControlHost(this) { AutoSize = false, Size = size, Margin = Padding.Empty, Padding = Padding.Empty };
            Visible = true;
            _dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
            _dropDown.Items.Add(host);
            _dropDown.Closed += (s, e) => { var c = CloseUp; if (c != null) c(this, EventArgs.Empty); };
            _dropDown.Show(screenPoint);
        }
        public void HidePopup()
        {
            if (_dropDown == null) return;
            var d = _dropDown;
            _dropDown = null;
            d.Close();
        }
    }
}

namespace DevExpress.XtraBars.Controls
{
    /// <summary>The control that draws a bar: a ToolStrip.</summary>
    public class CustomBarControl : ToolStrip
    {
        public CustomBarControl() { }
        internal Bar Bar { get; set; }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>
        /// Every InitSkinGallery overload does nothing here, unlike DevExpress, which fills the
        /// given gallery item with the available skins.
        /// </summary>
        public static void InitSkinGallery(object galleryItem) { }
        public static void InitSkinGallery(object galleryItem, bool useDefaultCustomization) { }
        public static void InitSkinGallery(object galleryItem, bool useDefaultCustomization, bool allowChangeSkin) { }
    }
}
