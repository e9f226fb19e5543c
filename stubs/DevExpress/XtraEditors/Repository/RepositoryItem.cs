// Plain stand-in for DevExpress (DevExpress.XtraEditors.Repository): only what the project calls, written from its callers.
// A repository item is the editor's settings; it raises PropertiesChanged so an owning editor can follow.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        int _initLock;
        bool _readOnly, _enabled = true;

        public RepositoryItem() { }

        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return _readOnly; } set { if (_readOnly != value) { _readOnly = value; OnPropertiesChanged(); } } }
        public bool Enabled { get { return _enabled; } set { if (_enabled != value) { _enabled = value; OnPropertiesChanged(); } } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public object Tag { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>The editor that owns these properties, or null for an item in a repository.</summary>
        public BaseEdit OwnerEdit { get; internal set; }
        public virtual string EditorTypeName { get { return "BaseEdit"; } }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CancelEventHandler Validating;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        /// <summary>Raised when a setting an owning editor shows has changed.</summary>
        public event EventHandler PropertiesChanged;

        public bool IsLoading { get { return _initLock > 0; } }
        public void BeginInit() { _initLock++; }
        public void EndInit() { if (_initLock > 0) _initLock--; if (_initLock == 0) OnPropertiesChanged(); }
        public virtual void BeginUpdate() { BeginInit(); }
        public virtual void EndUpdate() { EndInit(); }

        protected internal void OnPropertiesChanged()
        {
            if (_initLock == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        /// <summary>Copies the settings of <paramref name="item"/>.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            try
            {
                // Only these base settings are copied, and no subclass overrides Assign. Masks,
                // buttons, combo items, check values and the other appearances therefore keep
                // their old values, unlike DevExpress, where each item type copies its full
                // settings.
                Name = item.Name; AutoHeight = item.AutoHeight; ReadOnly = item.ReadOnly; Enabled = item.Enabled; NullText = item.NullText; Tag = item.Tag;
                DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
                EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
                Appearance.Assign(item.Appearance);
            }
            finally { EndUpdate(); }
        }

        /// <summary>The text shown for <paramref name="editValue"/> when not editing.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            return DisplayFormat.GetDisplayText(editValue);
        }

        /// <summary>The text shown for <paramref name="editValue"/> while editing.</summary>
        public virtual string GetEditText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return "";
            return EditFormat.FormatType != FormatType.None ? EditFormat.GetDisplayText(editValue) : Convert.ToString(editValue);
        }

        /// <summary>Whether EditValueChanging handlers accept the change.</summary>
        public virtual bool RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            if (EditValueChanging != null) EditValueChanging(sender, e);
            return !e.Cancel;
        }
        public virtual void RaiseEditValueChanged(object sender, EventArgs e) { if (EditValueChanged != null) EditValueChanged(sender, e); }
        public virtual void RaiseValidating(object sender, CancelEventArgs e) { if (Validating != null) Validating(sender, e); }
        public virtual void RaiseClick(object sender, EventArgs e) { if (Click != null) Click(sender, e); }
        public virtual void RaiseKeyDown(object sender, KeyEventArgs e) { if (KeyDown != null) KeyDown(sender, e); }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { base.AddRange(items); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char _passwordChar;
        bool _useSystemPasswordChar;
        int _maxLength;
        CharacterCasing _casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        /// <summary>
        /// NullValuePrompt is stored but never shown by these editors. In DevExpress, the prompt
        /// text appears in an empty editor.
        /// </summary>
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return _useSystemPasswordChar; } set { _useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return _maxLength; } set { _maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return _casing; } set { _casing = value; OnPropertiesChanged(); } }
        public HorzAlignment HAlignment { get; set; }
        public bool AllowNullInput { get; set; } = true;
        public override string EditorTypeName { get { return "TextEdit"; } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles _style;
        public RepositoryItemButtonEdit()
        {
            Buttons.Add(new EditorButton(DefaultButtonKind));
            Buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
        }
        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return _style; } set { _style = value; OnPropertiesChanged(); } }
        public bool ButtonsVisible { get; set; } = true;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public override string EditorTypeName { get { return "ButtonEdit"; } }
        public virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { if (ButtonClick != null) ButtonClick(sender, e); }
        public virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { if (ButtonPressed != null) ButtonPressed(sender, e); }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { Buttons.Clear(); }
        public bool SingleClick { get; set; }
        public string Caption { get; set; }
        public event OpenLinkEventHandler OpenLink;
        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        /// <summary>Raises OpenLink; when no handler marks it handled, the value is started as a link (a plain no-op here).</summary>
        public virtual void RaiseOpenLink(object sender, OpenLinkEventArgs e) { if (OpenLink != null) OpenLink(sender, e); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars _scrollBars = ScrollBars.Vertical;
        public ScrollBars ScrollBars { get { return _scrollBars; } set { _scrollBars = value; OnPropertiesChanged(); } }
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public bool AcceptsReturn { get; set; } = true;
        public override string EditorTypeName { get { return "MemoEdit"; } }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.SpinUp; } }
        public bool IsFloatValue { get; set; } = true;
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1m;
        public override string EditorTypeName { get { return "SpinEdit"; } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.SpinUp; } }
        public override string EditorTypeName { get { return "TimeEdit"; } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public ShowDropDown ShowDropDown { get; set; }
        public PopupSizeable? PopupSizeable { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public virtual void RaisePopup(object sender, EventArgs e) { if (Popup != null) Popup(sender, e); }
        public virtual void RaiseQueryPopUp(object sender, CancelEventArgs e) { if (QueryPopUp != null) QueryPopUp(sender, e); }
        public virtual void RaiseQueryCloseUp(object sender, CancelEventArgs e) { if (QueryCloseUp != null) QueryCloseUp(sender, e); }
        public virtual void RaiseCloseUp(object sender, CloseUpEventArgs e) { if (CloseUp != null) CloseUp(sender, e); }
        public virtual void RaiseClosed(object sender, ClosedEventArgs e) { if (Closed != null) Closed(sender, e); }
    }

    public enum PopupSizeable { Default, True, False }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        /// <summary>
        /// Sorted and ImmediatePopup are stored but never read. Items keep the order they were
        /// added in, and typing does not open the list, unlike DevExpress, where these sort the
        /// items and drop the list down as the user types.
        /// </summary>
        public bool Sorted { get; set; }
        public bool ImmediatePopup { get; set; }
        public override string EditorTypeName { get { return "ComboBoxEdit"; } }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean VistaEditTime { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        /// <summary>
        /// MinValue and MaxValue are never passed to the DateEdit's picker, so any date can be
        /// chosen here. In DevExpress, they bound the dates the editor accepts.
        /// </summary>
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public override string EditorTypeName { get { return "DateEdit"; } }
        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime && (DateTime)editValue == NullDate) return NullText ?? "";
            if (editValue is DateTime && DisplayFormat.FormatType == FormatType.None) return ((DateTime)editValue).ToString("d");
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
        public override string EditorTypeName { get { return "CalcEdit"; } }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; } = true;
        /// <summary>
        /// CloseOnOuterMouseClick and CloseOnLostFocus are never read. The ToolStripDropDown used
        /// by PopupContainerEdit closes on an outside click whatever they hold, while DevExpress
        /// keeps the popup open when they are false.
        /// </summary>
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public override string EditorTypeName { get { return "PopupContainerEdit"; } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object _dataSource;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public override string EditorTypeName { get { return "LookUpEdit"; } }

        /// <summary>The data-source row whose ValueMember equals <paramref name="value"/>, or null.</summary>
        public object GetRowByKeyValue(object value)
        {
            foreach (var row in ListBindingHelper.GetList(_dataSource) as System.Collections.IEnumerable ?? new object[0])
                if (Equals(GetMember(row, ValueMember), value)) return row;
            return null;
        }
        public override string GetDisplayText(object editValue)
        {
            var row = GetRowByKeyValue(editValue);
            if (row == null) return base.GetDisplayText(editValue);
            return Convert.ToString(GetMember(row, DisplayMember));
        }
        static object GetMember(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption = "Check";
        public string Caption { get { return _caption; } set { _caption = value; OnPropertiesChanged(); } }
        public bool AllowGrayed { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string EditorTypeName { get { return "CheckEdit"; } }
        public virtual CheckEditViewInfo CreateViewInfo() { return new CheckEditViewInfo(this); }
        public virtual CheckEditPainter CreatePainter() { return new CheckEditPainter(); }
        public override string GetDisplayText(object editValue) { return Equals(editValue, ValueChecked) ? "√" : ""; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int _columns;
        public RepositoryItemRadioGroup() { Items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get { return _columns; } set { _columns = value; OnPropertiesChanged(); } }
        public override string EditorTypeName { get { return "RadioGroup"; } }
    }
}
