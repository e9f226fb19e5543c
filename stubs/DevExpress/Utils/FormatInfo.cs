// Plain stand-in for DevExpress (DevExpress.Utils format info): only what the project calls, written from its callers.
using System;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        /// <summary>Formats a value as the editors and grid cells show it.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            try
            {
                var f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(Format, f, value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
    }
}
