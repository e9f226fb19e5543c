/*
 * Implements the button model of a paging navigator: abstract button and collection types, a
 * container that turns mouse and keyboard input into clicks, helpers that move an IPaging to its
 * first or last page, and a base for layout pieces. The owner control forwards input to
 * PagingNavigatorButtonsBase, which hit-tests through ViewInfo, tracks the pressed and hot-tracked
 * buttons and calls DoClick on release. DoClick lets the owner's OnButtonClick handle the click
 * first and only otherwise runs the button's own DoClick. Button property changes reach the owner
 * through LayoutChanged, which is held back between BeginUpdate and EndUpdate. Holding down a
 * button that supports auto-repeat starts a timer that clicks again and again, faster each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using System.ComponentModel;
using System.Collections;
using DevExpress.Data;
using System.Drawing.Design;
using GalvaDor.Database;
using DevExpress.Utils.Controls;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Design;
using DevExpress.Utils.Editors;

namespace GalvaDor.Components
{
    /// <summary>
    /// Read-only list of the built-in navigator buttons; outside code can only read it, and derived
    /// classes fill it through AddButton while CreateButtons runs.
    /// </summary>
    [ListBindable(false)]
    public abstract class PagingNavigatorButtonCollectionBase : System.Collections.ReadOnlyCollectionBase
    {
        /// <summary>
        /// Called from the base constructor, so an override runs before the derived class's own
        /// constructor body and must not rely on fields that body sets.
        /// </summary>
        protected abstract void CreateButtons(PagingNavigatorButtonsBase buttons);

        public bool Enabled
        {
            get
            {
                // Starts from true and ANDs in each button, so an empty collection reports true
                // and a single disabled button makes the whole collection report false.
                return InnerList.Cast<PagingNavigatorButtonBase>().Aggregate(true, (current, button) => current && button.Enabled);
            }
            set
            {
                // Pushes the value to every button; each button that actually changes raises its
                // own LayoutChanged.
                foreach (object item in InnerList)
                {
                    PagingNavigatorButtonBase button = (PagingNavigatorButtonBase)item;
                    button.Enabled = value;
                }
            }
        }

        [Description("获取位于索引处的按钮")]
        public PagingNavigatorButtonBase this[Int32 index]
        {
            // Uses 'as', so a non-button item reads as null; an index outside the list still
            // throws from InnerList.
            get { return InnerList[index] as PagingNavigatorButtonBase; }
        }

        protected PagingNavigatorButtonCollectionBase(PagingNavigatorButtonsBase buttons)
        {
            // Buttons are created once, here, and the collection never changes afterwards.
            CreateButtons(buttons);
        }

        protected virtual void AddButton(PagingNavigatorButtonHelperBase buttonHelper)
        {
            // Each helper is wrapped in a PagingNavigatorButton before it is stored, so the list
            // holds only PagingNavigatorButtonBase items, which the cast in Enabled relies on.
            InnerList.Add(new PagingNavigatorButton(buttonHelper));
        }
    }

    /// <summary>
    /// Shared state of one navigator button; setters that change what is drawn (Enabled, Visible,
    /// ImageIndex) call LayoutChanged, while Hint and Tag are stored silently because they affect
    /// nothing that is drawn.
    /// </summary>
    public abstract class PagingNavigatorButtonBase
    {
        private bool _enabled;
        private bool _visible;
        private string _hint;
        private int _imageIndex;
        private object _tag;

        protected internal abstract void DoClick();
        protected abstract PagingNavigatorButtonsBase Buttons { get; }

        protected abstract void LayoutChanged();

        [Browsable(false)]
        [Description("按钮类型")]
        public virtual PagingNavigatorButtonType ButtonType
        {
            get { return PagingNavigatorButtonType.Custom; }
        }

        [DefaultValue(true)]
        [Description("是否可用")]
        public Boolean Enabled
        {
            get { return _enabled; }
            set
            {
                // Skips the layout pass when the value does not change, so setting Enabled
                // repeatedly to the same value costs nothing.
                if (_enabled == value) return;
                _enabled = value;
                LayoutChanged();
            }
        }

        [Description("是否可见"), DefaultValue(true)]
        public Boolean Visible
        {
            get { return _visible; }
            set
            {
                if (Visible == value) return;
                _visible = value;
                LayoutChanged();
            }
        }

        [Description("是否支持连发")]
        [Browsable(false)]
        public virtual Boolean IsAutoRepeatSupported
        {
            // StartTimer checks this flag; the base button never auto-repeats, so holding it down
            // produces only the single click on release.
            get { return false; }
        }

        [DefaultValue("")]
        [Description("提示文本")]
        [Localizable(true)]
        public String Hint
        {
            get { return _hint; }
            // No LayoutChanged here: the hint is read only when a tooltip is requested, so nothing
            // needs to be redrawn.
            set { _hint = value; }
        }

        [DefaultValue(-1)]
        [Description("图标索引。另参见 ImageList 属性。")]
        [ImageList("ImageList"), Editor(typeof(ImageIndexesEditor), typeof(UITypeEditor))]
        public Int32 ImageIndex
        {
            get { return _imageIndex; }
            set
            {
                if (_imageIndex == value) return;
                _imageIndex = value;
                LayoutChanged();
            }
        }

        [Description("图标列表。另参见 ImageIndex 属性。")]
        [Browsable(false)]
        public Object ImageList
        {
            get
            {
                // Falls back from the container's ImageList to its default images; with no
                // container this returns null.
                return Buttons == null ? null : Buttons.ImageList ?? Buttons.GetDefaultImages();
            }
        }

        [Description("与按钮绑定的相关数据")]
        [DefaultValue(null)]
        [TypeConverter(typeof(ObjectEditorTypeConverter))]
        [Editor(typeof(UIObjectEditor), typeof(UITypeEditor))]
        public Object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        /// <summary>
        /// Assigns the fields directly instead of using the setters, so constructing a button never
        /// raises LayoutChanged.
        /// </summary>
        protected PagingNavigatorButtonBase(Int32 imageIndex, Boolean enabled, Boolean visible,
            String hint, Object tag)
        {
            _imageIndex = imageIndex;
            _enabled = enabled;
            _visible = visible;
            _hint = hint;
            _tag = tag;
        }


        /// <summary>
        /// UpdateButtonsState ANDs this with Enabled, so an override can add runtime conditions
        /// without touching the user-set Enabled value.
        /// </summary>
        protected internal virtual Boolean ViewInfoEnabled
        {
            get { return Enabled; }
        }

        protected internal virtual Int32 ViewInfoImageIndex
        {
            get { return ImageIndex; }
        }

        protected internal virtual String ViewInfoHint
        {
            get { return Hint; }
        }
    }

    /// <summary>
    /// User-defined button that reaches its container through Collection; IComparable orders custom
    /// buttons by Index.
    /// </summary>
    [TypeConverter(typeof(UniversalTypeConverter))]
    public class PagingNavigatorCustomButton : PagingNavigatorButtonBase, IComparable
    {
        private Int32 _index;
        private PagingNavigatorCustomButtons _collection;

        [Description("索引"), DefaultValue(-1)]
        public Int32 Index
        {
            get { return _index; }
            set
            {
                // Any value below -1 becomes -1, so -5 is stored as -1; if the clamped value
                // equals the current one, nothing happens.
                if (value < -1) value = -1;
                if (value == Index) return;
                _index = value;
                LayoutChanged();
            }
        }

        /// <summary>
        /// Defaults: Index -1, ImageIndex -1, enabled, visible, empty hint, no tag.
        /// </summary>
        public PagingNavigatorCustomButton()
            : this(-1, -1, true, true, string.Empty, null)
        {
        }

        public PagingNavigatorCustomButton(Int32 imageIndex)
            : this(-1, imageIndex)
        {
        }

        public PagingNavigatorCustomButton(Int32 index, Int32 imageIndex)
            : this(index, imageIndex, string.Empty)
        {
        }

        public PagingNavigatorCustomButton(Int32 imageIndex, String hint)
            : this(-1, imageIndex, hint)
        {
        }

        public PagingNavigatorCustomButton(Int32 index, Int32 imageIndex, String hint)
            : this(index, imageIndex, true, hint)
        {
        }

        public PagingNavigatorCustomButton(Int32 index, Int32 imageIndex, Boolean enabled, String hint)
            : this(index, imageIndex, enabled, true, hint, null)
        {
        }

        public PagingNavigatorCustomButton(Int32 index, Int32 imageIndex, Boolean enabled, Boolean visible, String hint, Object tag)
            : base(imageIndex, enabled, visible, hint, tag)
        {
            _index = index;
        }

        /// <summary>
        /// Empty on purpose: a custom button does nothing itself, and any action comes from the
        /// owner's OnButtonClick handler, which runs first in PagingNavigatorButtonsBase.DoClick.
        /// </summary>
        protected internal override void DoClick()
        {
        }

        protected override PagingNavigatorButtonsBase Buttons
        {
            // Null while the button is not in a collection, which also makes ImageList return
            // null.
            get { return Collection == null ? null : Collection.Buttons; }
        }

        protected override void LayoutChanged()
        {
            // A detached button's changes raise no layout pass; the layout only catches up when
            // some later change goes through the collection.
            if (Collection != null)
                Collection.LayoutChanged();
        }

        int IComparable.CompareTo(Object obj)
        {
            // Anything that is not a custom button, including null, returns -1, so this button
            // sorts before it.
            var nobj = obj as PagingNavigatorCustomButton;
            if (nobj == null)
                return -1;
            // Compares indexes: Index 2 against 5 gives a negative result, and two buttons that
            // both have -1 compare equal.
            return Comparer.Default.Compare(Index, nobj.Index);
        }

        protected internal PagingNavigatorCustomButtons Collection
        {
            get { return _collection; }
            set { _collection = value; }
        }
    }

    /// <summary>
    /// Holds the built-in button collection, the custom buttons and the view info for one navigator
    /// owner, and turns raw input from the owner control into button clicks, hot-tracking and
    /// auto-repeat.
    /// </summary>
    public abstract class PagingNavigatorButtonsBase : IImageCollectionHelper
    {
        #region fields & properties

        private readonly IPagingNavigatorOwner _owner;
        private readonly PagingNavigatorButtonCollectionBase _buttonCollection;
        private Object _imageList;
        private readonly PagingNavigatorCustomButtons _customButtons;
        private readonly PagingNavigatorButtonsViewInfo _viewInfo;
        private PagingNavigatorButtonViewInfo _hottrackButtonViewInfo;
        /// <summary>
        /// ThreadStatic, so each UI thread lazily loads and keeps its own copy of the default image
        /// collection.
        /// </summary>
        [ThreadStatic]
        private static ImageCollection __defaultImages;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; layout notifications reach the owner only when this
        /// is zero.
        /// </summary>
        private Int32 _updateCount;
        /// <summary>
        /// Stores the button model rather than its view info, so the pressed state is resolved
        /// against whatever ViewInfo currently holds.
        /// </summary>
        private PagingNavigatorButtonBase _pressedButton;
        /// <summary>
        /// Non-null only while auto-repeat is running; StartTimer and StopTimer use null to mean
        /// stopped.
        /// </summary>
        private System.Windows.Forms.Timer _clickTimer;

        protected abstract PagingNavigatorButtonCollectionBase CreateNavigatorButtonCollection();

        #region public

        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Boolean Enabled
        {
            get { return ButtonCollection.Enabled; }
            set { ButtonCollection.Enabled = value; }
        }

        [Description("拥有者，即 PagingNavigator 实例。")]
        [Browsable(false)]
        public IPagingNavigatorOwner
            Owner
        {
            get { return _owner; }
        }

        [Description("拥有者组件，即 Owner.OwnerControl")]
        [Browsable(false)]
        public Control OwnerControl
        {
            get { return this.Owner.OwnerControl; }
        }
        [Description("拥有者分页选项，即 Owner.Paging")]
        [Browsable(false)]
        public IPaging Paging
        {
            get { return this.Owner.Paging; }
        }

        [Browsable(false)]
        public PagingNavigatorButtonCollectionBase
            ButtonCollection
        {
            get { return _buttonCollection; }
        }

        [Browsable(false), Description("为导航按钮提供的默认图标列表")]
        public Object DefaultImageList
        {
            get { return GetDefaultImages(); }
        }

        private DevExpress.XtraEditors.NavigatorButtonsTextLocation _textLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DefaultValue(DevExpress.XtraEditors.NavigatorButtonsTextLocation.None)]
        protected internal DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation
        {
            get { return _textLocation; }
            set
            {
                if (value == TextLocation) return;
                _textLocation = value;
                LayoutChanged();
            }
        }


        private Boolean _enabledAutoRepeat = true;
        [DefaultValue(true), Description("Specifies whether data records are scrolled repeatedly when the Next, NextPage, Prev or PrevPage button is held down.")]
        public Boolean EnabledAutoRepeat
        {
            get { return _enabledAutoRepeat; }
            set { _enabledAutoRepeat = value; }
        }

        /// <summary>
        /// Milliseconds before the first repeated click; ClickTimerTick halves the interval after
        /// each click.
        /// </summary>
        private Int32 _autoRepeatDelay = 300;
        [DefaultValue(300), Description("Gets or sets the time interval which passes between the moment when an end-user holds down the navigation button and the data records are scrolled repeatedly.")]
        public Int32 AutoRepeatDelay
        {
            get { return _autoRepeatDelay; }
            set { _autoRepeatDelay = value; }
        }

        [Description("导航按钮的图标列表")]
        [DefaultValue(null)]
        [TypeConverter(typeof(ImageCollectionImagesConverter))]
        public Object ImageList
        {
            get { return _imageList; }
            set
            {
                // Reference comparison; assigning the same object again raises no layout pass.
                if (ImageList == value) return;
                _imageList = value;
                LayoutChanged();
            }
        }

        [Editor("DevExpress.XtraEditors.Design.CustomButtonsCollectionEditor, DevExpress.XtraEditors.v12.1.Design", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Description("自定义按钮集合")]
        public PagingNavigatorCustomButtons
            CustomButtons
        {
            get { return _customButtons; }
        }

        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AppearanceObject Appearance
        {
            get { return this.Owner.Appearance; }
        }
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public AppearanceObject AppearanceDisabled
        {
            get { return this.Owner.AppearanceDisabled; }
        }

        #endregion


        /// <summary>
        /// The order matters: the virtual CreateNavigatorButtonCollection runs while _customButtons
        /// and _viewInfo are still null, so an override must not touch CustomButtons or ViewInfo.
        /// </summary>
        protected PagingNavigatorButtonsBase(IPagingNavigatorOwner owner)
        {
            _owner = owner;
            _buttonCollection = CreateNavigatorButtonCollection();
            _customButtons = new PagingNavigatorCustomButtons(this);
            _viewInfo = CreateViewInfo();
        }

        #endregion


        #region Methods

        #region public

        public void BeginUpdate()
        {
            // Calls nest; each BeginUpdate needs a matching EndUpdate before layout notifications
            // resume.
            _updateCount++;
        }

        public void EndUpdate()
        {
            // Extra EndUpdate calls are clamped at zero. Example: Begin, Begin, End leaves 1 and
            // nothing is sent; the next End reaches 0 and the owner is told.
            _updateCount--;
            if (_updateCount < 0) _updateCount = 0;
            LayoutChanged();
        }

        public PagingNavigatorButtonBase
            ButtonByButtonType(PagingNavigatorButtonType type)
        {
            // Linear search of the built-in collection only, returning the first match; custom
            // buttons live in CustomButtons and are never found here, and null means no button has
            // that type.
            for (Int32 i = 0; i < ButtonCollection.Count; i++)
                if (ButtonCollection[i].ButtonType == type)
                    return ButtonCollection[i];
            return null;
        }

        public void CheckSize(ref Size size)
        {
            ViewInfo.CheckSize(ref size);
        }

        /// <summary>
        /// Raises the owner's click event, and the button's own action runs only if no handler set
        /// Handled.
        /// </summary>
        public virtual void DoClick(PagingNavigatorButtonBase button)
        {
            if (button == null)
                throw new ArgumentNullException("button");
            var e = new PagingNavigatorButtonClickEventArgs(button);
            Owner.OnButtonClick(e);
            if (e.Handled)
                return;
            button.DoClick();
        }

        public void UpdateButtonsState()
        {
            for (Int32 i = 0; i < ViewInfo.ButtonCollection.Count; i++)
            {
                // A view info is enabled only when both the user-set Enabled and the runtime
                // ViewInfoEnabled are true.
                ViewInfo.ButtonCollection[i].Enabled = ViewInfo.ButtonCollection[i].Button.Enabled &&
                                                       ViewInfo.ButtonCollection[i].Button.ViewInfoEnabled;
            }
            // Refreshes the text part as well, since a page move changes what it shows.
            UpdateText();
        }

        public Object GetToolTipObject(Point point)
        {
            var bViewInfo = ViewInfo.ButtonViewInfoAt(point);
            // A button under the point counts as a tooltip target only when its hint differs from
            // the empty string.
            if (bViewInfo != null && bViewInfo.Button.ViewInfoHint != string.Empty)
                return bViewInfo.Button;
            return null;
        }

        public String GetToolTipText(Object obj, Point point)
        {
            var bViewInfo = ViewInfo.ButtonViewInfoAt(point);
            // Ignores obj and hit-tests the point again, returning the hint of whatever button
            // lies there now.
            if (bViewInfo != null)
                return bViewInfo.Button.ViewInfoHint;
            return String.Empty;
        }

        /// <summary>
        /// Maps each built-in type to its slot in the default image strip (FirstPage 0 through
        /// Reload 4); any other type, such as Custom, gets -1.
        /// </summary>
        public static Int32 DefaultImageIndexForButtonType(PagingNavigatorButtonType type)
        {
            PagingNavigatorButtonType e = type;
            switch (e)
            {
                case PagingNavigatorButtonType.FirstPage: return 0;
                case PagingNavigatorButtonType.PrevPage: return 1;
                case PagingNavigatorButtonType.NextPage: return 2;
                case PagingNavigatorButtonType.LastPage: return 3;
                case PagingNavigatorButtonType.Reload: return 4;
            }
            return -1;
        }

        public void Draw(GraphicsInfoArgs e)
        {
            // Clears the dirty flag before drawing, so changes made while drawing mark the view as
            // dirty again.
            _viewInfo.IsDirty = false;
            _viewInfo.Draw(e);
        }

        [Browsable(false)]
        public void LayoutChanged()
        {
            // Notifications are dropped, not queued, while an update is open; EndUpdate sends one
            // when the count returns to zero.
            if (_updateCount == 0)
                _owner.LayoutChanged();
        }

        protected internal virtual Object GetDefaultImages()
        {
            return ImagesDefault;
        }

        #endregion

        #region protected internal

        protected internal PagingNavigatorButtonsViewInfo ViewInfo
        {
            get { return _viewInfo; }
        }

        /// <summary>
        /// Hook for a custom view info; it is called from the constructor, after the button
        /// collection and custom buttons exist.
        /// </summary>
        protected virtual PagingNavigatorButtonsViewInfo CreateViewInfo()
        {
            return new PagingNavigatorButtonsViewInfo(this);
        }

        protected internal void OnKeyDown(KeyEventArgs e)
        {
            // Keyboard handling is active only when the owner can take focus.
            if (!Owner.TabStop)
            {
                return;
            }
            if (IsButtonPressedKey(e.KeyData))
            {
                // Space or Return presses the focused button; as with the mouse, the click itself
                // waits for the key to be released.
                PressedButtonViewInfo = ViewInfo.GetButtonViewInfo(ViewInfo.FocusedButton);
                InvalidateButton(PressedButtonViewInfo);
                StartTimer();
            }
            // Arrow keys move focus between buttons whether or not a button is pressed.
            if (e.KeyData == Keys.Right)
                ViewInfo.SetNextFocusedButton();
            if (e.KeyData == Keys.Left)
                ViewInfo.SetPrevFocusedButton();
        }

        protected internal void OnKeyUp(KeyEventArgs e)
        {
            // The timer stops before the TabStop check, so auto-repeat ends on any key release.
            StopTimer();
            if (!Owner.TabStop)
            {
                return;
            }
            if (IsButtonPressedKey(e.KeyData) && PressedButtonViewInfo != null)
            {
                var pressedButton = PressedButtonViewInfo;
                PressedButtonViewInfo = null;
                InvalidateButton(pressedButton);
                DoClick(pressedButton.Button);
            }
        }

        protected internal void OnLostCapture()
        {
            // Losing capture drops the press without a click, and the next read of
            // PressedButtonViewInfo returns no button.
            PressedButtonViewInfo = null;
        }

        protected internal void OnMouseDown(MouseEventArgs e)
        {
            // Hit-tests before the button check; only a left press on an enabled button starts a
            // press.
            var bViewInfo = ViewInfo.ButtonViewInfoAt(new Point(e.X, e.Y));
            if (e.Button != MouseButtons.Left)
                return;
            // Disabled buttons ignore presses entirely: they get no focus, no pressed state and no
            // timer.
            if (bViewInfo != null && bViewInfo.State != ObjectState.Disabled)
            {
                if (Owner.TabStop)
                    ViewInfo.FocusedButton = bViewInfo.Button;
                PressedButtonViewInfo = bViewInfo;
                InvalidateButton(bViewInfo);
                StartTimer();
            }
        }

        protected internal void OnMouseUp(MouseEventArgs e)
        {
            StopTimer();
            PagingNavigatorButtonViewInfo info = PressedButtonViewInfo;
            if (PressedButtonViewInfo != null)
            {
                // The click fires only if the mouse is released over the same button it was
                // pressed on; dragging off and releasing cancels it.
                Boolean ok = PressedButtonViewInfo == ViewInfo.ButtonViewInfoAt(new Point(e.X, e.Y));
                PressedButtonViewInfo = null;
                InvalidateButton(info);
                if (ok)
                    DoClick(info.Button);
            }
        }

        protected internal void OnMouseMove(MouseEventArgs e)
        {
            HottrackButtonViewInfo = ViewInfo.ButtonViewInfoAt(new Point(e.X, e.Y));
            // While the left button is held, moving off the pressed button pauses auto-repeat and
            // moving back starts a new timer, which begins again at AutoRepeatDelay.
            if (e.Button == MouseButtons.Left)
            {
                if (PressedButtonViewInfo != null)
                {
                    if (PressedButtonViewInfo != HottrackButtonViewInfo)
                        StopTimer();
                    else
                        StartTimer();
                }
            }
        }

        protected internal void OnMouseLeave(EventArgs e)
        {
            HottrackButtonViewInfo = null;
        }

        #endregion

        #region protected

        /// <summary>
        /// Virtual so derived containers can choose other keys that press the focused button.
        /// </summary>
        protected virtual Boolean IsButtonPressedKey(Keys key)
        {
            return key == Keys.Space || key == Keys.Return;
        }

        protected internal void InvalidateButton(PagingNavigatorButtonViewInfo bViewInfo)
        {
            if (bViewInfo == null)
                return;
            // Repaints only that button's bounds; false leaves child controls alone.
            _owner.OwnerControl.Invalidate(bViewInfo.Bounds, false);
        }

        protected internal PagingNavigatorButtonViewInfo HottrackButtonViewInfo
        {
            get { return _hottrackButtonViewInfo; }
            set
            {
                // Clears and repaints the old button before taking the new one, so at most one
                // button is shown as hot.
                if (HottrackButtonViewInfo == value)
                    return;
                PagingNavigatorButtonViewInfo oldViewInfo = HottrackButtonViewInfo;
                _hottrackButtonViewInfo = null;
                InvalidateButton(oldViewInfo);
                // Disabled buttons are never hot-tracked; pointing at one leaves the value null.
                if (value != null && value.State != ObjectState.Disabled)
                {
                    _hottrackButtonViewInfo = value;
                    InvalidateButton(value);
                }
            }
        }

        protected internal PagingNavigatorButtonViewInfo PressedButtonViewInfo
        {
            // Resolved from the stored button on every read rather than kept as a view info
            // object.
            get { return ViewInfo.GetButtonViewInfo(_pressedButton); }
            set { _pressedButton = value != null ? value.Button : null; }
        }

        protected void UpdateText()
        {
            // The text part is optional; when present its text is refreshed and only its area is
            // repainted.
            if (ViewInfo.TextViewInfo != null)
            {
                ViewInfo.TextViewInfo.UpdateText();
                Owner.OwnerControl.Invalidate(ViewInfo.TextViewInfo.Bounds, false);
            }
        }

        #endregion

        #endregion

        #region Implementation

        private static Object ImagesDefault
        {
            get
            {
                // Loaded lazily from an embedded resource as 16x16 images on the first request in
                // each thread.
                if (__defaultImages == null)
                {
                    const String internalImageResourceName = "GalvaDor.Components.Images.PagingNavigator.png";
                    var companyAssembly = typeof(PagingNavigatorButtonsBase).Assembly;
                    __defaultImages = (ImageCollection)ImageHelper.CreateImageCollectionFromResources(internalImageResourceName, companyAssembly, new Size(16, 16));
                }
                return __defaultImages;
            }
        }

        private void StartTimer()
        {
            // At most one timer: a second call while one is running does nothing.
            if (_clickTimer != null)
                return;
            // Requires auto-repeat to be enabled, a pressed button, and a button that supports
            // auto-repeat.
            if (!EnabledAutoRepeat || _pressedButton == null || !_pressedButton.IsAutoRepeatSupported)
                return;
            _clickTimer = new System.Windows.Forms.Timer { Interval = AutoRepeatDelay };
            _clickTimer.Tick += ClickTimerTick;
            _clickTimer.Start();
        }

        private void StopTimer()
        {
            if (_clickTimer == null)
                return;
            _clickTimer.Stop();
            _clickTimer.Tick -= ClickTimerTick;
            // The handler is unhooked and the timer disposed before the field is cleared, so a
            // later StartTimer builds a fresh timer with the full delay.
            _clickTimer.Dispose();
            _clickTimer = null;
        }

        private void ClickTimerTick(object sender, EventArgs e)
        {
            // Stops if the press has been dropped, for example after a lost capture.
            if (_pressedButton == null)
            {
                StopTimer();
                return;
            }
            DoClick(_pressedButton);
            // Checked again because the click may have led to StopTimer. The interval halves while
            // it is above 20 ms: 300, 150, 75, 37, 18, and then stays at 18.
            if (_clickTimer != null && _clickTimer.Interval > 20)
                _clickTimer.Interval /= 2;
        }

        #endregion
    }


    /// <summary>
    /// Concrete container with the standard button collection; the converter lets a property grid
    /// expand it.
    /// </summary>
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter, System")]
    public class PagingNavigatorButtons : PagingNavigatorButtonsBase
    {
        #region properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("内置按钮：导航至上一页")]
        public PagingNavigatorButtonBase PrevPage
        {
            // Each of these built-in accessors returns null when the collection has no button of
            // that type.
            get { return ButtonByButtonType(PagingNavigatorButtonType.PrevPage); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("内置按钮：导航至下一页")]
        public PagingNavigatorButtonBase NextPage
        {
            get { return ButtonByButtonType(PagingNavigatorButtonType.NextPage); }
        }

        [Description("内置按钮：导航至第一页")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PagingNavigatorButtonBase FirstPage
        {
            get { return ButtonByButtonType(PagingNavigatorButtonType.FirstPage); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("内置按钮：导航至最后一页")]
        public PagingNavigatorButtonBase LastPage
        {
            get { return ButtonByButtonType(PagingNavigatorButtonType.LastPage); }
        }

        [Description("内置按钮：刷新")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PagingNavigatorButtonBase Reload
        {
            get { return ButtonByButtonType(PagingNavigatorButtonType.Reload); }
        }

        #endregion


        public PagingNavigatorButtons(IPagingNavigatorOwner owner) : base(owner)
        {
        }

        /// <summary>
        /// Called from the base constructor; passes this container so its buttons can reach Paging
        /// and Owner.
        /// </summary>
        protected override PagingNavigatorButtonCollectionBase CreateNavigatorButtonCollection()
        {
            return new PagingNavigatorButtonCollection(this);
        }
    }

    /// <summary>
    /// Behaviour behind one built-in button: its type, image, hint, whether it is enabled for the
    /// current paging state, and what a click does.
    /// </summary>
    public abstract class PagingNavigatorButtonHelperBase
    {
        private readonly PagingNavigatorButtonsBase _buttons;

        public abstract PagingNavigatorButtonType ButtonType { get; }

        #region view info

        public abstract int ImageIndex { get; }


        public abstract String Hint { get; set; }

        #endregion

        #region properties

        public PagingNavigatorButtonsBase Buttons
        {
            get { return _buttons; }
        }

        public IPaging Paging { get { return this.Buttons.Paging; } }

        public virtual int DefaultImageIndex
        {
            get { return PagingNavigatorButtonsBase.DefaultImageIndexForButtonType(ButtonType); }
        }

        /// <summary>
        /// The base is always enabled; subclasses AND in paging conditions such as
        /// CanMoveToLastPage.
        /// </summary>
        public virtual Boolean Enabled
        {
            get { return true; }
        }

        public virtual Boolean IsAutoRepeatSupported
        {
            get { return false; }
        }

        #endregion


        protected PagingNavigatorButtonHelperBase(PagingNavigatorButtonsBase buttons)
        {
            _buttons = buttons;
        }

        public virtual void DoClick()
        {
            // Clicks on a disabled helper are ignored, so a stale click cannot move the pager past
            // its limits.
            if (Enabled)
                DoButtonClick();
        }

        protected virtual void DoButtonClick()
        {
            // Refreshes all buttons' enabled states; subclasses call it after moving so the states
            // match the new page.
            Buttons.UpdateButtonsState();
        }

        protected void RaiseOwnerReloadingRequired()
        {
            // Asks the owner to reload data for the new page.
            Buttons.Owner.OnReloadingRequired();
        }
    }

    public class PagingNavigatorLastPageButtonHelper : PagingNavigatorButtonHelperBase
    {
        #region fields & properties

        /// <summary>
        /// Default hint, also declared as the DefaultValue for Hint.
        /// </summary>
        private const String DefaultHintValue = "最后一页";
        private String _hint = DefaultHintValue;

        public override PagingNavigatorButtonType ButtonType
        {
            get { return PagingNavigatorButtonType.LastPage; }
        }

        public override Boolean Enabled
        {
            // Enabled only with a paging object that can still move to its last page.
            get { return base.Enabled && Paging != null && Paging.CanMoveToLastPage; }
        }

        public override Int32 ImageIndex
        {
            // Same slot that DefaultImageIndexForButtonType gives LastPage.
            get { return 3; }
        }

        [DefaultValue(DefaultHintValue)]
        public override String Hint
        {
            get { return _hint; }
            set { _hint = value; }
        }

        #endregion

        public PagingNavigatorLastPageButtonHelper(PagingNavigatorButtonsBase buttons)
            : base(buttons)
        {
        }

        protected override void DoButtonClick()
        {
            // Without paging, it returns early and skips the button state refresh as well.
            if (Paging == null)
                return;
            // MoveToLastPage reports whether the page changed; a reload is requested only when it
            // did, so a click on the current last page loads nothing.
            var pagingChanged = Paging.MoveToLastPage();
            if (pagingChanged)
                RaiseOwnerReloadingRequired();
            // The button state refresh runs whether or not the page changed.
            base.DoButtonClick();
        }
    }

    public class PagingNavigatorFirstPageButtonHelper : PagingNavigatorButtonHelperBase
    {
        #region fields & properties

        private const String DefaultHintValue = "第一页";
        private String _hint = DefaultHintValue;


        public override PagingNavigatorButtonType ButtonType
        {
            get { return PagingNavigatorButtonType.FirstPage; }
        }

        public override Boolean Enabled
        {
            // Enabled only with a paging object that can still move to its first page.
            get { return base.Enabled && Paging != null && Paging.CanMoveToFirstPage; }
        }

        public override Int32 ImageIndex
        {
            get { return 0; }
        }

        [DefaultValue(DefaultHintValue)]
        public override String Hint
        {
            get { return _hint; }
            set { _hint = value; }
        }

        #endregion

        public PagingNavigatorFirstPageButtonHelper(PagingNavigatorButtonsBase buttons)
            : base(buttons)
        {
        }

        protected override void DoButtonClick()
        {
            if (Paging == null)
                return;
            // As with the last page: the owner reloads only when the move actually changed the
            // page.
            var pagingChanged = Paging.MoveToFirstPage();
            if (pagingChanged)
                RaiseOwnerReloadingRequired();
            base.DoButtonClick();
        }
    }


    /// <summary>
    /// Base for one laid-out part of the navigator, such as a button or the text, tied to the
    /// shared ButtonsViewInfo for layout and drawing.
    /// </summary>
    public abstract class PagingNavigatorObjectViewInfo
    {
        private readonly PagingNavigatorButtonsViewInfo _viewInfo;

        public abstract Rectangle Bounds
        {
            get;
            set;
        }


        public PagingNavigatorButtonsViewInfo ViewInfo
        {
            get { return _viewInfo; }
        }

        public PagingNavigatorButtonsBase Buttons
        {
            // Reached through the shared view info, so every piece resolves to the same container.
            get { return ViewInfo.Buttons; }
        }

        public abstract Size MinSize
        {
            get;
        }

        protected PagingNavigatorObjectViewInfo(PagingNavigatorButtonsViewInfo viewInfo)
        {
            _viewInfo = viewInfo;
        }
    }
}
