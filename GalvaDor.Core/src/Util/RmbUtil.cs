/*
 * Writes money amounts in Chinese financial capital numerals. getUpper rounds the absolute value
 * and splits it into whole yuan, jiao and fen. IntegerPart builds the yuan part by cutting the
 * number into four-digit groups and passing each to SectionPart. Both helpers track a pending
 * zero, so runs of zero digits or groups appear as one 零 and trailing zeros are dropped.
 */
using System;
using System.Text;

namespace GalvaDor.Util
{
    /// <summary>
    /// 人民币金额大写
    /// </summary>
    public static class RmbUtil
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Sections = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 金额（按 decimals 位小数舍入，最多到分）写成中文大写，如 1234.5 → 壹仟贰佰叁拾肆元伍角整
        /// </summary>
        public static string getUpper(double amount, int decimals)
        {
            // decimals is clamped to 0..2 and midpoints round away from zero, so 1234.5 with 0
            // decimals becomes 1235.
            decimal value = Math.Round((decimal)Math.Abs(amount), Math.Min(Math.Max(decimals, 0), 2), MidpointRounding.AwayFromZero);
            long integer = (long)decimal.Truncate(value);
            // The decimal has at most two places, so cents is exact: 0.05 gives cents 5, jiao 0
            // and fen 5.
            int cents = (int)((value - integer) * 100);
            int jiao = cents / 10, fen = cents % 10;

            var result = new StringBuilder();
            // The minus sign is written only when something non-zero remains after rounding, so
            // -0.001 gives 零元整.
            if (amount < 0 && (integer > 0 || cents > 0))
                result.Append("负");
            if (integer > 0)
                result.Append(IntegerPart(integer)).Append("元");
            if (jiao == 0 && fen == 0)
                return integer == 0 ? "零元整" : result.Append("整").ToString();
            if (jiao > 0)
                result.Append(Digits[jiao]).Append("角");
            else if (integer > 0)
                result.Append("零");
            if (fen > 0)
                result.Append(Digits[fen]).Append("分");
            else
                result.Append("整");
            return result.ToString();
        }

        private static string IntegerPart(long integer)
        {
            var result = new StringBuilder();
            bool needZero = false;
            for (int section = 3; section >= 0; section--)
            {
                long divisor = (long)Math.Pow(10000, section);
                int part = (int)(integer / divisor % 10000);
                if (part == 0)
                {
                    needZero = result.Length > 0;
                    continue;
                }
                // A zero goes between groups when a whole group was zero or the current group has
                // fewer than four digits, so 100010000 gives 壹亿零壹万.
                if (needZero || (result.Length > 0 && part < 1000))
                    result.Append("零");
                result.Append(SectionPart(part)).Append(Sections[section]);
                needZero = false;
            }
            return result.ToString();
        }

        private static string SectionPart(int part)
        {
            var result = new StringBuilder();
            bool zero = false;
            for (int position = 3; position >= 0; position--)
            {
                int digit = part / (int)Math.Pow(10, position) % 10;
                if (digit == 0)
                {
                    // A zero digit marks a pending 零 only after something has been written, so
                    // leading zeros are skipped: 1005 gives 壹仟零伍 and 1050 gives 壹仟零伍拾.
                    zero = result.Length > 0;
                    continue;
                }
                if (zero)
                    result.Append("零");
                result.Append(Digits[digit]).Append(Units[position]);
                zero = false;
            }
            return result.ToString();
        }
    }
}
