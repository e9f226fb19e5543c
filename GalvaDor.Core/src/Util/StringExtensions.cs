/*
 * Small string helpers: turning a PascalCase name into lower snake case, reading an enum value by
 * name with a default fallback, and judging two strings similar when their Levenshtein edit
 * distance, relative to the longer string, stays within a threshold. The methods are independent
 * and keep no state.
 */
using System;
using System.Text;

namespace GalvaDor.Util
{
    public static class StringExtensions
    {
        /// <summary>
        /// "ClientCategory" → "client_category"
        /// </summary>
        public static string toUnderscoredLowercased(this string self)
        {
            var result = new StringBuilder();
            for (int i = 0; i < self.Length; i++)
            {
                char c = self[i];
                if (char.IsUpper(c))
                {
                    // An underscore goes before a capital that follows a non-capital, or that ends
                    // a run of capitals just before a lower-case letter, so "XMLParser" gives
                    // "xml_parser"; the first character never gets one.
                    if (i > 0 && (!char.IsUpper(self[i - 1]) || (i + 1 < self.Length && char.IsLower(self[i + 1]))))
                        result.Append('_');
                    result.Append(char.ToLowerInvariant(c));
                }
                else
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// 按名称解析枚举值，无法解析时为默认值
        /// </summary>
        public static T tryParseEnum<T>(this string self) where T : struct
        {
            T value;
            return Enum.TryParse(self, true, out value) ? value : default(T);
        }

        /// <summary>
        /// 两串的编辑距离与较长串长度之比不超过阈值时视为近似
        /// </summary>
        public static bool isApproximatelyMatchedByLevenshteinDistance(this string self, string other, double threshold)
        {
            self = self ?? string.Empty;
            other = other ?? string.Empty;
            int length = Math.Max(self.Length, other.Length);
            if (length == 0)
                return true;
            // Two rolling rows keep the table at other.Length + 1 entries; after each swap
            // previous holds the finished row, so previous[other.Length] is the full distance.
            var previous = new int[other.Length + 1];
            var current = new int[other.Length + 1];
            for (int j = 0; j <= other.Length; j++)
                previous[j] = j;
            for (int i = 1; i <= self.Length; i++)
            {
                current[0] = i;
                for (int j = 1; j <= other.Length; j++)
                {
                    int cost = self[i - 1] == other[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }
                var swap = previous; previous = current; current = swap;
            }
            // "kitten" against "sitting" has distance 3 and longer length 7, so 3/7 ≈ 0.43 passes
            // a threshold of 0.5.
            return (double)previous[other.Length] / length <= threshold;
        }
    }
}
