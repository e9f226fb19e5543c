using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Threading;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Accessibility;
using GalvaDor.Database;

namespace GalvaDor.Components
{
    /// <summary>
    /// Displays navigational buttons that correspond to pagination methods.
    /// 包含用于翻页的导航按钮。
    /// </summary>
    [ToolboxItem(true)]
    [Description("分页导航工具栏")]
    public class PagingNavigator : BaseStyleControl, IPagingNavigatorOwner
    {
        #region Fields

        /// <summary>
        /// The placeholders are filled positionally by the text view info: {0} current page, {1}
        /// page count, {2} page size, {3} and {4} the first and last item numbers on the page, {5}
        /// the total item count; a format that drops any of them just omits that value.
        /// </summary>
        protected internal const string DefaultTextStringFormat = "当前第 {0} 页（第 {3} 到第 {4} 条），共 {1} 页（共 {5} 条，{2} 条/页）";
        /// <summary>
        /// Keys into the inherited Events list, so handlers for ButtonClick and NavigatorException
        /// cost no field until someone subscribes.
        /// </summary>
        private static readonly object _buttonClick = new object();
        private static readonly object _navigatorException = new object();

        private IPaging _paging; // 分页逻辑实现
        private BorderStyles _buttonStyle = BorderStyles.Office2003;
        private bool _autoSize;
        private string _textStringFormat = DefaultTextStringFormat;
        /// <summary>
        /// Backing delegate for ReloadingRequired, kept as a plain field so the add and remove
        /// accessors can swap it atomically with Interlocked.CompareExchange.
        /// </summary>
        private Action ReloadingRequiredEvents = null;

        private readonly PagingNavigatorButtonsBase _buttons;
        /// <summary>
        /// Remembers the custom button count from the last layout pass so a change in the count,
        /// not every layout, triggers a resize notification.
        /// </summary>
        private int _prevCustomButtonCount = 0;

        /// <summary>
        /// 获取或设置分页逻辑实现。
        /// </summary>
        [Browsable(false)]
        [Description("分页选项")]
        public IPaging Paging
        {
            get { return this._paging; }
            set
            {
                // Re-assigning the same instance is skipped so the ValueChanged handler is never
                // attached twice, which would refresh button state twice per change.
                if (!ReferenceEquals(value, this._paging))
                {
                    // Detach from the old paging object first so it stops driving this control's
                    // buttons once replaced.
                    if (this._paging != null)
                        this._paging.ValueChanged -= _paging_ValueChanged;
                    this._paging = value;
                    if (this._paging != null)
                        this._paging.ValueChanged += _paging_ValueChanged;
                }
            }
        }

        #endregion

        #region .ctor

