// Plain stand-in for DevExpress (DevExpress.XtraEditors.DXErrorProvider): rules per control, checked on Validate();
// failures show their ErrorText through a WinForms ErrorProvider. Only what the project calls, written from its callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ValidationMode { Default, Auto, Manual }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum CompareControlOperator { None, Equals, NotEquals, Less, Greater, GreaterOrEqual, LessOrEqual }

    public class ValidationRule
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public virtual bool Validate(Control control, object value) { return true; }

        /// <summary>Compares two values as numbers when both are numbers, else as dates, else as text (-2 when they cannot be compared).</summary>
        protected static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return -2;
            double x, y;
            if (double.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out x)
                && double.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out y))
                return x.CompareTo(y);
            if (a is DateTime && b is DateTime) return ((DateTime)a).CompareTo((DateTime)b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }
        protected static bool IsBlank(object v) { return v == null || v is DBNull || string.IsNullOrWhiteSpace(Convert.ToString(v)); }
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(ConditionOperator op, object value1) { ConditionOperator = op; Value1 = value1; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool CaseSensitive { get; set; }

        public override bool Validate(Control control, object value)
        {
            var text = Convert.ToString(value) ?? "";
            var v1 = Convert.ToString(Value1) ?? "";
            var cmp = CaseSensitive ? StringComparison.CurrentCulture : StringComparison.CurrentCultureIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.None: return true;
                case ConditionOperator.IsBlank: return IsBlank(value);
                case ConditionOperator.IsNotBlank: return !IsBlank(value);
                case ConditionOperator.Equals: return CompareValues(value, Value1) == 0;
                case ConditionOperator.NotEquals: return CompareValues(value, Value1) != 0;
                case ConditionOperator.Greater: return CompareValues(value, Value1) == 1;
                case ConditionOperator.GreaterOrEqual: { var c = CompareValues(value, Value1); return c == 0 || c == 1; }
                case ConditionOperator.Less: return CompareValues(value, Value1) == -1;
                case ConditionOperator.LessOrEqual: { var c = CompareValues(value, Value1); return c == 0 || c == -1; }
                case ConditionOperator.Between: { var a = CompareValues(value, Value1); var b = CompareValues(value, Value2); return (a == 0 || a == 1) && (b == 0 || b == -1); }
                case ConditionOperator.NotBetween: { var a = CompareValues(value, Value1); var b = CompareValues(value, Value2); return a == -1 || b == 1; }
                case ConditionOperator.BeginsWith: return text.StartsWith(v1, cmp);
                case ConditionOperator.EndsWith: return text.EndsWith(v1, cmp);
                case ConditionOperator.Contains: return text.IndexOf(v1, cmp) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(v1, cmp) < 0;
                // Like, NotLike, AnyOf and NotAnyOf fall through to here and always pass in this
                // stub, while DevExpress tests the value against them.
                default: return true;
            }
        }
    }

    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }
        public bool CaseSensitive { get; set; }
        /// <summary>
        /// CaseSensitive is never read in this stub, so text is always compared case-sensitively
        /// under the current culture; DevExpress honours the flag.
        /// </summary>
        public override bool Validate(Control control, object value)
        {
            if (Control == null) return true;
            var other = DXValidationProvider.GetValue(Control);
            var c = CompareValues(value, other);
            switch (CompareControlOperator)
            {
                case CompareControlOperator.Equals: return c == 0;
                case CompareControlOperator.NotEquals: return c != 0;
                case CompareControlOperator.Less: return c == -1;
                case CompareControlOperator.Greater: return c == 1;
                case CompareControlOperator.LessOrEqual: return c == 0 || c == -1;
                case CompareControlOperator.GreaterOrEqual: return c == 0 || c == 1;
                default: return true;
            }
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();
        readonly List<Control> _invalid = new List<Control>();
        readonly ErrorProvider _errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : this() { if (container != null) container.Add(this); }

        public ValidationMode ValidationMode { get; set; }
        public ContainerControl ContainerControl { get; set; }
        public event ValidationFailedEventHandler ValidationFailed;
        public event ValidationSucceededEventHandler ValidationSucceeded;

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            if (control == null) return;
            if (rule == null) { _rules.Remove(control); RemoveControlError(control); return; }
            bool isNew = !_rules.ContainsKey(control);
            _rules[control] = rule;
            if (isNew) control.Validated += delegate { if (ValidationMode == ValidationMode.Auto && _rules.ContainsKey(control)) Validate(control); };
        }

        public ValidationRule GetValidationRule(Control control)
        {
            ValidationRule r;
            return control != null && _rules.TryGetValue(control, out r) ? r : null;
        }

        /// <summary>Checks every rule; false when any fails (the failing controls show their error text).</summary>
        public virtual bool Validate()
        {
            bool ok = true;
            foreach (var c in _rules.Keys.ToList()) ok &= ValidateCore(c);
            return ok;
        }

        public virtual bool Validate(Control control) { return control == null || !_rules.ContainsKey(control) || ValidateCore(control); }

        bool ValidateCore(Control control)
        {
            var rule = _rules[control];
            bool ok = rule.Validate(control, GetValue(control));
            if (ok)
            {
                RemoveControlError(control);
                if (ValidationSucceeded != null) ValidationSucceeded(this, new ValidationSucceededEventArgs(control));
            }
            else
            {
                if (!_invalid.Contains(control)) _invalid.Add(control);
                // The rule's ErrorType only reaches the ValidationFailed event here, so the
                // WinForms ErrorProvider shows the same icon for every type; DevExpress picks the
                // icon from the ErrorType.
                _errors.SetError(control, rule.ErrorText ?? "");
                if (ValidationFailed != null) ValidationFailed(this, new ValidationFailedEventArgs(control, rule.ErrorText, rule.ErrorType));
            }
            return ok;
        }

        public IList<Control> GetInvalidControls() { return _invalid.ToList(); }
        public void RemoveControlError(Control control) { _invalid.Remove(control); _errors.SetError(control, ""); }
        public void RemoveControlError(string controlName) { foreach (var c in _invalid.Where(c => c.Name == controlName).ToList()) RemoveControlError(c); }

        internal static object GetValue(Control control)
        {
            var edit = control as BaseEdit;
            return edit != null ? edit.EditValue : control.Text;
        }

        protected override void Dispose(bool disposing) { if (disposing) _errors.Dispose(); base.Dispose(disposing); }
    }

    public class ValidationFailedEventArgs : EventArgs
    {
        public ValidationFailedEventArgs(Control control, string errorText, ErrorType errorType) { InvalidControl = control; ErrorText = errorText; ErrorType = errorType; }
        public Control InvalidControl { get; private set; }
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }
    }
    public delegate void ValidationFailedEventHandler(object sender, ValidationFailedEventArgs e);

    public class ValidationSucceededEventArgs : EventArgs
    {
        public ValidationSucceededEventArgs(Control control) { ValidControl = control; }
        public Control ValidControl { get; private set; }
    }
    public delegate void ValidationSucceededEventHandler(object sender, ValidationSucceededEventArgs e);

    /// <summary>A WinForms ErrorProvider under the DX name.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        /// <summary>
        /// The errorType argument is dropped in this stub, unlike DevExpress, which shows an icon
        /// that matches the type.
        /// </summary>
        public void SetError(Control control, string errorText, ErrorType errorType) { SetError(control, errorText); }
    }
}
