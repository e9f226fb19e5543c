// Plain stand-in for DevExpress (DevExpress.XtraEditors.Controls): only what the project calls, written from its callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Plus, Minus, Redo, Undo, Combo, Delete, OK, DropDown, SpinUp, SpinDown, SpinLeft, SpinRight, Search, Clear, Separator, OfficeDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum StringId { None, CaptionError, OK, Cancel }

    public class EditorButton
    {
        ButtonPredefines _kind;
        string _caption = "";
        bool _enabled = true, _visible = true;
        Image _image;

        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { _kind = kind; }
        /// <summary>
        /// The enableImageTransparency argument is ignored in this stub, while DevExpress uses it
        /// to decide whether the button image is drawn with transparency.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            _kind = kind; _caption = caption ?? ""; Width = width; _enabled = enabled; _visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; _image = image; Shortcut = shortcut ?? new KeyShortcut();
            if (appearance != null) Appearance.Assign(appearance);
            ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }

        public ButtonPredefines Kind { get { return _kind; } set { _kind = value; OnChanged(); } }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; OnChanged(); } }
        public bool Visible { get { return _visible; } set { _visible = value; OnChanged(); } }
        public Image Image { get { return _image; } set { _image = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public KeyShortcut Shortcut { get; set; } = new KeyShortcut();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        internal EditorButtonCollection Collection { get; set; }
        public event EventHandler Changed;
        void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); if (Collection != null) Collection.RaiseChanged(); }

        /// <summary>The text the stand-in's plain button shows for this kind.</summary>
        public string GetDisplayText()
        {
            if (_caption.Length > 0 || _image != null) return _caption;
            switch (_kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.OfficeDown: case ButtonPredefines.SpinDown: return "▾";
                case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▴";
                case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▸";
                case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◂";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "−";
                case ButtonPredefines.OK: return "✓";
                case ButtonPredefines.Redo: return "↻";
                case ButtonPredefines.Undo: return "↺";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Glyph: return "";
                default: return "…";
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        int _lock;
        public event EventHandler CollectionChanged;
        public void AddRange(EditorButton[] buttons) { _lock++; try { foreach (var b in buttons) Add(b); } finally { _lock--; } RaiseChanged(); }
        internal void RaiseChanged() { if (_lock == 0 && CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); RaiseChanged(); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); RaiseChanged(); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); RaiseChanged(); }
        protected override void ClearItems() { foreach (var b in this) b.Collection = null; base.ClearItems(); RaiseChanged(); }
        public void Assign(EditorButtonCollection source) { _lock++; try { Clear(); foreach (var b in source) Add(b); } finally { _lock--; } RaiseChanged(); }
    }

    /// <summary>Items of a combo box; raises CollectionChanged (once per BeginUpdate/EndUpdate).</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        int _lock; bool _dirty;
        public event EventHandler CollectionChanged;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void Insert(int index, object item) { List.Insert(index, item); }
        public void Remove(object item) { List.Remove(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public void BeginUpdate() { _lock++; }
        public void EndUpdate() { if (--_lock == 0 && _dirty) Changed(); }
        void Changed() { if (_lock > 0) { _dirty = true; return; } _dirty = false; if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed(); }
        protected override void OnInsertComplete(int index, object value) { Changed(); }
        protected override void OnRemoveComplete(int index, object value) { Changed(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Items.Add(i); Changed(); }
        void Changed() { if (CollectionChanged != null) CollectionChanged(this, EventArgs.Empty); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, width) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public new void AddRange(IEnumerable<LookUpColumnInfo> items) { base.AddRange(items); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool acceptValue) : this(value, acceptValue, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception) : this(errorText, Localizer.Active.GetLocalizedString(StringId.CaptionError), exception, ExceptionMode.DisplayError) { }
        public ExceptionEventArgs(string errorText, string windowCaption, Exception exception, ExceptionMode exceptionMode)
        { ErrorText = errorText; WindowCaption = windowCaption; Exception = exception; ExceptionMode = exceptionMode; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public Exception Exception { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public virtual string GetLocalizedString(StringId id)
        {
            switch (id) { case StringId.CaptionError: return "Error"; case StringId.OK: return "OK"; case StringId.Cancel: return "Cancel"; default: return ""; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