        /// <summary>
        /// Initializes a new instance of the <see cref="PagingNavigator"/> class.
        /// </summary>
        public PagingNavigator()
            : base()
        {
            // Buttons are created in the constructor through a virtual call, so an override of
            // CreateButtons runs before a derived constructor body and must not rely on its
            // fields.
            _buttons = CreateButtons();
            // The navigator stays out of tab order by default; the TabStop property's
            // DefaultValue(false) matches this.
            TabStop = false;


            SetStyle(ControlStyles.UserMouse, true); // 能响应鼠标按钮
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        protected override void Dispose(bool disposing)
        {
            // Set before base disposal so code reacting to the teardown can tell the control is
            // going away.
            this.fDisposing = true;

            // Unhooking ValueChanged stops a paging object that outlives this control from calling
            // back into a disposed control.
            if (disposing && Paging != null)
            {
                Paging.ValueChanged -= _paging_ValueChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="PagingNavigatorButtons"/> class (or its descendant).
        /// </summary>
        /// <returns>A <see cref="PagingNavigatorButtons"/> class descendant.</returns>
        protected virtual PagingNavigatorButtonsBase CreateButtons()
        {
            return new PagingNavigatorButtons(this);
        }

        #endregion

        #region IPagingNavigatorOwner Members

        void IPagingNavigatorOwner.Focus()
        {
            this.Focus();
        }

        BorderStyles IPagingNavigatorOwner.ButtonStyle
        {
            get { return this.ButtonStyle; }
        }

        void IPagingNavigatorOwner.LayoutChanged()
        {
            // Resize notification is raised only when custom buttons were added or removed, since
            // only then can the minimum and maximum size change; plain layout updates skip it.
            if (CustomButtons.Count != _prevCustomButtonCount)
            {
                _prevCustomButtonCount = CustomButtons.Count;
                RaiseSizeableChanged();
            }
            LayoutChanged();
        }

        void IPagingNavigatorOwner.OnButtonClick(PagingNavigatorButtonClickEventArgs e)
        {
            PagingNavigatorButtonClickEventHandler handler = (PagingNavigatorButtonClickEventHandler)Events[_buttonClick];
            if (handler != null)
                handler(this, e);
        }

        void IPagingNavigatorOwner.OnNavigatorException(Exception sourceException, PagingNavigatorButtonBase button)
        {
            PagingNavigatorExceptionEventArgs args = new PagingNavigatorExceptionEventArgs(sourceException.Message, sourceException, button);
            // Handlers may change ExceptionMode on the args, so the mode is read only after the
            // event has run.
            RaiseNavigatorException(args);
            // 仅处理这两类，不处理 ExceptionMode.Ignore 和 ExceptionMode.NoAction（这两个按照数据导航工具栏的说法，就是忽略异常）
            if (args.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.Ignore ||
                args.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.NoAction)
                return;
            // Rethrows the exception object held in the args, which a handler may have replaced.
            if (args.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.ThrowException)
                throw args.Exception;
            if (args.ExceptionMode == DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError)
                ShowError(args.WindowCaption, args.ErrorText);
        }

        /// <summary>
        /// 处理因单击重新加载按钮而需要被通知的事件。不公开。
        /// </summary>
        void IPagingNavigatorOwner.OnReloadingRequired()
        {
            // Copying is not needed here for correctness of the combine loop, but the field may be
            // changed by another thread between the null check and the call.
            if (ReloadingRequiredEvents != null)
                ReloadingRequiredEvents();
        }

        /// <summary>
        /// Provides control over exceptional situations which might occurs while navigating/editing records using the data navigator.
        /// </summary>
        [Description("Provides control over exceptional situations which might occur while navigating/editing records using the data navigator.")]
        [Category("Action")]
        public event PagingNavigatorExceptionEventHandler NavigatorException
        {
            add { Events.AddHandler(_navigatorException, value); }
            remove { Events.RemoveHandler(_navigatorException, value); }
        }

        /// <summary>
        /// Raises the navigator exception event
        /// </summary>
        protected internal virtual void RaiseNavigatorException(PagingNavigatorExceptionEventArgs e)
        {
            PagingNavigatorExceptionEventHandler handler = (PagingNavigatorExceptionEventHandler)Events[_navigatorException];
            if (handler != null)
                handler(this, e);
        }

        private void ShowError(string windowCaption, string errorText)
        {
            XtraMessageBox.Show(this.LookAndFeel, errorText, windowCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// 导航按钮单击事件。可通过该事件对内置按钮进行自定义处理。
        /// </summary>
        [Description("导航按钮单击事件。可通过该事件对内置按钮进行自定义处理。")]
        [Category("Events")]
        public event PagingNavigatorButtonClickEventHandler ButtonClick
        {
            add { Events.AddHandler(_buttonClick, value); }
            remove { Events.RemoveHandler(_buttonClick, value); }
        }

        /// <summary>
        /// 要求提供刷新处理过程事件。发生于单击任意导航按钮时，要求外部提供具体刷新处理逻辑。
        /// </summary>
        [Description("要求提供刷新处理过程事件。发生于单击任意导航按钮时，要求外部提供具体刷新处理逻辑。")]
        [Category("Events")]
        public event Action ReloadingRequired
        {
            add
            {
                Action oldValue;
                Action newValue;
                do
                {
                    // Lock-free add: combine against a snapshot and retry if another thread
                    // changed the field meanwhile, so concurrent subscriptions are not lost.
                    oldValue = ReloadingRequiredEvents;
                    newValue = (Action)Delegate.Combine(oldValue, value);
                } while (Interlocked.CompareExchange(ref ReloadingRequiredEvents, newValue, oldValue) != oldValue);
            }
            remove
            {
                Action oldValue;
                Action newValue;
                do
                {
                    // Lock-free remove with the same retry rule as add; removing a handler that
                    // was never added leaves the list unchanged.
                    oldValue = ReloadingRequiredEvents;
                    newValue = (Action)Delegate.Remove(oldValue, value);
                } while (Interlocked.CompareExchange(ref ReloadingRequiredEvents, newValue, oldValue) != oldValue);
            }
        }

        /// <summary>
        /// Gets the button painter.
        /// </summary>
        /// <value>The button painter.</value>
        EditorButtonPainter IPagingNavigatorOwner.ButtonPainter
        {
            get { return ButtonPainterCore; }
        }

        /// <summary>
        ///  When overridden in a derived class, provides a <see cref="ButtonPainter"/> object, used to obtain button' visual primitives with a corresponding style (BorderStyles) and LookAndFeel. Gets the button painter.
        /// </summary>
        /// <value>The button painter.</value>
        protected virtual EditorButtonPainter ButtonPainterCore
        {
            // Painter is chosen from the current ButtonStyle and LookAndFeel on every read, so a
            // style change takes effect at the next layout without caching.
            get { return EditorButtonHelper.GetPainter(this.ButtonStyle, this.LookAndFeel, true); }
        }

        bool IPagingNavigatorOwner.AutoSize
        {
            get { return this.AutoSize; }
        }

        bool IPagingNavigatorOwner.Visible
        {
            get { return this.Visible; }
        }

        Rectangle IPagingNavigatorOwner.Bounds
        {
            // Buttons are laid out inside the view info's client area, not the full control
            // bounds, so borders are excluded.
            get { return this.ViewInfo.ClientRect; }
        }

        bool IPagingNavigatorOwner.Focused
        {
            get { return this.Focused; }
        }

        bool IPagingNavigatorOwner.TabStop
        {
            get { return this.TabStop; }
        }

        Control IPagingNavigatorOwner.OwnerControl
        {
            get { return this; }
        }

        UserLookAndFeel IPagingNavigatorOwner.LookAndFeel
        {
            get { return this.LookAndFeel; }
        }

        AppearanceObject IPagingNavigatorOwner.Appearance
        {
            get { return ViewInfo.PaintAppearance; }
        }

        AppearanceObject IPagingNavigatorOwner.AppearanceDisabled
        {
            get { return ViewInfo.AppearanceDisabled; }
        }

        bool IPagingNavigatorOwner.DesignMode
        {
            get { return DesignMode; }
        }

        Orientation IPagingNavigatorOwner.Orientation
        {
            // The navigator is always laid out horizontally.
            get { return Orientation.Horizontal; }
        }

        bool IPagingNavigatorOwner.IsUltraFlatButtonBorder
        {
            get
            {
                // The ViewInfo null check guards calls made before the view info exists.
                return ViewInfo != null &&
                       ViewInfo.BorderPainter is UltraFlatBorderPainter &&
                       (ButtonsCore.ViewInfo.ButtonPainter.ButtonPainter is UltraFlatButtonObjectPainter);
            }
        }

        RightToLeft IPagingNavigatorOwner.RightToLeft
        {
            get { return this.RightToLeft; }
        }

        PagingNavigatorButtonsBase IPagingNavigatorOwner.Buttons
        {
            get { return this.ButtonsCore; }
        }

        #endregion

        #region BaseStyleControl

        /// <summary>
        /// Creates the painter for the control.
        /// </summary>
        /// <returns>A control painter.</returns>
        protected override BaseControlPainter CreatePainter()
        {
            return new PagingNavigatorControlPainter();
        }

        /// <summary>
        /// Gets viewInfo.
        /// </summary>
        /// <returns>the control view info instance</returns>
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new PagingNavigatorControlViewInfo(this);
        }

        /// <summary>
        /// Provides custom processing of the VisibleChanged event.
        /// </summary>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && IsHandleCreated)
                LayoutChanged();
        }

        /// <summary>
        /// Creates an accessibility implementation.
        /// </summary>
        /// <returns>Returns the accessibility implementation.</returns>
        protected override BaseAccessible CreateAccessibleInstance()
        {
            return new PagingNavigatorAccessible(this);
        }
        /// <summary>
        /// Gets a value indicating whether a control can animate its visual state.
        /// </summary>
        /// <value></value>
        /// <returns>true, if a control can animate its visual state; otherwise, false. The default is true.</returns>
        protected override bool CanAnimateCore
        {
            // Animation is turned off under skins.
            get { return base.CanAnimateCore && LookAndFeel.ActiveStyle != ActiveLookAndFeelStyle.Skin; }
        }
        #endregion

        #region SizeableControl

        /// <summary>
        /// Gets the minimum Size the control can be sized to.
        /// </summary>
        /// <returns></returns>
        protected override Size CalcSizeableMinSize()
        {
            // Minimum size is exactly what the buttons and text need, plus the border.
            return MinSize;
        }
        /// <summary>
        /// Gets the maximum Size the control can be sized to.
        /// </summary>
        /// <returns></returns>
        protected override Size CalcSizeableMaxSize()
        {
            Size size = MinSize;
            // Maximum width allows 20% extra beyond the minimum, height stays fixed; for example a
            // 300 px minimum gives a 360 px maximum.
            return new Size((int)(size.Width * 1.2), MinSize.Height);
        }
        #endregion

        #region Properties

        /// <summary>
        /// 该属性从 Control 继承，但对于本组件无意义，因此在设计器中隐藏。
        /// </summary>
        [Browsable(false)]
        [Description("该属性从 Control 继承，但对于本组件无意义，因此在设计器中隐藏。")]
        public new string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// <see cref="Control.DefaultSize"/>
        /// </summary>
        protected override Size DefaultSize
        {
            // Initial size before the buttons measure themselves, 160 by 24 pixels.
            get { return new Size(160, 24); }
        }

        // 覆盖自 Control。默认的 Enabled 属性不会影响导航按钮状态。
        public new bool Enabled
        {
            get { return base.Enabled; }
            set
            {
                base.Enabled = value;
                // The inherited Enabled alone does not change navigator buttons, so their state is
                // set here too; this only applies when called through the PagingNavigator type,
                // since the member hides rather than overrides.
                Buttons.Enabled = value;
            }
        }

        /// <summary>
        /// Gets the PagingNavigatorButtons associated with the control.
        /// </summary>
        [Category("Behavior")]
        [Description("按钮集合")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PagingNavigatorButtons Buttons
        {
            // Returns null if CreateButtons was overridden to return a type other than
            // PagingNavigatorButtons.
            get { return ButtonsCore as PagingNavigatorButtons; }
        }

        /// <summary>
        /// Gets the buttons helper associated with the control.
        /// </summary>
        protected internal PagingNavigatorButtonsBase ButtonsCore
        {
            get { return _buttons; }
        }

        /// <summary>
        /// Gets the PagingNavigatorCustomButtons associated with the control.
        /// </summary>
        [Localizable(true)]
        [Category("Behavior")]
        [Description("自定义按钮集合")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public PagingNavigatorCustomButtons CustomButtons
        {
            get { return _buttons.CustomButtons; }
        }

        /// <summary>
        /// Gets the value indicating whether to show tooltips for the buttons.
        /// </summary>
        [DefaultValue(false)]
        [Description("是否显示按钮提示")]
        [Category("Appearance")]
        public override bool ShowToolTips
        {
            get { return base.ShowToolTips; }
            set { base.ShowToolTips = value; }
        }

        /// <summary>
        /// Gets/sets whether the control can receive the focus by using the Tab key.
        /// </summary>
        [DefaultValue(false)]
        [Description("是否可以用 TAB 键移动按钮焦点")]
        [Category("Behavior")]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        /// <summary>
        /// Gets a value that indicates whether the control can be resized.
        /// </summary>
        [Browsable(true), Category("Behavior")]
        [Description("是否自动调整大小")]
        [DefaultValue(false)]
        public override bool AutoSize
        {
            get { return this._autoSize; }
            set
            {
                if (value != this.AutoSize)
                {
                    this._autoSize = value;
                    LayoutChanged();
                }
            }
        }

        /// <summary>
        /// Gets the location of the navigator's buttons text.
        /// </summary>
        [DefaultValue(NavigatorButtonsTextLocation.End)]
        [Description("设置导航信息的位置。")]
        [Category("Behavior"), Localizable(true)]
        public virtual NavigatorButtonsTextLocation TextLocation
        {
            get { return ButtonsCore.TextLocation; }
            set { ButtonsCore.TextLocation = value; }
        }

        /// <summary>
        /// Gets or sets the button style.
        /// </summary>
        [DefaultValue(BorderStyles.Office2003)]
        [Description("按钮样式")]
        [Category("Appearance")]
        public BorderStyles ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                if (value == this._buttonStyle)
                    return;

                this._buttonStyle = value;
                LayoutChanged();
            }
        }

        /// <summary>
        /// Gets the string used to format the message displayed when text is displayed by the control.
        /// </summary>
        [DefaultValue(DefaultTextStringFormat)]
        [Description("设置导航信息（当前页、总页数等）的文本格式。")]
        [Category("Behavior")]
        public virtual string TextStringFormat
        {
            get { return _textStringFormat; }
            set
            {
                this._textStringFormat = value;
                LayoutChanged();
                // Text width can change with the format, so the sizeable limits are recalculated
                // as well as the layout.
                RaiseSizeableChanged();
            }
        }

        /// <summary>
        /// Gets the minimum allowed size.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Size MinSize
        {
            get
            {
                // Starts from an empty size and lets the buttons grow it to their required size.
                Size size = Size.Empty;
                ButtonsCore.CheckSize(ref size);
                // Adds 1 pixel of border on each side, so buttons needing 200 by 22 give a minimum
                // of 202 by 24.
                size.Width += 2;
                size.Height += 2;

                return size;
            }
        }

        /// <summary>
        /// Gets the PagingNavigatorControlViewInfo.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new PagingNavigatorControlViewInfo ViewInfo
        {
            get { return base.ViewInfo as PagingNavigatorControlViewInfo; }
        }
        #endregion

        #region Buttons and properties processings

        void _paging_ValueChanged(object sender, EventArgs e)
        {
            // Any page change in the paging logic re-evaluates which buttons are enabled, for
            // example disabling Previous on the first page.
            this.Buttons.UpdateButtonsState();
        }

        #endregion

        #region Events Handling

        /// <summary>
        /// Determines whether the specified key is a regular input key that should be handled by the control.
        /// </summary>
        /// <param name="keyData">One of the <see cref="System.Windows.Forms.Keys"/> values.</param>
        /// <returns>true if the specified key is a regular input key; otherwise, false. </returns>
        protected override bool IsInputKey(Keys keyData)
        {
            // Left and Right are claimed as input keys so they move between buttons instead of
            // moving focus to another control; all other keys get default handling.
            if (keyData == Keys.Right || keyData == Keys.Left)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Provides custom processing of the KeyDown event.
        /// </summary>
        /// <param name="e"><see cref="KeyUp"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // A KeyDown handler that set Handled prevents the buttons from acting on the key.
            if (e.Handled) return;
            this.ButtonsCore.OnKeyDown(e);
        }

        /// <summary>
        /// Provides custom processing of the KeyUp event.
        /// </summary>
        /// <param name="e"><see cref="KeyUp"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            if (e.Handled) return;
            this.ButtonsCore.OnKeyUp(e);
        }

        /// <summary>
        /// Provides custom processing of the LostCapture event.
        /// </summary>
        protected override void OnLostCapture()
        {
            // Does not call the base method; mouse capture loss is handled only by the buttons.
            this.ButtonsCore.OnLostCapture();
        }

        /// <summary>
        /// Provides custom processing of the MouseDown event.
        /// </summary>
        /// <param name="e"><see cref="MouseDown"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.ButtonsCore.OnMouseDown(e);
        }

        /// <summary>
        /// Provides custom processing of the MouseUp event.
        /// </summary>
        /// <param name="e"><see cref="MouseUp"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.ButtonsCore.OnMouseUp(e);
        }

