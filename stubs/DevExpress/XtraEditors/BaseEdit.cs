// Plain stand-in for DevExpress (DevExpress.XtraEditors.BaseEdit): an editor is a Control hosting one WinForms control.
// EditValue and Text stay in step both ways; EditValueChanged is raised on every change (by code or by the user),
// so DataBindings.Add("EditValue", ...) works both ways. EditValueChanging is raised for the user's changes and may cancel them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem _properties;
        object _editValue;
        Control _inner;
        int _innerUpdate;
        bool _innerFocused;

        public BaseEdit()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ContainerControl, true);
            _properties = CreateRepositoryItem();
            _properties.OwnerEdit = this;
            _properties.PropertiesChanged += delegate { OnPropertiesChanged(); };
            // An empty value goes back as null, as on .NET; Mono's binding writes DBNull, which a property of
            // a class type refuses, and so fails the editor's validation (and with it every close of its form).
            // A value the binding did not bring stays to be posted until the binding writes it (see PostUnwrittenEdits).
            DataBindings.CollectionChanged += (s, e) => { var b = e.Element as Binding; if (b != null && e.Action == CollectionChangeAction.Add) { b.Parse += (s2, e2) => { _unposted.Remove(this); if (e2.Value is DBNull) e2.Value = null; }; b.Format += (s2, e2) => _bindingPush = true; } };
            InitializeDefaultProperties();
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        /// <summary>Called once from the constructor, after Properties exists.</summary>
        protected virtual void InitializeDefaultProperties() { }

        public RepositoryItem Properties { get { return _properties; } }
        public virtual string EditorTypeName { get { return _properties.EditorTypeName; } }
        public bool IsDesignMode { get { return DesignMode; } }
        /// <summary>The menu manager (ribbon or bar manager); kept, not used.</summary>
        public object MenuManager { get; set; }
        public bool IsModified { get; set; }
        public bool InplaceType { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return _editValue; }
            set { SetEditValue(value, false); }
        }

        public virtual bool ReadOnly { get { return _properties.ReadOnly; } set { _properties.ReadOnly = value; } }

        /// <summary>The text shown: the edit text while focused, else the display text.</summary>
        public override string Text
        {
            get { return _properties == null ? base.Text : GetShownText(); }
            set { if (_properties == null) base.Text = value; else EditValue = ParseText(value); }
        }

        public virtual string DisplayText { get { return _properties.GetDisplayText(_editValue); } }

        protected virtual object ParseText(string text) { return text; }
        protected virtual string GetShownText() { return _innerFocused ? _properties.GetEditText(_editValue) : _properties.GetDisplayText(_editValue); }

        static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null || b == null) return a == null && b == null;
            return a.GetType() == b.GetType() && a.Equals(b);
        }

        /// <summary>Sets the value; a user change first asks EditValueChanging (false when cancelled).</summary>
        protected bool SetEditValue(object value, bool byUser)
        {
            bool pushed = _bindingPush;
            _bindingPush = false;
            if (ValuesEqual(_editValue, value)) return true;
            if (byUser)
            {
                var args = new ChangingEventArgs(_editValue, value);
                _properties.RaiseEditValueChanging(this, args);
                if (!args.Cancel && EditValueChanging != null) EditValueChanging(this, args);
                if (args.Cancel) { UpdateInner(); return false; }
                value = args.NewValue;
                IsModified = true;
            }
            _editValue = value;
            if (!pushed && DataBindings.Count > 0) _unposted.Add(this);
            if (!byUser || !_innerFocused) UpdateInner();
            // Like the designer's other settings, a value given between Properties.BeginInit and
            // EndInit raises no change events.
            if (!_properties.IsLoading) OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            _properties.RaiseEditValueChanged(this, EventArgs.Empty);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            base.OnTextChanged(EventArgs.Empty);
        }

        // ---- inner control ----

        /// <summary>The hosted WinForms control.</summary>
        protected Control InnerControl { get { return _inner; } }
        protected bool IsUpdatingInner { get { return _innerUpdate > 0; } }
        protected bool IsInnerFocused { get { return _innerFocused; } }
        protected override Control ToolTipTarget { get { return _inner ?? this; } }

        /// <summary>Hosts <paramref name="inner"/> (docked to fill) and forwards its input events to this control.</summary>
        protected void SetInnerControl(Control inner)
        {
            _inner = inner;
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) _properties.RaiseKeyDown(this, e); };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => { OnClick(e); _properties.RaiseClick(this, e); };
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.GotFocus += (s, e) => { _innerFocused = true; _focusedEdit = this; UpdateInner(); base.OnGotFocus(e); };
            inner.LostFocus += (s, e) => { _innerFocused = false; if (_focusedEdit == this) _focusedEdit = null; UpdateInner(); base.OnLostFocus(e); };
            inner.Validating += (s, e) => _properties.RaiseValidating(this, e);
            Controls.Add(inner);
            UpdateInner();
        }

        static BaseEdit _focusedEdit;
        static readonly HashSet<BaseEdit> _unposted = new HashSet<BaseEdit>();
        bool _bindingPush;

        /// <summary>
        /// Writes the value in the editor holding the focus, and every value not yet written, to its bound object, as a
        /// command needs before it runs: a bar or ribbon click takes no focus, and Mono's BindingSource.EndEdit, unlike
        /// .NET's, pulls no value.
        /// </summary>
        internal static void PostUnwrittenEdits()
        {
            var edit = _focusedEdit;
            if (edit != null) _unposted.Add(edit);
            foreach (var e in _unposted.ToList())
                if (!e.IsDisposed)
                    foreach (Binding b in e.DataBindings)
                        if (b.PropertyName == "EditValue" && b.DataSourceUpdateMode != DataSourceUpdateMode.Never)
                            try { b.WriteValue(); }
                            catch (Exception) { } // a value the binding cannot write stays unwritten, as .NET keeps the error in the binding
            _unposted.Clear();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            if (_inner != null && _inner.CanFocus) _inner.Focus();
            else base.OnGotFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyProperties(); }

        /// <summary>Shows the current value in the inner control.</summary>
        protected void UpdateInner()
        {
            if (_inner == null) return;
            _innerUpdate++;
            try { UpdateInnerCore(); }
            finally { _innerUpdate--; }
        }

        protected virtual void UpdateInnerCore() { }

        /// <summary>Runs <paramref name="action"/> on the inner control without taking its changes as the user's.</summary>
        protected void UpdateInnerWith(Action action)
        {
            _innerUpdate++;
            try { action(); }
            finally { _innerUpdate--; }
        }

        void OnPropertiesChanged()
        {
            if (_inner == null) return;
            _innerUpdate++;
            try { ApplyProperties(); UpdateInnerCore(); }
            finally { _innerUpdate--; }
        }

        /// <summary>Copies the settings of Properties onto the inner control.</summary>
        protected virtual void ApplyProperties() { }

        public virtual void SelectAll() { }
        public virtual void Reset() { EditValue = null; }
        public void RefreshEditValue() { UpdateInner(); }
        public void SendKey(object message, KeyEventArgs e) { }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
    }
}
