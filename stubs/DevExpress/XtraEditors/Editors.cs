// Plain stand-in for DevExpress (DevExpress.XtraEditors): PopupContainerEdit, CheckEdit, RadioGroup.
// Only what the project calls, written from its callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text box whose drop-down shows Properties.PopupControl (in a ToolStripDropDown).</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        /// <summary>
        /// The drop-down shows only the popup control, sized to it and at least as wide as the
        /// editor. ShowPopupCloseButton and PopupSizeable are never read, so no close button or
        /// size grip appears, unlike DevExpress, which by default adds them below the popup
        /// control.
        /// </summary>
        PopupDropDown _drop;
        ToolStripControlHost _host;
        PopupContainerControl _hosted;

        public PopupContainerEdit()
        {
            TextControl.MouseDown += delegate { if (IsTextLocked && !Properties.ReadOnly && !IsPopupOpen) ShowPopup(); };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override bool ShowPopupCore()
        {
            var pc = Properties.PopupControl;
            if (pc == null || pc.IsDisposed) return false;
            if (_drop == null || _hosted != pc || _host.IsDisposed)
            {
                DisposeDrop();
                _hosted = pc;
                _host = new ToolStripControlHost(pc) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false };
                _drop = new PopupDropDown { Padding = Padding.Empty, AutoSize = true };
                _drop.Items.Add(_host);
                _drop.Closed += (s, e) => { if (e.CloseReason != ToolStripDropDownCloseReason.CloseCalled) OnPopupClosedByUser(); };
            }
            pc.OwnerEdit = this;
            pc.Visible = true;
            _host.Size = new Size(Math.Max(pc.Width, Width), pc.Height);
            _drop.Show(this, new Point(0, Height));
            pc.Focus();
            return true;
        }

        protected override void ClosePopupCore()
        {
            if (_drop != null && _drop.Visible) _drop.CloseAndReleaseKeyboard();
            if (IsHandleCreated && TextControl.CanFocus) TextControl.Focus();
        }

        /// <summary>Mono's drop-down keeps the keyboard after Close() (only its own dismissals release it), and every key
        /// typed in the form went to it; an item click is what releases it.</summary>
        sealed class PopupDropDown : ToolStripDropDown
        {
            public void CloseAndReleaseKeyboard() { Close(ToolStripDropDownCloseReason.CloseCalled); OnItemClicked(new ToolStripItemClickedEventArgs(null)); }
        }

        void DisposeDrop()
        {
            if (_drop == null) return;
            // The popup control belongs to its owner, not to the drop-down: take it out before disposing.
            if (_hosted != null && _hosted.Parent != null) _hosted.Parent.Controls.Remove(_hosted);
            _drop.Items.Clear();
            // Mono lets go of the drop-down only once it has given the keyboard back.
            _drop.CloseAndReleaseKeyboard();
            _drop.Dispose();
            _drop = null; _host = null; _hosted = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) DisposeDrop();
            base.Dispose(disposing);
        }
    }

    /// <summary>The panel a PopupContainerEdit drops down. Hidden until shown by its editor.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; BorderStyle = BorderStyles.Simple; }
        /// <summary>The editor showing this popup (set when it opens).</summary>
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    /// <summary>A check box: EditValue is a bool (null when grayed).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox _check = new CheckBox { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        CheckState _lastState;

        public CheckEdit()
        {
            _check.CheckStateChanged += delegate { if (!IsUpdatingInner) SetEditValue(ValueOf(_check.CheckState), true); };
            SetInnerControl(_check);
            base.EditValue = false;
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked { get { return CheckState == CheckState.Checked; } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }
        public CheckState CheckState
        {
            get { return Equals(EditValue, Properties.ValueChecked) || (EditValue is bool && (bool)EditValue) ? CheckState.Checked : EditValue == null || EditValue is DBNull ? (Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked) : CheckState.Unchecked; }
            set { EditValue = ValueOf(value); }
        }

        object ValueOf(CheckState s) { return s == CheckState.Checked ? Properties.ValueChecked : s == CheckState.Indeterminate ? Properties.ValueGrayed : Properties.ValueUnchecked; }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        protected override object ParseText(string text) { return text; }

        protected override void UpdateInnerCore()
        {
            _check.ThreeState = Properties.AllowGrayed;
            var s = CheckState;
            if (_check.CheckState != s) _check.CheckState = s;
        }

        protected override void ApplyProperties()
        {
            // GlyphAlignment is never applied, so the box always stays at the WinForms default,
            // left of the caption. In DevExpress, Center or Far moves the check glyph.
            _check.Text = Properties.Caption;
            _check.AutoCheck = !Properties.ReadOnly;
            var a = Properties.Appearance;
            if (a.Options.UseFont) _check.Font = a.Font;
            if (!a.ForeColor.IsEmpty) _check.ForeColor = a.ForeColor;
            if (!a.BackColor.IsEmpty) _check.BackColor = a.BackColor;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var s = CheckState;
            if (s == _lastState) return;
            bool checkedChanged = (s == CheckState.Checked) != (_lastState == CheckState.Checked);
            _lastState = s;
            if (checkedChanged && CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            if (CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Radio buttons for Properties.Items: EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel _panel = new TableLayoutPanel { Margin = Padding.Empty, Padding = Padding.Empty };
        int _selectedIndex = -1;

        public RadioGroup()
        {
            SetInnerControl(_panel);
            ApplyProperties();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == _selectedIndex) return;
                _selectedIndex = value;
                if (value >= 0) EditValue = Properties.Items[value].Value; else EditValue = null;
                UpdateInner();
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnEditValueChanged()
        {
            var items = Properties.Items;
            if (_selectedIndex < 0 || _selectedIndex >= items.Count || !Equals(items[_selectedIndex].Value, EditValue))
            {
                var i = items.ToList().FindIndex(it => Equals(it.Value, EditValue));
                if (i != _selectedIndex) { _selectedIndex = i; base.OnEditValueChanged(); if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); return; }
            }
            base.OnEditValueChanged();
        }

        protected override void ApplyProperties()
        {
            _panel.SuspendLayout();
            foreach (Control c in _panel.Controls.Cast<Control>().ToList()) c.Dispose();
            _panel.Controls.Clear();
            var items = Properties.Items;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
            int rows = Math.Max(1, (items.Count + cols - 1) / cols);
            _panel.ColumnStyles.Clear(); _panel.RowStyles.Clear();
            _panel.ColumnCount = cols; _panel.RowCount = rows;
            for (int c = 0; c < cols; c++) _panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < rows; r++) _panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < items.Count; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = items[i].Description, Enabled = items[i].Enabled, AutoCheck = false, Dock = DockStyle.Fill, Margin = Padding.Empty };
                rb.Click += delegate { if (!Properties.ReadOnly && !IsUpdatingInner) { var v = Properties.Items[index].Value; if (SetEditValue(v, true) && _selectedIndex != index) SelectedIndex = index; UpdateInner(); } };
                _panel.Controls.Add(rb, i % cols, i / cols);
            }
            _panel.ResumeLayout();
            UpdateInnerCore();
        }

        protected override void UpdateInnerCore()
        {
            var buttons = _panel.Controls.OfType<RadioButton>().ToList();
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == _selectedIndex;
        }
    }
}
