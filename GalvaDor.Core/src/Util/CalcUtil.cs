/*
 * Normalises a typed arithmetic expression character by character into the form that the
 * expression evaluator parses.
 */
using System.Text;

namespace GalvaDor.Util
{
    public static class CalcUtil
    {
        /// <summary>
        /// 把用户写的算式规范为可求值的形式：全角字符转半角，×、x、X 为乘，÷ 为除，去掉空白
        /// </summary>
        public static string FormatCalculationExpression(string expression)
        {
            if (string.IsNullOrEmpty(expression))
                return expression;
            var result = new StringBuilder();
            foreach (char raw in expression)
            {
                // Full-width characters in this range shift down by a fixed offset to their ASCII
                // forms, so ５ becomes 5. The shift happens before the switch, so full-width ｘ also
                // ends up as *.
                char c = raw >= '！' && raw <= '～' ? (char)(raw - 0xFEE0) : raw;
                switch (c)
                {
                    case '×':
                    case 'x':
                    case 'X':
                        result.Append('*');
                        break;
                    case '÷':
                        result.Append('/');
                        break;
                    // The ideographic full stop lies outside the shifted range, so it is mapped
                    // here.
                    case '。':
                        result.Append('.');
                        break;
                    default:
                        // All whitespace is dropped, including the ideographic space, which the
                        // shift does not cover.
                        if (!char.IsWhiteSpace(c))
                            result.Append(c);
                        break;
                }
            }
            return result.ToString();
        }
    }
}
