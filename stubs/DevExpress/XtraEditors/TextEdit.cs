// Plain stand-in for DevExpress (DevExpress.XtraEditors text editors): TextEdit, ButtonEdit, MemoEdit, PopupBaseEdit, ComboBoxEdit,
// CalcEdit, SpinEdit, DateEdit. Each hosts a WinForms control; only what the project calls, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        readonly Control _textControl;

        public TextEdit()
        {
            _textControl = CreateTextControl();
            _textControl.TextChanged += delegate { if (!IsUpdatingInner) OnInnerTextChanged(); };
            _textControl.KeyPress += InnerKeyPress;
            _textControl.KeyDown += (s, e) => { if (IsTextLocked && (e.KeyCode == Keys.Delete || (e.Control && e.KeyCode == Keys.V) || (e.Shift && e.KeyCode == Keys.Insert))) { e.Handled = true; e.SuppressKeyPress = true; } };
            SetInnerControl(_textControl);
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>The hosted text control (a TextBox unless a subclass says otherwise).</summary>
        protected virtual Control CreateTextControl() { return new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        protected Control TextControl { get { return _textControl; } }
        TextBox InnerTextBox { get { return _textControl as TextBox; } }

        /// <summary>The user changed the text: the value follows it.</summary>
        protected virtual void OnInnerTextChanged() { SetEditValue(ParseText(_textControl.Text), true); }

        protected override object ParseText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric) return Properties.Mask.ParseValue(text);
            return text;
        }

        void InnerKeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.Handled) return;
            if (IsTextLocked) { if (e.KeyChar != (char)3) e.Handled = true; return; }
            if (char.IsControl(e.KeyChar)) return;
            var tb = InnerTextBox;
            if (tb == null || Properties.Mask.MaskType == MaskType.None) return;
            var text = tb.Text;
            // Only a typed character is checked against the mask. Text pasted or set in code is
            // not checked, unlike DevExpress, where masked editors also reject pasted text that
            // does not fit.
            var candidate = text.Substring(0, tb.SelectionStart) + e.KeyChar + text.Substring(Math.Min(text.Length, tb.SelectionStart + tb.SelectionLength));
            if (!Properties.Mask.IsAcceptable(candidate)) { e.Handled = true; if (Properties.Mask.BeepOnError) System.Media.SystemSounds.Beep.Play(); }
        }

        /// <summary>Whether the user may not type (read-only, or the text editor is disabled).</summary>
        protected virtual bool IsTextLocked { get { return Properties.ReadOnly; } }

        protected override void UpdateInnerCore()
        {
            var t = GetShownText();
            // While the user types, a value the typed text already stands for (5.0 given back for "5") leaves text and caret alone.
            if (_textControl.Text != t && !(IsInnerFocused && IsSameNumber(ParseText(_textControl.Text), EditValue))) _textControl.Text = t;
        }

        static bool IsSameNumber(object typed, object value)
        {
            return typed is decimal && value is IConvertible && !(value is string) && (decimal)typed == CalcEdit.ToDecimal(value);
        }

        protected override void ApplyProperties()
        {
            var tb = InnerTextBox;
            if (tb == null) return;
            tb.ReadOnly = IsTextLocked;
            tb.PasswordChar = Properties.PasswordChar;
            tb.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            // A MaxLength of 0 becomes 32767 here, the WinForms TextBox limit. In DevExpress, 0
            // means no limit.
            tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            tb.CharacterCasing = Properties.CharacterCasing;
            var h = Properties.Appearance.TextOptions.HAlignment;
            tb.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            ApplyAppearance(_textControl);
        }

        protected void ApplyAppearance(Control c)
        {
            var a = Properties.Appearance;
            if (a.Options.UseFont || a.Font != Control.DefaultFont) c.Font = a.Font;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) c.BackColor = a.BackColor;
        }

        public override void SelectAll() { var tb = InnerTextBox; if (tb != null) tb.SelectAll(); }
        public int SelectionStart { get { var tb = InnerTextBox; return tb == null ? 0 : tb.SelectionStart; } set { var tb = InnerTextBox; if (tb != null) tb.SelectionStart = value; } }
        public int SelectionLength { get { var tb = InnerTextBox; return tb == null ? 0 : tb.SelectionLength; } set { var tb = InnerTextBox; if (tb != null) tb.SelectionLength = value; } }
        public string SelectedText { get { var tb = InnerTextBox; return tb == null ? "" : tb.SelectedText; } set { var tb = InnerTextBox; if (tb != null) tb.SelectedText = value; } }
        public void DeselectAll() { SelectionLength = 0; }
        public void ScrollToCaret() { var tb = InnerTextBox; if (tb != null) tb.ScrollToCaret(); }
    }

    public class ButtonEdit : TextEdit
    {
        FlowLayoutPanel _strip;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected override bool IsTextLocked { get { return base.IsTextLocked || Properties.TextEditStyle != TextEditStyles.Standard; } }

        /// <summary>Whether <paramref name="button"/> is drawn by the inner control itself (not in the button strip).</summary>
        protected virtual bool IsInnerButton(EditorButton button) { return false; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (_strip == null)
            {
                _strip = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
                Controls.Add(_strip);
            }
            _strip.SuspendLayout();
            foreach (Control c in _strip.Controls.Cast<Control>().ToList()) c.Dispose();
            _strip.Controls.Clear();
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible || IsInnerButton(b)) continue;
                var eb = b;
                var btn = new Button
                {
                    Text = b.Image == null ? b.GetDisplayText() : "",
                    Image = b.Image,
                    Enabled = b.Enabled && Enabled,
                    Width = b.Width > 0 ? b.Width : (b.Caption.Length > 0 ? TextRenderer.MeasureText(b.Caption, Font).Width + 10 : 20),
                    Height = Math.Max(16, Height - 2),
                    Margin = Padding.Empty,
                    FlatStyle = FlatStyle.Flat,
                    TabStop = false,
                    Tag = b,
                };
                btn.FlatAppearance.BorderSize = 1;
                btn.Click += delegate { PerformButtonClick(eb); };
                _strip.Controls.Add(btn);
            }
            _strip.Visible = _strip.Controls.Count > 0 && Properties.ButtonsVisible;
            _strip.ResumeLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_strip != null) foreach (Control c in _strip.Controls) c.Height = Math.Max(16, Height - 2);
        }

        /// <summary>Raises ButtonPressed and ButtonClick for <paramref name="button"/> as a click on it would.</summary>
        public virtual void PerformButtonClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            var args = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, args);
            if (ButtonPressed != null) ButtonPressed(this, args);
            Properties.RaiseButtonClick(this, args);
            if (ButtonClick != null) ButtonClick(this, args);
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override Control CreateTextControl() { return new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var tb = TextControl as TextBox;
            if (tb == null) return;
            tb.ScrollBars = Properties.ScrollBars;
            tb.WordWrap = Properties.WordWrap;
            tb.AcceptsTab = Properties.AcceptsTab;
            tb.AcceptsReturn = Properties.AcceptsReturn;
        }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
    }

    /// <summary>A button editor with a drop-down: the Combo/DropDown button (or F4) opens the popup.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        bool _popupOpen;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;

        public bool IsPopupOpen { get { return _popupOpen; } }

        protected static bool IsDropDownKind(EditorButton b)
        {
            return b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown || b.Kind == ButtonPredefines.OfficeDown;
        }

        public override void PerformButtonClick(EditorButton button)
        {
            if (button != null && button.Enabled && IsDropDownKind(button))
            {
                base.PerformButtonClick(button);
                if (_popupOpen) ClosePopup(PopupCloseMode.ButtonClick); else ShowPopup();
                return;
            }
            base.PerformButtonClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { if (_popupOpen) ClosePopup(PopupCloseMode.CloseUpKey); else ShowPopup(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape && _popupOpen) { CancelPopup(); e.Handled = true; }
        }

        /// <summary>Asks QueryPopUp, opens the drop-down and raises Popup.</summary>
        public virtual void ShowPopup()
        {
            if (_popupOpen || Properties.ReadOnly || !Enabled) return;
            var args = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, args);
            if (!args.Cancel && QueryPopUp != null) QueryPopUp(this, args);
            if (args.Cancel) return;
            _popupOpen = true;
            if (!ShowPopupCore()) { _popupOpen = false; return; }
            Properties.RaisePopup(this, EventArgs.Empty);
            if (Popup != null) Popup(this, EventArgs.Empty);
        }

        public virtual void ClosePopup() { ClosePopup(PopupCloseMode.Normal); }
        public virtual void CancelPopup() { ClosePopup(PopupCloseMode.Cancel); }

        /// <summary>Closes the drop-down, raises CloseUp (which may change or refuse the value), applies it, then raises Closed.</summary>
        protected void ClosePopup(PopupCloseMode mode)
        {
            if (!_popupOpen) return;
            _popupOpen = false;
            ClosePopupCore();
            var args = new CloseUpEventArgs(GetPopupValue(mode), mode == PopupCloseMode.Normal || mode == PopupCloseMode.Immediate, mode);
            Properties.RaiseCloseUp(this, args);
            if (CloseUp != null) CloseUp(this, args);
            if (args.AcceptValue) { SetEditValue(args.Value, true); UpdateInner(); } // an accepted value shows, though the text box has the focus
            var closed = new ClosedEventArgs(mode);
            Properties.RaiseClosed(this, closed);
            if (Closed != null) Closed(this, closed);
        }

        /// <summary>Marks the popup as closed when the drop-down went away on its own (click outside).</summary>
        protected void OnPopupClosedByUser() { if (_popupOpen) ClosePopup(PopupCloseMode.Cancel); }

        protected virtual bool ShowPopupCore() { return true; }
        protected virtual void ClosePopupCore() { }
        /// <summary>The value the popup offers when it closes; the current value by default.</summary>
        protected virtual object GetPopupValue(PopupCloseMode mode) { return EditValue; }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        int _lastIndex = -1;
        ListBoxDrawItemEventHandler _drawItem;

        public ComboBoxEdit()
        {
            var cb = Combo;
            cb.SelectionChangeCommitted += delegate { if (!IsUpdatingInner && cb.SelectedIndex >= 0) SetEditValue(Properties.Items[cb.SelectedIndex], true); };
            cb.DropDown += delegate { if (!IsUpdatingInner && !IsPopupOpen) ShowPopup(); };
            cb.DropDownClosed += delegate { if (!IsUpdatingInner) OnPopupClosedByUser(); };
            cb.MouseDown += delegate { if (IsTextLocked && !Properties.ReadOnly && Properties.ShowDropDown != ShowDropDown.Never && !cb.DroppedDown) cb.DroppedDown = true; };
            cb.DrawItem += InnerDrawItem;
            ApplyProperties();
            UpdateInner();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected override Control CreateTextControl() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown, FlatStyle = FlatStyle.Standard }; }
        ComboBox Combo { get { return (ComboBox)TextControl; } }
        protected override bool IsInnerButton(EditorButton button) { return IsDropDownKind(button); }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        /// <summary>Lets the caller set the appearance of each drop-down item (the inner combo box is then owner-drawn).</summary>
        public event ListBoxDrawItemEventHandler DrawItem
        {
            add { _drawItem += value; if (Combo != null) Combo.DrawMode = DrawMode.OwnerDrawFixed; }
            remove { _drawItem -= value; }
        }

        public int SelectedIndex
        {
            get { return EditValue == null ? -1 : Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { EditValue = value; }
        }

        protected override void OnInnerTextChanged()
        {
            var cb = Combo;
            if (cb.SelectedIndex >= 0 && cb.SelectedIndex < Properties.Items.Count && Convert.ToString(Properties.Items[cb.SelectedIndex]) == cb.Text)
                SetEditValue(Properties.Items[cb.SelectedIndex], true);
            else if (!IsTextLocked)
                SetEditValue(cb.Text, true);
        }

        protected override bool ShowPopupCore()
        {
            var cb = Combo;
            if (!cb.DroppedDown) { UpdateInner(); UpdateInnerWith(() => cb.DroppedDown = true); }
            return true;
        }
        protected override void ClosePopupCore() { var cb = Combo; if (cb.DroppedDown) UpdateInnerWith(() => cb.DroppedDown = false); }

        protected override void UpdateInnerCore()
        {
            var cb = Combo;
            if (cb == null) return;
            var items = Properties.Items;
            bool same = cb.Items.Count == items.Count;
            for (int i = 0; same && i < items.Count; i++) same = ReferenceEquals(cb.Items[i], items[i]) || Equals(cb.Items[i], items[i]);
            if (!same)
            {
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (var o in items) if (o != null) cb.Items.Add(o);
                cb.EndUpdate();
            }
            int idx = EditValue == null ? -1 : items.IndexOf(EditValue);
            if (cb.SelectedIndex != idx) cb.SelectedIndex = idx;
            var t = idx >= 0 ? Convert.ToString(items[idx]) : GetShownText();
            if (cb.Text != t) cb.Text = t;
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var cb = TextControl as ComboBox;
            if (cb == null) return;
            cb.Enabled = Enabled;
            cb.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            ApplyAppearance(cb);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var idx = SelectedIndex;
            if (idx != _lastIndex)
            {
                _lastIndex = idx;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
                if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
            }
        }

        void InnerDrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Combo.Items.Count) return;
            var app = new AppearanceObject { Font = e.Font, ForeColor = e.ForeColor, BackColor = e.BackColor };
            if (_drawItem != null) _drawItem(this, new ListBoxDrawItemEventArgs(e.Graphics, app, e.Bounds, Combo.Items[e.Index], e.Index, e.State));
            TextRenderer.DrawText(e.Graphics, Convert.ToString(Combo.Items[e.Index]), app.Font, e.Bounds,
                (e.State & DrawItemState.Selected) != 0 ? e.ForeColor : app.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
        }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Graphics graphics, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        { Graphics = graphics; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state; }
        public Graphics Graphics { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public Rectangle Bounds { get; private set; }
        public object Item { get; private set; }
        public int Index { get; private set; }
        public DrawItemState State { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>A numeric editor: EditValue is a decimal.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// No calculator opens here: the inherited ShowPopupCore only reports success, so the
        /// drop-down button just raises the popup events. In DevExpress, the button drops down a
        /// calculator, and Precision, which is never read here, rounds its result.
        /// </summary>
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        protected override bool IsInnerButton(EditorButton button) { return IsDropDownKind(button); }
        protected override object ParseText(string text)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(text)) return 0m;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : (object)text;
        }
        public decimal Value { get { return ToDecimal(EditValue); } set { EditValue = value; } }
        internal static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0m;
            try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } catch (InvalidCastException) { return 0m; }
        }
    }

    public class BaseSpinEdit : ButtonEdit
    {
        protected override bool IsInnerButton(EditorButton button) { return true; }
    }

    /// <summary>A spin editor on a NumericUpDown: EditValue and Value are decimals.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            var n = Spin;
            n.ValueChanged += delegate { if (!IsUpdatingInner) SetEditValue(n.Value, true); };
            ApplyProperties();
            EditValue = 0m;
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        protected override Control CreateTextControl() { return new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }; }
        NumericUpDown Spin { get { return (NumericUpDown)TextControl; } }
        public event EventHandler ValueChanged;

        public decimal Value { get { return CalcEdit.ToDecimal(EditValue); } set { EditValue = value; } }

        protected override void OnInnerTextChanged()
        {
            decimal d;
            if (decimal.TryParse(Spin.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) SetEditValue(d, true);
        }
        protected override void UpdateInnerCore()
        {
            var n = TextControl as NumericUpDown;
            if (n == null) return;
            var v = Math.Max(n.Minimum, Math.Min(n.Maximum, Value));
            if (n.Value != v) n.Value = v;
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var n = TextControl as NumericUpDown;
            if (n == null) return;
            n.ReadOnly = Properties.ReadOnly;
            n.Increment = Properties.Increment;
            // When MinValue and MaxValue are both 0, the spin box is clamped to plus or minus
            // 1,000,000,000 here. In DevExpress, that pair means no limits at all.
            n.Minimum = Properties.MinValue == 0 && Properties.MaxValue == 0 ? -1000000000m : Properties.MinValue;
            n.Maximum = Properties.MaxValue == 0 && Properties.MinValue == 0 ? 1000000000m : Properties.MaxValue;
            // Any float value is shown with exactly two decimals here, and other digits are
            // rounded off by NumericUpDown, unlike DevExpress, which shows the value by its
            // display format.
            n.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            ApplyAppearance(n);
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (ValueChanged != null) ValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>A date editor on a DateTimePicker: EditValue is a DateTime or null.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            var p = Picker;
            p.ValueChanged += delegate { if (!IsUpdatingInner) SetEditValue(p.ShowCheckBox && !p.Checked ? null : (object)p.Value, true); };
            ApplyProperties();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected override Control CreateTextControl() { return new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" }; }
        DateTimePicker Picker { get { return (DateTimePicker)TextControl; } }
        protected override bool IsInnerButton(EditorButton button) { return IsDropDownKind(button); }

        /// <summary>The date shown; DateTime.MinValue when empty.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
            set { EditValue = value == DateTime.MinValue ? null : (object)value; }
        }

        protected override object ParseText(string text)
        {
            DateTime d;
            if (string.IsNullOrWhiteSpace(text)) return null;
            return DateTime.TryParse(text, out d) ? (object)d : null;
        }
        protected override void OnInnerTextChanged() { }

        protected override void UpdateInnerCore()
        {
            var p = TextControl as DateTimePicker;
            if (p == null) return;
            if (EditValue is DateTime)
            {
                var d = (DateTime)EditValue;
                if (d < p.MinDate) d = p.MinDate;
                if (d > p.MaxDate) d = p.MaxDate;
                if (p.ShowCheckBox) p.Checked = true;
                if (p.Value != d) p.Value = d;
            }
            else
            {
                p.ShowCheckBox = true;
                p.Checked = false;
            }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = TextControl as DateTimePicker;
            if (p == null) return;
            p.CustomFormat = ToCustomFormat(Properties.DisplayFormat.FormatType == FormatType.DateTime || Properties.DisplayFormat.FormatType == FormatType.Custom ? Properties.DisplayFormat.FormatString : "");
            // Read-only disables the whole picker here, so the date is greyed out and cannot even
            // be selected or copied, unlike DevExpress, which keeps a read-only editor's text
            // readable and focusable.
            p.Enabled = Enabled && !Properties.ReadOnly;
            ApplyAppearance(p);
        }

        static string ToCustomFormat(string f)
        {
            var dtf = CultureInfo.CurrentCulture.DateTimeFormat;
            if (string.IsNullOrEmpty(f)) return dtf.ShortDatePattern;
            if (f.StartsWith("{0:") && f.EndsWith("}")) f = f.Substring(3, f.Length - 4);
            switch (f)
            {
                case "d": return dtf.ShortDatePattern;
                case "D": return dtf.LongDatePattern;
                case "t": return dtf.ShortTimePattern;
                case "T": return dtf.LongTimePattern;
                case "g": case "f": return dtf.ShortDatePattern + " " + dtf.ShortTimePattern;
                case "G": case "F": return dtf.ShortDatePattern + " " + dtf.LongTimePattern;
                default: return f;
            }
        }
    }
}
