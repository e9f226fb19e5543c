// Plain stand-in for DevExpress (DevExpress.XtraLayout): LayoutControl hosts its child controls at the places the designer
// gives. Each LayoutControlItem puts its Control inside the item's rectangle (less Spacing and Padding), after a caption
// Label of TextSize when TextVisible; items with Visibility = Never are hidden. When the LayoutControl is larger or
// smaller than Root.Size, items on a group's right edge take the width difference, and the tallest item that can grow
// (not a one-line editor) takes the height difference, moving the items below it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using LPadding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }

    public class OptionsFocus { public bool AllowFocusControlOnLabelClick { get; set; } = true; }
    public class OptionsView { public bool HighlightFocusedItem { get; set; } public bool DrawItemBorders { get; set; } }
    public class OptionsCustomizationForm { public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; } }

    public class BaseLayoutItem : Component, IBindableComponent
    {
        string _text = "";
        LayoutVisibility _visibility;
        bool _textVisible = true;
        ControlBindingsCollection _bindings;
        BindingContext _bindingContext;
        internal LPadding? _padding;

        public string Name { get; set; } = "";
        public string Text { get { return _text; } set { _text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get { return Size.Width; } }
        public int Height { get { return Size.Height; } }
        public Size TextSize { get; set; }
        public bool TextVisible { get { return _textVisible; } set { _textVisible = value; Changed(); } }
        public LPadding Spacing { get; set; }
        public LPadding Padding { get { return _padding ?? DefaultPadding; } set { _padding = value; } }
        protected virtual LPadding DefaultPadding { get { return new LPadding(2); } }
        public LayoutVisibility Visibility { get { return _visibility; } set { if (_visibility != value) { _visibility = value; Changed(); } } }
        /// <summary>
        /// Only Never hides an item here, and a hidden item's rectangle is left blank in its group.
        /// DevExpress lets the neighbouring items take over the freed space.
        /// </summary>
        public bool IsHidden { get { return _visibility == LayoutVisibility.Never; } }
        public bool AllowHotTrack { get; set; }
        public Locations TextLocation { get; set; }
        public LayoutGroup Parent { get; internal set; }
        public LayoutControl Owner { get; internal set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public object Tag { get; set; }

        public ControlBindingsCollection DataBindings { get { if (_bindings == null) _bindings = new ControlBindingsCollection(this); return _bindings; } }
        public BindingContext BindingContext
        {
            get { return _bindingContext ?? (Owner != null ? Owner.BindingContext : null) ?? (_bindingContext = new BindingContext()); }
            set { _bindingContext = value; }
        }

        protected void Changed() { if (Owner != null) Owner.RequestLayout(); }
        internal virtual IEnumerable<BaseLayoutItem> Flatten() { yield return this; }
        /// <summary>Places this item in <paramref name="bounds"/> (LayoutControl client coordinates).</summary>
        internal virtual void Arrange(Rectangle bounds, bool visible) { }
        internal virtual bool CanGrowVertically { get { return false; } }
    }

    public class EmptySpaceItem : BaseLayoutItem, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutItem : BaseLayoutItem { }

    public class LayoutControlItem : LayoutItem, ISupportInitialize
    {
        Control _control;
        Label _label;

        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Owner = layoutControl; Control = control; }

        public Control Control { get { return _control; } set { _control = value; Changed(); } }
        public int TextToControlDistance { get; set; } = 3;
        /// <summary>
        /// MinSize is never enforced here. MaxSize only stops an item from growing in height, and
        /// only when SizeConstraintsType is Custom. DevExpress keeps a Custom item within both
        /// sizes.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        /// <summary>
        /// The image is stored only, and Arrange never draws it. DevExpress shows it beside the
        /// item's caption.
        /// </summary>
        public Image Image { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal override bool CanGrowVertically
        {
            get
            {
                var c = _control;
                if (c == null) return false;
                if (c.MaximumSize.Height > 0 && c.MaximumSize.Height <= c.Height) return false;
                if (SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0 && MaxSize.Height <= Size.Height) return false;
                if (c is MemoEdit) return true;
                return !(c is BaseEdit || c is LabelControl || c is Label || c is ButtonBase);
            }
        }

        internal override void Arrange(Rectangle r, bool visible)
        {
            if (_control == null || Owner == null) return;
            visible &= !IsHidden;
            r = new Rectangle(r.X + Spacing.Left + Padding.Left, r.Y + Spacing.Top + Padding.Top,
                r.Width - Spacing.Width - Padding.Width, r.Height - Spacing.Height - Padding.Height);
            bool showText = TextVisible && visible && !string.IsNullOrEmpty(Text) && TextSize.Width > 0;
            var textRect = Rectangle.Empty;
            var ctrl = r;
            if (TextVisible && TextSize != Size.Empty)
            {
                int tw = TextSize.Width + TextToControlDistance, th = TextSize.Height + TextToControlDistance;
                switch (TextLocation)
                {
                    case Locations.Top: textRect = new Rectangle(r.X, r.Y, r.Width, TextSize.Height); ctrl = new Rectangle(r.X, r.Y + th, r.Width, r.Height - th); break;
                    case Locations.Bottom: textRect = new Rectangle(r.X, r.Bottom - TextSize.Height, r.Width, TextSize.Height); ctrl = new Rectangle(r.X, r.Y, r.Width, r.Height - th); break;
                    case Locations.Right: textRect = new Rectangle(r.Right - TextSize.Width, r.Y, TextSize.Width, r.Height); ctrl = new Rectangle(r.X, r.Y, r.Width - tw, r.Height); break;
                    default: textRect = new Rectangle(r.X, r.Y, TextSize.Width, r.Height); ctrl = new Rectangle(r.X + tw, r.Y, r.Width - tw, r.Height); break;
                }
            }
            ctrl.Width = Math.Max(0, ctrl.Width); ctrl.Height = Math.Max(0, ctrl.Height);
            if (_control.Parent != Owner) Owner.Controls.Add(_control);
            _control.Bounds = ctrl;
            _control.Visible = visible;
            if (showText)
            {
                if (_label == null)
                {
                    // Captions are real Label child controls added to the LayoutControl, so they
                    // appear in its Controls collection. DevExpress paints item captions itself.
                    _label = new Label { AutoSize = false, AutoEllipsis = true, BackColor = Color.Transparent };
                    _label.Click += delegate { if (Owner != null && Owner.OptionsFocus.AllowFocusControlOnLabelClick && _control != null && _control.CanFocus) _control.Focus(); };
                    Owner.Controls.Add(_label);
                }
                bool tall = ctrl.Height > 28 && (TextLocation == Locations.Default || TextLocation == Locations.Left || TextLocation == Locations.Right);
                _label.Text = Text;
                _label.Font = AppearanceItemCaption.Options.UseFont ? AppearanceItemCaption.Font : _control.Font;
                _label.TextAlign = tall ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
                _label.Bounds = tall ? new Rectangle(textRect.X, textRect.Y + 3, textRect.Width, Math.Max(TextSize.Height + 2, 16)) : textRect;
                _label.Enabled = _control.Enabled;
                _label.Visible = true;
            }
            else if (_label != null) _label.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _label != null) { _label.Dispose(); _label = null; }
            base.Dispose(disposing);
        }
    }

    public class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly LayoutGroup _owner;
        readonly List<BaseLayoutItem> _items = new List<BaseLayoutItem>();
        internal LayoutGroupItemCollection(LayoutGroup owner) { _owner = owner; }
        public int Count { get { return _items.Count; } }
        public BaseLayoutItem this[int index] { get { return _items[index]; } }
        public void Add(BaseLayoutItem item) { if (item == null || _items.Contains(item)) return; item.Parent = _owner; _items.Add(item); _owner.OnItemsChanged(); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) if (i != null && !_items.Contains(i)) { i.Parent = _owner; _items.Add(i); } _owner.OnItemsChanged(); }
        public void Remove(BaseLayoutItem item) { if (_items.Remove(item)) { item.Parent = null; _owner.OnItemsChanged(); } }
        public bool Contains(BaseLayoutItem item) { return _items.Contains(item); }
        public int IndexOf(BaseLayoutItem item) { return _items.IndexOf(item); }
        public void Clear() { _items.Clear(); _owner.OnItemsChanged(); }
        public IEnumerator<BaseLayoutItem> GetEnumerator() { return _items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _items.GetEnumerator(); }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        bool _enabled = true;
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public ContentAlignment ContentImageAlignment { get; set; }
        public bool Enabled { get { return _enabled; } set { _enabled = value; foreach (var c in Items.SelectMany(i => i.Flatten()).OfType<LayoutControlItem>()) if (c.Control != null) c.Control.Enabled = value; } }
        protected override LPadding DefaultPadding { get { return new LPadding(Parent == null ? 10 : 5); } }

        internal void OnItemsChanged() { Changed(); }
        public void Add(BaseLayoutItem item) { Items.Add(item); }
        public LayoutControlItem AddItem(string text, Control control) { var i = new LayoutControlItem { Text = text, Control = control }; Items.Add(i); return i; }
        /// <summary>Takes the item out of the group; its control is hidden.</summary>
        public void Remove(BaseLayoutItem item)
        {
            if (item == null) return;
            Items.Remove(item);
            foreach (var i in item.Flatten().OfType<LayoutControlItem>()) { if (i.Control != null) i.Control.Visible = false; i.Arrange(Rectangle.Empty, false); }
        }

        internal override IEnumerable<BaseLayoutItem> Flatten() { yield return this; foreach (var i in Items) foreach (var j in i.Flatten()) yield return j; }
        internal override bool CanGrowVertically { get { return Items.Any(i => !i.IsHidden && i.CanGrowVertically); } }

        /// <summary>
        /// No group frame or caption text is ever drawn here; a visible caption only reserves a
        /// fixed 20 pixels. DevExpress paints the frame and sizes the caption from its appearance
        /// and skin.
        /// </summary>
        int CaptionHeight { get { return GroupBordersVisible && TextVisible ? 20 : 0; } }

        internal override void Arrange(Rectangle bounds, bool visible)
        {
            visible &= !IsHidden;
            var pad = Padding;
            var content = new Rectangle(bounds.X + Spacing.Left + pad.Left, bounds.Y + Spacing.Top + pad.Top + CaptionHeight,
                bounds.Width - Spacing.Width - pad.Width, bounds.Height - Spacing.Height - pad.Height - CaptionHeight);
            var design = new Size(Size.Width - Spacing.Width - pad.Width, Size.Height - Spacing.Height - pad.Height - CaptionHeight);
            int dw = content.Width - design.Width, dh = content.Height - design.Height;

            var items = Items.ToList();
            // The item that takes the extra height: the tallest one that can grow.
            var grower = items.Where(i => !i.IsHidden && i.CanGrowVertically).OrderByDescending(i => i.Size.Height).FirstOrDefault();
            foreach (var item in items)
            {
                var r = new Rectangle(item.Location, item.Size);
                if (r.Right >= design.Width - 1) r.Width = Math.Max(10, r.Width + dw);
                if (grower != null)
                {
                    int gy0 = grower.Location.Y, gy1 = grower.Location.Y + grower.Size.Height;
                    if (r.Y >= gy1) r.Y += dh;
                    else if (r.Y < gy1 && r.Bottom > gy0 && item.CanGrowVertically) r.Height = Math.Max(10, r.Height + dh);
                }
                r.Offset(content.Location);
                item.Arrange(r, visible);
            }
        }
    }

    public class LayoutControlGroup : LayoutGroup, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ReadOnlyItemCollection : IEnumerable<BaseLayoutItem>
    {
        readonly Func<List<BaseLayoutItem>> _items;
        internal ReadOnlyItemCollection(Func<List<BaseLayoutItem>> items) { _items = items; }
        public int Count { get { return _items().Count; } }
        public BaseLayoutItem this[int index] { get { return _items()[index]; } }
        public IEnumerator<BaseLayoutItem> GetEnumerator() { return _items().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        LayoutControlGroup _root;
        int _initLock;
        bool _arranging;

        public LayoutControl()
        {
            Items = new ReadOnlyItemCollection(() => _root == null ? new List<BaseLayoutItem>() : _root.Flatten().ToList());
        }

        /// <summary>
        /// Root is null until it is assigned. Until then AddItem returns null and AddGroup returns
        /// a group that no control holds. DevExpress creates the root group together with the
        /// control.
        /// </summary>
        public LayoutControlGroup Root
        {
            get { return _root; }
            set { _root = value; RequestLayout(); }
        }
        public ReadOnlyItemCollection Items { get; private set; }
        /// <summary>
        /// This stub has no customization menu, so this flag, OptionsView and
        /// OptionsCustomizationForm are only stored. DevExpress uses them for its right-click menu,
        /// focused-item highlighting and item borders.
        /// </summary>
        public bool AllowCustomizationMenu { get; set; } = true;
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; if (_root != null) _root.Items.Add(g); return g; }
        public LayoutControlItem AddItem(string text, Control control) { return _root == null ? null : _root.AddItem(text, control); }
        public void BeginUpdate() { _initLock++; }
        public void EndUpdate() { if (_initLock > 0) _initLock--; RequestLayout(); }
        public void BeginInit() { _initLock++; }
        public void EndInit() { if (_initLock > 0) _initLock--; RequestLayout(); }
        public LayoutControlItem GetItemByControl(Control control) { return Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control); }
        /// <summary>
        /// Only lays the items out again at their designer sizes. DevExpress BestFit resizes the
        /// items to suit their content.
        /// </summary>
        public void BestFit() { RequestLayout(); }

        /// <summary>Lays the items out again (now, unless initialising).</summary>
        public void RequestLayout()
        {
            if (_initLock > 0 || _root == null || _arranging || IsDisposed) return;
            _arranging = true;
            try
            {
                foreach (var i in _root.Flatten()) i.Owner = this;
                SuspendLayout();
                var size = ClientSize;
                if (size.Width <= 0 || size.Height <= 0) size = _root.Size;
                _root.Arrange(new Rectangle(AutoScrollPosition, size), true);
                ResumeLayout(false);
            }
            finally { _arranging = false; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (levent.AffectedControl == this && !_arranging) RequestLayout();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); RequestLayout(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RequestLayout(); }
    }
}
