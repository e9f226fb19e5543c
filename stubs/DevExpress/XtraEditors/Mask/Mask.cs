// Plain stand-in for DevExpress (DevExpress.XtraEditors.Mask): only what the project calls, written from its callers.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool BeepOnError { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }

        /// <summary>Whether <paramref name="text"/> may stand in the editor (whole or as a start of an entry).</summary>
        public bool IsAcceptable(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (MaskType)
            {
                case MaskType.Numeric:
                    decimal d;
                    // Only Numeric, RegEx and Regular masks limit typing here; DateTime, Simple
                    // and the other kinds accept any text. DevExpress enforces all of them, and
                    // its Regular mask uses its own simplified syntax rather than being matched as
                    // a .NET regular expression as below.
                    return text == "-" || text == "." || text == "-." || decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)
                        || decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d);
                case MaskType.RegEx:
                case MaskType.Regular:
                    if (string.IsNullOrEmpty(EditMask)) return true;
                    try
                    {
                        var re = new Regex("^(?:" + EditMask + ")$");
                        return re.IsMatch(text) || re.IsMatch(text + "0") || re.IsMatch(text + "a");
                    }
                    catch (ArgumentException) { return true; }
                default:
                    return true;
            }
        }

        /// <summary>The value an entry of text stands for: a decimal for numeric masks, else the text.</summary>
        public object ParseValue(string text)
        {
            if (MaskType == MaskType.Numeric)
            {
                decimal d;
                if (string.IsNullOrWhiteSpace(text)) return null;
                if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
                if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
                return null;
            }
            return text;
        }
    }
}
