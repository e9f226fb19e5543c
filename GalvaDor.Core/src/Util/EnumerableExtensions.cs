/*
 * Null-safe emptiness test for any sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalvaDor.Util
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// 集合为 null 或没有元素
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> self)
        {
            // Any starts enumerating, so a lazy sequence runs up to its first element.
            return self == null || !self.Any();
        }
    }
}