        /// <summary>
        /// Provides custom processing of the MouseMove event.
        /// </summary>
        /// <param name="e"><see cref="MouseMove"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            this.ButtonsCore.OnMouseMove(e);
        }

        /// <summary>
        /// Provides custom processing of the MouseLeave event.
        /// </summary>
        /// <param name="e"><see cref="MouseLeave"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.ButtonsCore.OnMouseLeave(e);
        }

        /// <summary>
        /// Provides custom processing of the TabStopChanged event.
        /// </summary>
        /// <param name="e"><see cref="TabStopChanged"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnTabStopChanged(EventArgs e)
        {
            base.OnTabStopChanged(e);
            // Re-layout only when focused, since the focus cue depends on TabStop.
            if (Focused)
                LayoutChanged();
        }

        /// <summary>
        /// Provides custom processing of the GotFocus event.
        /// </summary>
        /// <param name="e"><see cref="GotFocus"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // The focus cue is drawn only when the control is a tab stop, so repainting is needed
            // only then.
            if (TabStop)
                Invalidate(); // 在 UI 显示上将自动处理重绘
        }

        /// <summary>
        /// Provides custom processing of the LostFocus event.
        /// </summary>
        /// <param name="e"><see cref="LostFocus"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            if (TabStop)
                Invalidate(); // 在 UI 显示上将自动处理重绘
        }

        /// <summary>
        /// Provides custom processing of the RightToLeftChanged event.
        /// </summary>
        /// <param name="e"><see cref="RightToLeftChanged"/><c>EventArgs</c> that contains the event data.</param>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            LayoutChanged();
        }

        /// <summary>
        /// Gets the button tooltip info.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>The button tooltip instance.</returns>
        protected override DevExpress.Utils.ToolTipControlInfo GetToolTipInfo(Point point)
        {
            object obj = ButtonsCore.GetToolTipObject(point);
            // No tooltip where the point is over no button.
            if (obj == null) return null;
            return new DevExpress.Utils.ToolTipControlInfo(obj, ButtonsCore.GetToolTipText(obj, point));
        }

        /// <summary>
        /// Updates size of the navigator
        /// </summary>
        protected internal void RaiseSizeableChangedInternal()
        {
            RaiseSizeableChanged();
        }

        #endregion
    }
}
