// Plain stand-in for DevExpress (XtraBars items): each item shows as ToolStrip items (buttons, labels,
// text boxes, menu entries) that follow Caption, Enabled and Visibility, and raise ItemClick when clicked.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime, OnlyInPopupMenu }
    public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut : KeyShortcut
    {
        public BarShortcut() : base(Keys.None) { }
        public BarShortcut(Keys key) : base(key) { }
        internal Keys ShortcutKeys { get { return Key; } }
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class BarItem : Component
    {
        string _caption = "";
        bool _enabled = true;
        BarItemVisibility _visibility;
        Image _glyph, _largeGlyph;
        readonly List<ToolStripItem> _shown = new List<ToolStripItem>();

        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; UpdateShown(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; UpdateShown(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; UpdateShown(); } }
        public SuperToolTip SuperTip { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public Image Glyph { get { return _glyph; } set { _glyph = value; UpdateShown(); } }
        public Image LargeGlyph { get { return _largeGlyph; } set { _largeGlyph = value; UpdateShown(); } }
        public Image GlyphDisabled { get; set; }
        public Image LargeGlyphDisabled { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public BarManager Manager { get; internal set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public StateAppearances ItemInMenuAppearance { get; } = new StateAppearances();
        public bool AllowRightClickInMenu { get; set; } = true;
        public int Width { get; set; }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        public void PerformClick() { OnClick(null); }
        protected internal virtual void OnClick(BarItemLink link)
        {
            DevExpress.XtraEditors.BaseEdit.PostUnwrittenEdits();
            var p = ItemPress;
            if (p != null) p(this, new ItemClickEventArgs(this, link));
            var h = ItemClick;
            if (h != null) h(this, new ItemClickEventArgs(this, link));
        }

        internal bool IsVisibleIn(bool inMenu)
        {
            if (_visibility == BarItemVisibility.Never || _visibility == BarItemVisibility.OnlyInCustomizing) return false;
            if (_visibility == BarItemVisibility.OnlyInPopupMenu) return inMenu;
            return true;
        }

        /// <summary>Creates the ToolStrip items that show this item: in a toolbar/ribbon, or in a drop-down menu.</summary>
        internal List<ToolStripItem> CreateShown(BarItemLink link, bool inMenu, bool large)
        {
            var list = CreateToolStripItems(link, inMenu, large);
            foreach (var tsi in list)
            {
                var info = new ShownInfo { Link = link, InMenu = inMenu, Large = large };
                tsi.Tag = info;
                _shown.Add(tsi);
                var captured = tsi;
                tsi.Disposed += (s, e) => _shown.Remove(captured);
                ApplyState(tsi);
            }
            return list;
        }

        internal sealed class ShownInfo
        {
            public BarItemLink Link;
            public bool InMenu, Large, IsCaptionLabel;
        }

        protected virtual List<ToolStripItem> CreateToolStripItems(BarItemLink link, bool inMenu, bool large)
        {
            ToolStripItem tsi = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            tsi.Click += (s, e) => OnClick(link);
            return new List<ToolStripItem> { tsi };
        }

        protected void UpdateShown()
        {
            foreach (var tsi in _shown.ToArray()) ApplyState(tsi);
        }

        protected virtual void ApplyState(ToolStripItem tsi)
        {
            var info = tsi.Tag as ShownInfo;
            bool inMenu = info != null && info.InMenu;
            bool large = info != null && info.Large;
            var style = info != null && info.Link != null && info.Link.UserPaintStyle.HasValue ? info.Link.UserPaintStyle.Value : PaintStyle;
            // This stub does not apply GlyphDisabled, LargeGlyphDisabled or ItemAppearance.
            // DevExpress draws a disabled item with its disabled glyph when one is set, and paints
            // items with their appearance settings.
            var image = large ? (_largeGlyph ?? _glyph) : (_glyph ?? _largeGlyph);
            if (image == null && ImageIndex >= 0 && Manager != null) image = ImageCollection.GetImageListImage(Manager.Images, ImageIndex);
            if (info != null && info.IsCaptionLabel) image = null;
            tsi.Text = _caption;
            tsi.Image = image;
            tsi.Enabled = _enabled;
            tsi.Available = IsVisibleIn(inMenu);
            // SuperTip is never shown here; the tip text comes from Hint, Description or Caption.
            // DevExpress shows the SuperTip when one is set.
            tsi.ToolTipText = string.IsNullOrEmpty(Hint) ? (string.IsNullOrEmpty(Description) ? _caption : Description) : Hint;
            if (!inMenu && !(tsi is ToolStripControlHost) && !(tsi is ToolStripLabel))
            {
                if (image == null || style == BarItemPaintStyle.Caption) tsi.DisplayStyle = ToolStripItemDisplayStyle.Text;
                else if (style == BarItemPaintStyle.Standard && !large) tsi.DisplayStyle = ToolStripItemDisplayStyle.Image;
                else tsi.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                if (large) { tsi.TextImageRelation = TextImageRelation.ImageAboveText; tsi.ImageScaling = ToolStripItemImageScaling.None; }
            }
            var sc = ItemShortcut;
            var mi = tsi as ToolStripMenuItem;
            if (mi != null && sc != null && sc.ShortcutKeys != Keys.None)
            {
                try { mi.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(sc.ShortcutKeys); } catch (Exception) { }
            }
        }

        /// <summary>The ToolStrip items currently showing this item.</summary>
        internal IList<ToolStripItem> Shown { get { return _shown; } }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var tsi in _shown.ToArray()) tsi.Dispose();
            base.Dispose(disposing);
        }
        public override string ToString() { return _caption; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; if (manager != null) manager.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public object DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        /// <summary>
        /// Down is only stored. Clicking a Check-style button neither toggles Down nor shows the
        /// button pressed, and GroupIndex makes no radio group. In DevExpress, a click on a
        /// Check-style button flips Down, and buttons that share a nonzero GroupIndex release each
        /// other.
        /// </summary>
        public bool Down { get; set; }

        protected override List<ToolStripItem> CreateToolStripItems(BarItemLink link, bool inMenu, bool large)
        {
            if (ButtonStyle == BarButtonStyle.DropDown && DropDownControl != null && !inMenu)
            {
                ToolStripItem tsi;
                if (ActAsDropDown)
                {
                    var b = new ToolStripButton();
                    b.Click += (s, e) => ShowDropDown(b, link);
                    tsi = b;
                }
                else
                {
                    var b = new ToolStripSplitButton();
                    b.ButtonClick += (s, e) => OnClick(link);
                    b.DropDownOpening += (s, e) => { b.HideDropDown(); ShowDropDown(b, link); };
                    b.DropDownItems.Add(new ToolStripMenuItem(" "));
                    tsi = b;
                }
                return new List<ToolStripItem> { tsi };
            }
            return base.CreateToolStripItems(link, inMenu, large);
        }

        void ShowDropDown(ToolStripItem owner, BarItemLink link)
        {
            var at = owner.Owner == null ? Cursor.Position : owner.Owner.PointToScreen(new Point(owner.Bounds.Left, owner.Bounds.Bottom));
            var pcc = DropDownControl as PopupControlContainer;
            if (pcc != null) { pcc.ShowPopup(at, link ?? new BarButtonItemLink(this)); return; }
            var pm = DropDownControl as PopupMenu;
            if (pm != null) pm.ShowPopup(at);
        }
    }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarCheckItem : BarItem
    {
        bool _checked;
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                UpdateShown();
                var h = CheckedChanged;
                if (h != null) h(this, new ItemClickEventArgs(this, null));
            }
        }
        public event ItemClickEventHandler CheckedChanged;
        protected internal override void OnClick(BarItemLink link) { Checked = !Checked; base.OnClick(link); }
        protected override void ApplyState(ToolStripItem tsi)
        {
            base.ApplyState(tsi);
            var b = tsi as ToolStripButton; if (b != null) b.Checked = _checked;
            var m = tsi as ToolStripMenuItem; if (m != null) m.Checked = _checked;
        }
    }

    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// Border, TextAlignment and AutoSize are stored but not applied to the label. DevExpress
        /// draws the static item with them.
        /// </summary>
        public BorderStyles Border { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public bool AutoSize { get; set; } = true;
        protected override List<ToolStripItem> CreateToolStripItems(BarItemLink link, bool inMenu, bool large)
        {
            var l = new ToolStripLabel();
            l.Click += (s, e) => OnClick(link);
            return new List<ToolStripItem> { l };
        }
    }

    /// <summary>An editor in a bar: a caption label and a text box whose text is EditValue.</summary>
    public class BarEditItem : BarItem
    {
        object _editValue;
        public RepositoryItem Edit { get; set; }
        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                foreach (var tsi in Shown) { var tb = tsi as ToolStripTextBox; if (tb != null && tb.Text != Convert.ToString(value)) tb.Text = Convert.ToString(value); }
                var h = EditValueChanged;
                if (h != null) h(this, EventArgs.Empty);
            }
        }
        public int EditHeight { get; set; } = -1;
        public event EventHandler EditValueChanged;
        /// <summary>
        /// ShowingEditor and HiddenEditor are never raised in this stub. DevExpress raises them as
        /// the in-place editor opens and closes.
        /// </summary>
        public event EventHandler ShowingEditor;
        public event EventHandler HiddenEditor;

        protected override List<ToolStripItem> CreateToolStripItems(BarItemLink link, bool inMenu, bool large)
        {
            var list = new List<ToolStripItem>();
            var label = new ToolStripLabel();
            list.Add(label);
            // Every editor shows as a plain text box whatever Edit is, and a committed value is
            // always the text as a string. DevExpress shows the repository item's own editor and
            // keeps values of its type, such as bool for a check box or DateTime for a date edit.
            var tb = new ToolStripTextBox();
            tb.Text = Convert.ToString(_editValue);
            if (Width > 0) tb.Size = new Size(Width, tb.Height);
            Action commit = () =>
            {
                if (Convert.ToString(_editValue) == tb.Text) return;
                var edit = Edit;
                if (edit != null && !edit.RaiseEditValueChanging(this, new ChangingEventArgs(_editValue, tb.Text))) { tb.Text = Convert.ToString(_editValue); return; }
                EditValue = tb.Text;
            };
            tb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { commit(); e.SuppressKeyPress = true; } };
            tb.Leave += (s, e) => commit();
            list.Add(tb);
            return list;
        }
        protected override void ApplyState(ToolStripItem tsi)
        {
            var info = tsi.Tag as ShownInfo;
            base.ApplyState(tsi);
            if (tsi is ToolStripTextBox) { tsi.Text = Convert.ToString(_editValue); tsi.DisplayStyle = ToolStripItemDisplayStyle.Text; }
            else if (tsi is ToolStripLabel) tsi.Image = null;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(); ItemLinks = new BarItemLinkCollection(); }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public event EventHandler Popup;

        protected override List<ToolStripItem> CreateToolStripItems(BarItemLink link, bool inMenu, bool large)
        {
            ToolStripDropDownItem tsi = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            tsi.DropDownItems.Add(new ToolStripMenuItem(" "));
            tsi.DropDownOpening += (s, e) =>
            {
                var h = Popup; if (h != null) h(this, EventArgs.Empty);
                foreach (ToolStripItem old in new System.Collections.ArrayList(tsi.DropDownItems)) old.Dispose();
                tsi.DropDownItems.Clear();
                BarLinks.AddMenuItems(tsi.DropDownItems, BarLinks.Merge(LinksPersistInfo, ItemLinks));
            };
            return new List<ToolStripItem> { tsi };
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        /// <summary>
        /// A gallery item shows nothing in this stub. DevExpress draws its gallery in the ribbon.
        /// </summary>
        protected override List<ToolStripItem> CreateToolStripItems(BarItemLink link, bool inMenu, bool large) { return new List<ToolStripItem>(); }
    }

    // ---- links ----
    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; Visible = true; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public string KeyTip { get; set; }
        public int Width { get; set; }
        public BarItemPaintStyle? UserPaintStyle { get; set; }
        public string Caption { get { return Item.Caption; } }
        public object Data { get; set; }
        /// <summary>
        /// Focus does nothing in this stub. In DevExpress, it moves keyboard focus to the link.
        /// </summary>
        public void Focus() { }
    }
    public class BarButtonItemLink : BarItemLink
    {
        public BarButtonItemLink(BarButtonItem item) : base(item) { }
        public new BarButtonItem Item { get { return (BarButtonItem)base.Item; } }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public event EventHandler CollectionChanged;
        public BarItemLink Add(BarItem item) { var l = CreateLink(item); Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public BarItemLink Add(BarItem item, string keyTip) { var l = Add(item); l.KeyTip = keyTip; return l; }
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip) { var l = Add(item, beginGroup); l.KeyTip = keyTip; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItemLink Insert(int index, BarItem item) { var l = CreateLink(item); Insert(index, l); return l; }
        public void Remove(BarItem item) { for (int i = Count - 1; i >= 0; i--) if (this[i].Item == item) RemoveAt(i); }
        static BarItemLink CreateLink(BarItem item)
        {
            var b = item as BarButtonItem;
            return b != null ? new BarButtonItemLink(b) : new BarItemLink(item);
        }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() { var h = CollectionChanged; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>A link as the designer writes it: the item and how it shows in the bar.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; Visible = true; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { UserDefine = userDefine; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string keyTip, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            UserDefine = userDefine; KeyTip = keyTip; Visible = visible; Width = width; Glyph = glyph; PaintStyle = paintStyle;
        }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle, string keyTip, string dropDownKeyTip)
            : this(userDefine, item, keyTip, beginGroup, visible, mostRecentlyUsed, width, glyph, paintStyle) { UserCaption = caption; }
        public BarItem Item { get; set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public string KeyTip { get; set; }
        public string UserCaption { get; set; }
        public int Width { get; set; }
        public Image Glyph { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        /// <summary>
        /// UserCaption and Glyph are not carried into the link. A link whose UserDefine includes
        /// Caption or Glyph still shows the item's own caption and image, whereas DevExpress shows
        /// the link's own.
        /// </summary>
        internal BarItemLink ToLink()
        {
            var b = Item as BarButtonItem;
            var l = b != null ? new BarButtonItemLink(b) : new BarItemLink(Item);
            l.BeginGroup = BeginGroup; l.Visible = Visible; l.KeyTip = KeyTip; l.Width = Width;
            if ((UserDefine & BarLinkUserDefines.PaintStyle) != 0) l.UserPaintStyle = PaintStyle;
            return l;
        }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        void Changed() { var h = CollectionChanged; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>Builds ToolStrip items from links.</summary>
    internal static class BarLinks
    {
        public static List<BarItemLink> Merge(LinksInfo persist, BarItemLinkCollection links)
        {
            var list = new List<BarItemLink>();
            if (persist != null) foreach (var p in persist) if (p.Item != null) list.Add(p.ToLink());
            if (links != null) foreach (var l in links) if (l.Item != null) list.Add(l);
            return list;
        }

        public static void AddItems(ToolStripItemCollection target, IEnumerable<BarItemLink> links, bool inMenu, bool large)
        {
            foreach (var link in links)
            {
                if (!link.Visible) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(inMenu ? (ToolStripItem)new ToolStripSeparator() : new ToolStripSeparator());
                foreach (var tsi in link.Item.CreateShown(link, inMenu, large)) target.Add(tsi);
            }
        }
        public static void AddMenuItems(ToolStripItemCollection target, IEnumerable<BarItemLink> links) { AddItems(target, links, true, false); }
    }
}
