/*
 * Validation rules for DevExpress editors: one required-value rule and two numeric rules that
 * share NumberValue.TryConvert, so empty and non-numeric input fails both numeric rules the same
 * way. Each rule sets its message and Critical error type in its constructor, and Validate looks
 * only at the value, never at the control.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using GalvaDor.Util;

namespace TorneDex
{
    /// <summary>
    /// 必填：null、DBNull、空白文字均不通过
    /// </summary>
    public class NotNullOrEmptyValidationRule : ValidationRule
    {
        public NotNullOrEmptyValidationRule()
        {
            ErrorText = "该项为必填项";
            ErrorType = ErrorType.Critical;
        }

        public override bool Validate(Control control, object value)
        {
            if (value == null || value is DBNull)
            {
                return false;
            }
            string text;
            try
            {
                // Convert.ToString may call the value's own ToString, which can throw; such a
                // value counts as empty.
                text = Convert.ToString(value);
            }
            catch
            {
                return false;
            }
            return !string.IsNullOrWhiteSpace(text);
        }
    }

    /// <summary>
    /// 数值且大于零；空值或不能转为数值的文字不通过
    /// </summary>
    public class GreaterThanZeroValidationRule : ValidationRule
    {
        public GreaterThanZeroValidationRule()
        {
            ErrorText = "该项必须为大于零的数值";
            ErrorType = ErrorType.Critical;
        }

        public override bool Validate(Control control, object value)
        {
            double number;
            return NumberValue.TryConvert(value, out number) && number.isGreaterThan(0);
        }
    }

    /// <summary>
    /// 数值且大于或等于零；空值或不能转为数值的文字不通过
    /// </summary>
    public class EqualOrGreaterThanZeroValidationRule : ValidationRule
    {
        public EqualOrGreaterThanZeroValidationRule()
        {
            ErrorText = "该项必须为大于或等于零的数值";
            ErrorType = ErrorType.Critical;
        }

        public override bool Validate(Control control, object value)
        {
            double number;
            return NumberValue.TryConvert(value, out number) && number.isGreaterThanOrEqualTo(0);
        }
    }

    internal static class NumberValue
    {
        /// <summary>
        /// An editor's value as a number: null, DBNull, blank text and text that is not a number
        /// give false.
        /// </summary>
        public static bool TryConvert(object value, out double number)
        {
            number = 0;
            if (value == null || value is DBNull)
            {
                return false;
            }
            var text = value as string;
            if (text != null && string.IsNullOrWhiteSpace(text))
            {
                return false;
            }
            try
            {
                // Text is parsed with the current culture. A value with no numeric conversion,
                // such as a DateTime, throws here and gives false, and NaN is rejected as well.
                number = Convert.ToDouble(value);
                return !double.IsNaN(number);
            }
            catch
            {
                return false;
            }
        }
    }
}
