// Plain stand-in for DevExpress (DevExpress.XtraEditors containers and simple controls): each derives from the nearest
// WinForms control. Only what the project calls, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Maps DevExpress containers, labels, buttons and a split container onto the nearest WinForms
    /// controls, copying only a few appearance settings across. The split container is laid out by
    /// docking, and BeginInit holds that layout back until EndInit.
    /// </summary>
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AllowFormSkin, LookAndFeel and Appearance are only stored, so the form keeps the plain
        /// WinForms frame and colors instead of a skinned one as in DevExpress.
        /// </summary>
        public bool AllowFormSkin { get; set; }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles _border = BorderStyles.Default;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get { return _border; }
            // Every style other than NoBorder gives the same single-line WinForms border, whereas
            // DevExpress draws each style differently.
            set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get; set; } = true;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowCaption) TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 2, Width - 8, 16), ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance.Changed += delegate { ApplyAppearance(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// AllowHtmlString is only stored, so tags in Text show as typed; DevExpress renders them
        /// as formatting when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        void ApplyAppearance()
        {
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            if (!Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
        }
        protected override void OnPaint(PaintEventArgs e) { ApplyAppearance(); base.OnPaint(e); }
        protected override void OnCreateControl() { ApplyAppearance(); base.OnCreateControl(); }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class SimpleButton : Button
    {
        string _toolTip = "";
        SuperToolTip _superTip;
        System.Windows.Forms.ToolTip _tip;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageLocation ImageLocation { get; set; }
        public ButtonStyles ButtonStyle { get; set; }
        public string ToolTip { get { return _toolTip; } set { _toolTip = value ?? ""; UpdateTip(); } }
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; UpdateTip(); } }
        void UpdateTip()
        {
            var text = _toolTip.Length > 0 ? _toolTip : _superTip != null ? _superTip.ToString() : "";
            if (_tip == null && text.Length == 0) return;
            if (_tip == null) _tip = new System.Windows.Forms.ToolTip();
            _tip.SetToolTip(this, text);
        }
        protected override void OnCreateControl()
        {
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            base.OnCreateControl();
        }
        protected override void Dispose(bool disposing) { if (disposing && _tip != null) { _tip.Dispose(); _tip = null; } base.Dispose(disposing); }

        static readonly FieldInfo FormResult = typeof(Form).GetField("dialog_result", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly FieldInfo FormClosing = typeof(Form).GetField("closing", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// .NET's order for a modal form: the button's result is the form's before Click is raised, and the form closes
        /// after the handlers with what they leave, so a handler that sets None keeps it open. Mono's setter closes the
        /// form at once; here the result is put in place without closing, and the form closes after the handlers.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            var result = DialogResult;
            if (form == null || !form.Modal || result == DialogResult.None || FormResult == null || FormClosing == null) { base.OnClick(e); return; }
            FormResult.SetValue(form, result);
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = result; }
            if (form.DialogResult != DialogResult.None && !(bool)FormClosing.GetValue(form)) form.DialogResult = form.DialogResult;
        }
    }

    public enum ButtonStyles { Default, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003, Skin }

    public class SplitGroupPanel : PanelControl
    {
        public SplitGroupPanel() { base.BorderStyle = BorderStyles.NoBorder; }
        public int MinSize { get; set; }
        /// <summary>
        /// ShowCaption is only stored and the panel never draws a caption, unlike DevExpress, which
        /// shows one when this is true.
        /// </summary>
        public bool ShowCaption { get; set; }
    }

    /// <summary>Two panels with a splitter between them (side by side when Horizontal, else stacked).</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitGroupPanel _panel1 = new SplitGroupPanel { Name = "Panel1" };
        readonly SplitGroupPanel _panel2 = new SplitGroupPanel { Name = "Panel2" };
        readonly Splitter _splitter = new Splitter { Width = 5, Height = 5 };
        bool _horizontal = true;
        int _position = 100;
        int _initLock;

        public SplitContainerControl()
        {
            _panel2.Dock = DockStyle.Fill;
            Controls.Add(_panel2);
            Controls.Add(_splitter);
            Controls.Add(_panel1);
            _splitter.SplitterMoved += delegate { _position = _horizontal ? _panel1.Width : _panel1.Height; if (SplitterPositionChanged != null) SplitterPositionChanged(this, EventArgs.Empty); };
            ApplyLayout();
        }

        public SplitGroupPanel Panel1 { get { return _panel1; } }
        public SplitGroupPanel Panel2 { get { return _panel2; } }
        public bool Horizontal { get { return _horizontal; } set { _horizontal = value; ApplyLayout(); } }
        public int SplitterPosition { get { return _position; } set { _position = value; ApplyLayout(); } }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public SplitFixedPanel FixedPanel { get; set; } = SplitFixedPanel.Panel1;
        /// <summary>
        /// CollapsePanel, Collapsed and FixedPanel are only stored: setting Collapsed hides nothing
        /// here, unlike DevExpress, which collapses the panel named by CollapsePanel.
        /// </summary>
        public bool Collapsed { get; set; }
        public SplitPanelVisibility PanelVisibility { get { return _visibility; } set { _visibility = value; ApplyLayout(); } }
        SplitPanelVisibility _visibility;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler SplitterPositionChanged;

        void ApplyLayout()
        {
            if (_initLock > 0) return;
            _panel1.Dock = _horizontal ? DockStyle.Left : DockStyle.Top;
            _splitter.Dock = _horizontal ? DockStyle.Left : DockStyle.Top;
            if (_horizontal) _panel1.Width = Math.Max(0, _position); else _panel1.Height = Math.Max(0, _position);
            _panel1.Visible = _visibility != SplitPanelVisibility.Panel2;
            _panel2.Visible = _visibility != SplitPanelVisibility.Panel1;
            _splitter.Visible = _visibility == SplitPanelVisibility.Both;
            if (_visibility == SplitPanelVisibility.Panel1) _panel1.Dock = DockStyle.Fill;
        }

        public void BeginInit() { _initLock++; }
        public void EndInit() { if (_initLock > 0) _initLock--; ApplyLayout(); }
        protected override Size DefaultSize { get { return new Size(400, 200); } }
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>XtraMessageBox shows the WinForms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
        /// <summary>
        /// The look-and-feel argument is ignored and the plain WinForms message box appears, not a
        /// skinned one as in DevExpress.
        /// </summary>
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    public class ScrollBarBase : Control
    {
        /// <summary>
        /// Value is a plain property: it is not kept between Minimum and Maximum and setting it
        /// never raises ValueChanged, which only OnValueChanged fires; nothing is drawn. In
        /// DevExpress, changing Value raises ValueChanged.
        /// </summary>
        public int Value { get; set; }
        public int Maximum { get; set; } = 100;
        public int Minimum { get; set; }
        public int LargeChange { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public virtual ScrollBarType ScrollBarType { get { return ScrollBarType.Vertical; } }
        public event EventHandler ValueChanged;
        protected void OnValueChanged() { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Design
{
    /// <summary>Design-time collection editor (used only in attributes).</summary>
    public class CustomButtonsCollectionEditor : System.ComponentModel.Design.CollectionEditor
    {
        public CustomButtonsCollectionEditor(Type type) : base(type) { }
    }
}
