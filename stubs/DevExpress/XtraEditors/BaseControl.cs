// Plain stand-in for DevExpress (DevExpress.XtraEditors base controls): only what the project calls, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Drawing.Animation;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the stand-in's DevExpress controls: a WinForms Control carrying the shared DX settings.</summary>
    public class BaseControl : Control
    {
        /// <summary>
        /// Gives the editor base classes settable look-and-feel and tool-tip properties, and one
        /// WinForms ToolTip that is made only when the text first becomes non-empty. It also
        /// supplies a painted control that recomputes its view info on handle creation, resize,
        /// enabled change and every paint, then hands that view info to the painter.
        /// </summary>
        string _toolTip = "";
        SuperToolTip _superTip;
        System.Windows.Forms.ToolTip _tip;

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>The style controller (usually the LayoutControl); kept, not used.</summary>
        public object StyleController { get; set; }
        public string ToolTip { get { return _toolTip; } set { _toolTip = value ?? ""; UpdateToolTip(); } }
        /// <summary>
        /// ToolTipTitle and BorderStyle are only stored; DevExpress shows the title above the tool
        /// tip text and draws the chosen border style.
        /// </summary>
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; UpdateToolTip(); } }
        public BorderStyles BorderStyle { get; set; }

        /// <summary>The control that shows the tool tip; editors return their inner control.</summary>
        protected virtual Control ToolTipTarget { get { return this; } }

        protected void UpdateToolTip()
        {
            // A SuperTip appears as the plain text of its ToString, not as the titled item layout
            // DevExpress displays.
            var text = _toolTip.Length > 0 ? _toolTip : _superTip != null ? _superTip.ToString() : "";
            if (_tip == null && text.Length == 0) return;
            if (_tip == null) _tip = new System.Windows.Forms.ToolTip();
            _tip.SetToolTip(ToolTipTarget, text);
            if (ToolTipTarget != this) _tip.SetToolTip(this, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _tip != null) { _tip.Dispose(); _tip = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A control drawn by a painter from a view info. The stand-in computes the view info on layout and paint,
    /// calls the painter on paint, and offers tool tips from GetToolTipInfo.
    /// </summary>
    public class BaseStyleControl : BaseControl, ISupportXtraAnimation
    {
        BaseStyleControlViewInfo _viewInfo;
        BaseControlPainter _painter;
        BaseAccessible _accessible;
        bool _showToolTips = true;
        System.Windows.Forms.ToolTip _hint;
        object _hintObject;
        protected bool fDisposing;

        public BaseStyleControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public virtual bool ShowToolTips { get { return _showToolTips; } set { _showToolTips = value; } }

        protected BaseStyleControlViewInfo ViewInfo { get { if (_viewInfo == null) _viewInfo = CreateViewInfo(); return _viewInfo; } }
        protected BaseControlPainter Painter { get { if (_painter == null) _painter = CreatePainter(); return _painter; } }
        protected internal BaseAccessible DXAccessible { get { if (_accessible == null) _accessible = CreateAccessibleInstance(); return _accessible; } }

        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new BaseStyleControlViewInfo(this); }
        protected virtual BaseControlPainter CreatePainter() { return new BaseControlPainter(); }
        protected virtual BaseAccessible CreateAccessibleInstance() { return new BaseControlAccessible(this); }
        protected virtual bool CanAnimateCore { get { return false; } }
        bool ISupportXtraAnimation.CanAnimate { get { return CanAnimateCore; } }
        Control ISupportXtraAnimation.OwnerControl { get { return this; } }

        public event EventHandler SizeableChanged;
        protected virtual Size CalcSizeableMinSize() { return Size.Empty; }
        protected virtual Size CalcSizeableMaxSize() { return Size.Empty; }
        public Size SizeableMinSize { get { return CalcSizeableMinSize(); } }
        public Size SizeableMaxSize { get { return CalcSizeableMaxSize(); } }
        protected void RaiseSizeableChanged() { if (SizeableChanged != null) SizeableChanged(this, EventArgs.Empty); }

        /// <summary>Recomputes the view info and repaints.</summary>
        public virtual void LayoutChanged()
        {
            if (fDisposing || IsDisposed) return;
            if (IsHandleCreated)
                using (var g = CreateGraphics()) ViewInfo.CalcViewInfo(g);
            Invalidate();
        }

        protected virtual void OnLostCapture() { }
        protected virtual ToolTipControlInfo GetToolTipInfo(Point point) { return null; }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); LayoutChanged(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutChanged(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); LayoutChanged(); }
        protected override void OnMouseCaptureChanged(EventArgs e) { base.OnMouseCaptureChanged(e); if (!Capture) OnLostCapture(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ViewInfo.CalcViewInfo(e.Graphics);
            using (var cache = new GraphicsCache(e.Graphics))
                Painter.Draw(new ControlGraphicsInfoArgs(ViewInfo, cache, ClientRectangle));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!ShowToolTips) return;
            var info = GetToolTipInfo(e.Location);
            var obj = info == null ? null : info.Object;
            if (Equals(obj, _hintObject)) return;
            _hintObject = obj;
            if (_hint == null) _hint = new System.Windows.Forms.ToolTip();
            _hint.SetToolTip(this, info == null ? "" : info.Text ?? "");
        }

        protected override void Dispose(bool disposing)
        {
            fDisposing = true;
            if (disposing && _hint != null) { _hint.Dispose(); _hint = null; }
            base.Dispose(disposing);
        }
    }
}
