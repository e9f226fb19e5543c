/*
 * Lays out, hit-tests and paints a strip of paging-navigator buttons plus an optional status-text
 * cell. CheckSize rebuilds the layout from scratch. It merges built-in and custom buttons into
 * display order and creates a view info for each visible button. It inserts the text cell at its
 * configured place, adds up the minimum widths and takes the tallest minimum height, then spreads
 * any spare width across the cells from the left or right edge. Each button's ObjectState comes
 * from the hot-tracked and pressed view infos held on Buttons and from FocusedButton here. A state
 * change queues an XtraAnimator bitmap transition that DrawButton plays back. Draw, hit testing
 * and focus moves work on the collection built by the last CheckSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace GalvaDor.Components
{
    /// <summary>
    /// Wraps one navigator button in a glyph EditorButton and its info args so the shared
    /// editor-button painter can measure, animate and draw it.
    /// </summary>
    public class PagingNavigatorButtonViewInfo : PagingNavigatorObjectViewInfo
    {
        private readonly PagingNavigatorButtonBase _button;
        private Rectangle _bounds = Rectangle.Empty;
        /// <summary>
        /// Carrier used only for painting; its Enabled flag is what the Enabled property reads and
        /// writes.
        /// </summary>
        private readonly EditorButton _editorButton = new EditorButton(ButtonPredefines.Glyph);
        private readonly EditorButtonObjectInfoArgs _infoArgs;

        public PagingNavigatorButtonViewInfo(PagingNavigatorButtonsViewInfo viewInfo, PagingNavigatorButtonBase button) : base(viewInfo)
        {
            _button = button;
            _editorButton.Enabled = button.ViewInfoEnabled;
            // Falls back to the default images when there is no custom image list or the button's
            // ImageIndex is -1; the image actually fetched uses ViewInfoImageIndex.
            var imagesList = Buttons.ImageList != null && Button.ImageIndex != -1 ? Buttons.ImageList : Buttons.GetDefaultImages();
            _editorButton.Image = ImageCollection.GetImageListImage(imagesList, button.ViewInfoImageIndex);
            // Orientation is copied once here; CheckSize creates new view infos on each layout
            // pass, which picks up later changes.
            _infoArgs = new NavigatorEditorButtonInfoArgs(_editorButton, Buttons.Appearance) { Orientation = viewInfo.Orientation };
        }

        public override Rectangle Bounds
        {
            get { return _bounds; }
            set { _bounds = value; }
        }

        public PagingNavigatorButtonBase Button { get { return _button; } }
        public bool Enabled
        {
            get { return _editorButton.Enabled; }
            set
            {
                // Equal values return early so an unchanged flag does not trigger a repaint.
                if (Enabled == value) return;
                _editorButton.Enabled = value;
                Buttons.InvalidateButton(this);
            }
        }
        public string Hint { get { return Button.Hint; } }
        public override Size MinSize
        {
            get
            {
                // Reading InfoArgs first re-syncs state and bounds, so the painter measures the
                // current look.
                Rectangle r = Painter.CalcObjectMinBounds(InfoArgs);
                return r.Size;
            }
        }
        /// <summary>
        /// Disabled wins over everything. A pressed button reports Pressed only while it is also
        /// hot or focused. If the mouse was pressed on it and then dragged off, it is neither hot
        /// nor pressed and shows Normal.
        /// </summary>
        public ObjectState State
        {
            get
            {
                if (!Enabled) return ObjectState.Disabled;
                if (this == Buttons.PressedButtonViewInfo)
                    if (this == Buttons.HottrackButtonViewInfo || Button == ViewInfo.FocusedButton)
                        return ObjectState.Pressed;
                if (this == Buttons.HottrackButtonViewInfo)
                    return ObjectState.Hot;
                return ObjectState.Normal;
            }
        }

        public EditorButtonPainter Painter
        {
            get { return Buttons.ViewInfo.ButtonPainter; }
        }

        public EditorButtonObjectInfoArgs InfoArgs
        {
            get
            {
                // Every read re-syncs state, bounds and the focus flag; a null cache keeps
                // whatever cache was set before.
                UpdateInfoArgs(null);
                return _infoArgs;
            }
        }

        public void UpdateInfoArgs(GraphicsCache cache)
        {
            // The comparison runs before State is overwritten, so the animation hook still sees
            // the old state in info.State.
            if (_infoArgs.State != State)
            {
                OnBeforeButtonStateChanged(_infoArgs, State);
            }
            _infoArgs.Bounds = Bounds;
            _infoArgs.State = State;
            if (cache != null) _infoArgs.Cache = cache;
            // A focus rectangle is shown only for the focused button while the owner control holds
            // focus or mouse capture.
            _infoArgs.DrawFocusRectangle = Button == ViewInfo.FocusedButton &&
                (Buttons.Owner.OwnerControl.ContainsFocus || Buttons.Owner.OwnerControl.Capture);
        }

        /// <summary>
        /// Any running animation for this button is dropped first. A change into or out of Pressed
        /// then switches instantly, while other changes (such as Normal to Hot) get a bitmap
        /// animation whose length depends on the old and new states.
        /// </summary>
        protected virtual void OnBeforeButtonStateChanged(EditorButtonObjectInfoArgs info, ObjectState state)
        {
            XtraAnimator.RemoveObject(ViewInfo.OwnerControl as ISupportXtraAnimation, Button);
            if ((info.State | state).HasFlag(ObjectState.Pressed))
                return;
            XtraAnimator.Current.AddBitmapAnimation(ViewInfo.OwnerControl as ISupportXtraAnimation, Button,
                XtraAnimator.Current.CalcAnimationLength(info.State, state),
                null,
                new ObjectPaintInfo(Painter, info),
                GetButtonBitmap_Callback);
        }

        /// <summary>
        /// Reading InfoArgs re-syncs state, so the bitmap shows the button as it is when the
        /// animator asks.
        /// </summary>
        private Bitmap GetButtonBitmap_Callback(BaseAnimationInfo info)
        {
            return XtraAnimator.Current.CreateBitmap(Painter, InfoArgs);
        }
    }

    /// <summary>
    /// Owns the per-button view infos, the text view info and the focus and dirty state for one
    /// PagingNavigatorButtonsBase, and derives sizes and appearance from its Owner.
    /// </summary>
    public class PagingNavigatorButtonsViewInfo
    {
        private readonly PagingNavigatorButtonsBase _buttons;
        private readonly PagingNavigatorButtonViewInfoCollection _buttonCollection = new PagingNavigatorButtonViewInfoCollection();
        /// <summary>
        /// Created during CheckSize and reset to null by Clear; it stays null when TextLocation is
        /// None.
        /// </summary>
        protected PagingNavigatorTextViewInfo _textViewInfo;
        /// <summary>
        /// Shared graphics source that the text view info borrows for measuring text.
        /// </summary>
        private readonly GraphicsInfo _graphicsInfo = new GraphicsInfo();
        /// <summary>
        /// True after Clear and false after Calculate; IsDirty's setter uses it to decide which of
        /// the two to run.
        /// </summary>
        private bool _isDirty;
        /// <summary>
        /// Backing field that may still name a button missing from the current layout; the
        /// FocusedButton getter checks it against the collection.
        /// </summary>
        private PagingNavigatorButtonBase _focusedButton;

        public Rectangle Bounds { get { return _buttons.Owner.Bounds; } }
        public PagingNavigatorButtonViewInfoCollection ButtonCollection { get { return _buttonCollection; } }
        public EditorButtonPainter ButtonPainter { get { return Buttons.Owner.ButtonPainter; } }
        public PagingNavigatorButtonsBase Buttons { get { return _buttons; } }
        public UserLookAndFeel LookAndFeel { get { return Buttons.Owner.LookAndFeel; } }
        public PagingNavigatorTextViewInfo TextViewInfo { get { return _textViewInfo; } }
        public GraphicsInfo GraphicsInfo { get { return _graphicsInfo; } }
        public Control OwnerControl
        {
            get
            {
                // Null when there is no buttons object or owner, which lets Calculate skip mouse
                // tracking.
                if (Buttons == null || Buttons.Owner == null) return null;
                return Buttons.Owner.OwnerControl;
            }
        }
        public PagingNavigatorButtonsViewInfo(PagingNavigatorButtonsBase buttons)
        {
            _buttons = buttons;
            Clear();
        }

        private AppearanceObject GetAppearance()
        {
            // The whole strip switches to the owner's disabled appearance when the owner control
            // is disabled.
            if (!OwnerControl.Enabled) return Buttons.Owner.AppearanceDisabled;
            return Buttons.Appearance;
        }

        /// <summary>
        /// The cache is set before painting. When the animator has a frame for this button it draws
        /// that frame, and only the text is painted over it; otherwise the full button is drawn.
        /// </summary>
        public virtual void DrawButton(GraphicsInfoArgs e, PagingNavigatorButtonViewInfo bViewInfo)
        {
            bViewInfo.InfoArgs.Cache = e.Cache;
            if(XtraAnimator.Current.DrawFrame(e.Cache, OwnerControl as ISupportXtraAnimation, bViewInfo.Button))
            {
                bViewInfo.Painter.DrawTextOnly(bViewInfo.InfoArgs);
                return;
            }
            bViewInfo.Painter.DrawObject(bViewInfo.InfoArgs);
        }

        public virtual void DrawBackGround(GraphicsInfoArgs e)
        {
            AppearanceObject app = GetAppearance();
            e.Graphics.FillRectangle(app.GetBackBrush(e.Cache), Bounds);
        }
        public virtual void DrawText(GraphicsInfoArgs e)
        {
            AppearanceObject cApp = GetAppearance();
            e.Cache.DrawString(TextViewInfo.Text, cApp.Font, cApp.GetForeBrush(e.Cache),
            TextViewInfo.TextBounds, cApp.GetStringFormat());
        }

        /// <summary>
        /// Returns the first cell in collection order that contains the point, or null when the
        /// point is over the text cell or outside every button. Where ultra-flat bounds overlap by
        /// a pixel, the earlier cell wins.
        /// </summary>
        public PagingNavigatorButtonViewInfo ButtonViewInfoAt(Point location)
        {
            for (int i = 0; i < ButtonCollection.Count; i++)
            {
                if (ButtonCollection[i].Bounds.Contains(location))
                    return ButtonCollection[i];
            }
            return null;
        }

        /// <summary>
        /// Lays out against the owner's current size; the size CheckSize adjusts is kept only in
        /// this local.
        /// </summary>
        public void Calculate()
        {
            var size = _buttons.Owner.Bounds.Size;
            CheckSize(ref size);
            _isDirty = false;
            // Clear dropped hot tracking, so it is recomputed from the cursor to keep a button
            // under a still mouse highlighted; PointToClient needs a created handle.
            if (OwnerControl != null && OwnerControl.IsHandleCreated)
            {
                Buttons.HottrackButtonViewInfo = ButtonViewInfoAt(OwnerControl.PointToClient(Control.MousePosition));
            }
        }
        public PagingNavigatorButtonViewInfo GetButtonViewInfo(PagingNavigatorButtonBase button)
        {
            if (button == null) return null;
            for (int i = 0; i < ButtonCollection.Count; i++)
            {
                if (ButtonCollection[i].Button == button) return ButtonCollection[i];
            }
            return null;
        }
        /// <summary>
        /// Example with three cells of minimum width 50, 60 and 70 (minWidth 180) and a width of
        /// 302: width = 122 / 3 = 40 extra per cell and ext = 302 - 300 = 2, so the first two cells
        /// get one more pixel.
        /// </summary>
        public virtual void CheckSize(ref Size size)
        {
            Clear();
            PagingNavigatorObjectViewInfoCollection objectCollection = new PagingNavigatorObjectViewInfoCollection();
            int minWidth = 0, minHeight = 0, width = 0;
            // Positions come from the owner's Bounds, while the size comes from the ref parameter.
            Rectangle bounds = Bounds;

            ArrayList btnList = CreateButtonList();
            foreach (object btn in btnList) AddButtonViewInfo(btn as PagingNavigatorButtonBase, objectCollection, ref minWidth, ref minHeight);
            // The trailing call with a null button adds the text cell if no button position took
            // it, such as End, or Center with no button past NextPage.
            AddTextViewInfo(null, objectCollection, ref minWidth, ref minHeight);

            int ext = 0;
            // AutoSize makes the size exactly the minimum; width stays 0, so each cell keeps its
            // minimum width.
            if (Buttons.Owner.AutoSize)
            {
                size.Height = minHeight;
                size.Width = minWidth;
            }
            else
            {
                // A size below the minimum is raised to it and no spare width is shared out.
                if (size.Height < minHeight) size.Height = minHeight;
                if (size.Width < minWidth) size.Width = minWidth;
                else
                {
                    // Integer division spreads the spare width evenly; ext holds the pixels lost
                    // to rounding.
                    if (objectCollection.Count > 0) width = (size.Width - minWidth) / objectCollection.Count;
                    else width = 0;
                    ext = size.Width - (minWidth + width * objectCollection.Count);
                }
            }

            // In right-to-left mode, cells are placed from the right edge leftward in collection
            // order.
            int ptX = IsRightToLeft ? bounds.Right : bounds.Left;
            for (int i = 0; i < objectCollection.Count; i++)
            {
                // In right-to-left mode the cell's left edge is ptX minus its full width, that is
                // its minimum width plus the shared extra.
                int w = IsRightToLeft ? ptX - objectCollection[i].MinSize.Width - width : ptX;
                Rectangle rect = new Rectangle(w, bounds.Y, objectCollection[i].MinSize.Width + width, size.Height);
                // Post-decrement gives the first ext cells the rounding pixel. In right-to-left
                // mode the cell is shifted one pixel left instead of widened, and the next cell
                // continues from that left edge.
                if (ext-- > 0)
                    if (!IsRightToLeft) rect.Width += 1;
                    else rect.X -= 1;
                Rectangle r = rect;
                // For ultra-flat borders the stored bounds grow one pixel up and down and one to
                // the right, and the first cell one more to the left, so adjacent borders overlap.
                // Spacing still follows rect, not r.
                if (IsUltraFlatButtonBorder)
                {
                    r.Inflate(0, 1);
                    r.Width += 1;
                    if (i == 0)
                    {
                        r.X -= 1;
                        r.Width += 1;
                    }
                }
                objectCollection[i].Bounds = r;
                ptX = IsRightToLeft ? rect.Left : rect.Right;
            }
        }
        /// <summary>
        /// Hot tracking is reset because it points at view infos that are about to be discarded.
        /// </summary>
        public void Clear()
        {
            Buttons.HottrackButtonViewInfo = null;
            ButtonCollection.Clear();
            _textViewInfo = null;
            _isDirty = true;
        }
        /// <summary>
        /// Setting false runs Calculate and setting true runs Clear; the field is then set to the
        /// requested value.
        /// </summary>
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (value != _isDirty)
                {
                    if (!value) Calculate();
                    else Clear();
                    _isDirty = value;
                }
            }
        }
        public bool IsRightToLeft { get { return Buttons.Owner.RightToLeft == RightToLeft.Yes; } }
        /// <summary>
        /// With TabStop off this always yields null. Otherwise a focused button missing from the
        /// layout is replaced by stepping forward from index 0, which lands on the second button,
        /// or on the only one if there is just one. The replacement's repaint happens inside the
        /// getter.
        /// </summary>
        public PagingNavigatorButtonBase FocusedButton
        {
            get
            {
                if (!Buttons.Owner.TabStop)_focusedButton = null;
                else
                {
                    if (GetButtonViewInfo(_focusedButton) == null) _focusedButton = null;
                    if (_focusedButton == null) SetFocusedButtonCore(true);
                }
                return _focusedButton;
            }
            set
            {
                // Null, hidden or unchanged values are ignored, so focus cannot be cleared through
                // this setter.
                if (value == null || !value.Visible || value == _focusedButton) return;
                PagingNavigatorButtonBase prev = _focusedButton;
                _focusedButton = value;
                // Both the old and the new button are repainted; a previous null or unlaid-out
                // button resolves to no view info and is skipped.
                InvalidateButton(prev);
                InvalidateButton(value);
            }
        }
        public void SetNextFocusedButton()
        {
            SetFocusedButtonCore(true);
        }
        public void SetPrevFocusedButton()
        {
            SetFocusedButtonCore(false);
        }
        /// <summary>
        /// Normal buttons are painted before hot or pressed ones, so the highlighted borders land
        /// on top where ultra-flat bounds overlap.
        /// </summary>
        public virtual void Draw(GraphicsInfoArgs e)
        {
            DrawBackGround(e);
            DrawButtons(e, false);
            DrawButtons(e, true);
            if (TextViewInfo != null) DrawText(e);
        }
        protected internal Orientation Orientation { get { return _buttons.Owner.Orientation; } }
        /// <summary>
        /// Widths accumulate because cells sit side by side; height is the tallest cell.
        /// </summary>
        protected virtual void ApplyViewInfoMinSize(PagingNavigatorObjectViewInfo viewInfo, ref int minWidth, ref int minHeight)
        {
            Size size = viewInfo.MinSize;
            minWidth += size.Width;
            if (size.Height > minHeight) minHeight = size.Height;
        }
        protected virtual PagingNavigatorTextViewInfo CreateTextViewInfo()
        {
            return new PagingNavigatorTextViewInfo(this);
        }
        protected void AddTextViewInfo(PagingNavigatorButtonBase button, PagingNavigatorObjectViewInfoCollection objectCollection,
            ref int minWidth, ref int minHeight)
        {
            // The text cell is added at most once per layout, since Clear resets it to null.
            if (Buttons.TextLocation == NavigatorButtonsTextLocation.None || TextViewInfo != null) return;
            // Begin places the text before the first visible button; a null button (the call
            // after all buttons) makes sure the text is still added once.
            if (Buttons.TextLocation == NavigatorButtonsTextLocation.Begin || button == null) _textViewInfo = CreateTextViewInfo();
            // Center places the text before the first visible button past NextPage in enum order.
            if (Buttons.TextLocation == NavigatorButtonsTextLocation.Center && button != null && button.ButtonType > PagingNavigatorButtonType.NextPage)
                _textViewInfo = CreateTextViewInfo();
            // The text is added ahead of the current button, so it lands before that button.
            if (TextViewInfo != null)
                AddViewInfoObject(TextViewInfo, objectCollection, ref minWidth, ref minHeight);
        }
        protected virtual void AddButtonViewInfo(PagingNavigatorButtonBase button,
            PagingNavigatorObjectViewInfoCollection objectCollection, ref int minWidth, ref int minHeight)
        {
            // Hidden buttons get no view info, so they cannot be hit-tested, focused or drawn.
            if (!button.Visible) return;
            AddTextViewInfo(button, objectCollection, ref minWidth, ref minHeight);
            PagingNavigatorButtonViewInfo btn = new PagingNavigatorButtonViewInfo(this, button);
            ButtonCollection.Add(btn);
            AddViewInfoObject(btn, objectCollection, ref minWidth, ref minHeight);
        }

        /// <summary>
        /// Order is the built-in buttons, then custom buttons with Index &gt;= 0 sorted by their
        /// own comparison and inserted at Index, then negative-index custom buttons in their listed
        /// order. Example: built-ins A, B, C and custom X with Index 1 give A, X, B, C; an Index
        /// past the end appends.
        /// </summary>
        protected ArrayList CreateButtonList()
        {
            ArrayList list = new ArrayList();
            for (int i = 0; i < Buttons.ButtonCollection.Count; i++)
                list.Add(Buttons.ButtonCollection[i]);
            ArrayList sortArray = new ArrayList();
            for (int i = 0; i < Buttons.CustomButtons.Count; i++)
                if (Buttons.CustomButtons[i].Index >= 0)
                    sortArray.Add(Buttons.CustomButtons[i]);
            sortArray.Sort();
            foreach (object obj in sortArray)
            {
                PagingNavigatorCustomButton btn = (PagingNavigatorCustomButton)obj;
                if (btn.Index < list.Count)
                    list.Insert(btn.Index, btn);
                else
                    list.Add(btn);
            }
            for (int i = 0; i < Buttons.CustomButtons.Count; i++)
                if (Buttons.CustomButtons[i].Index < 0)
                    list.Add(Buttons.CustomButtons[i]);
            return list;
        }
        protected bool IsUltraFlatButtonBorder { get { return Buttons.Owner.IsUltraFlatButtonBorder; } }
        protected void DrawButtons(GraphicsInfoArgs e, bool onlyHotPressed)
        {
            for (int i = 0; i < ButtonCollection.Count; i++)
            {
                PagingNavigatorButtonViewInfo info = ButtonCollection[i];
                // onlyHotPressed picks one of the two disjoint sets; cells outside the clip region
                // are skipped.
                if (((info.State & (ObjectState.Hot | ObjectState.Pressed)) != 0) == onlyHotPressed)
                    if (e.Graphics.IsVisible(ButtonCollection[i].Bounds))
                        DrawButton(e, info);
            }
        }
        
        protected void InvalidateButton(PagingNavigatorButtonViewInfo bViewInfo)
        {
            if (bViewInfo != null) Buttons.InvalidateButton(bViewInfo);
        }

        protected void InvalidateButton(PagingNavigatorButtonBase button)
        {
            InvalidateButton(GetButtonViewInfo(button));
        }
        private void AddViewInfoObject(PagingNavigatorObjectViewInfo viewInfo,
            PagingNavigatorObjectViewInfoCollection objectCollection, ref int minWidth, ref int minHeight)
        {
            objectCollection.Add(viewInfo);
            ApplyViewInfoMinSize(viewInfo, ref minWidth, ref minHeight);
        }

        /// <summary>
        /// Focus wraps around. With four buttons, moving forward from index 3 goes to 0, and moving
        /// back from 0 goes to 3. With no laid-out focused button the step starts from 0, so
        /// forward lands on 1 and backward on the last button.
        /// </summary>
        private void SetFocusedButtonCore(bool LeftToRightDirection)
        {
            if (ButtonCollection.Count == 0) return;
            if (!Buttons.Owner.TabStop) FocusedButton = null;
            PagingNavigatorButtonViewInfo info = GetButtonViewInfo(_focusedButton);
            int index = info != null ? ButtonCollection.IndexOf(info) : 0;
            if (LeftToRightDirection) index++;
            else index--;
            if (index < 0) index = ButtonCollection.Count - 1;
            if (index >= ButtonCollection.Count) index = 0;
            FocusedButton = ButtonCollection[index].Button;
        }
    }
}
