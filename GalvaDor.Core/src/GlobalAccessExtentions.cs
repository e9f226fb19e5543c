/*
 * Bit-flag helpers for the GlobalAccess enum; each returns a new value.
 */
namespace GalvaDor.Core
{
    public static class GlobalAccessExtentions
    {
        /// <summary>
        /// 访问表达式是否包含特定标记
        /// </summary>
        public static bool Contains(this GlobalAccess value, GlobalAccess flag)
        {
            // True only when every bit of flag is set, so a multi-bit flag needs all its bits and
            // a zero flag always matches.
            return (value & flag) == flag;
        }

        /// <summary>
        /// 添加标记
        /// </summary>
        public static GlobalAccess Include(this GlobalAccess value, GlobalAccess flag)
        {
            return value | flag;
        }

        /// <summary>
        /// 移除标记
        /// </summary>
        public static GlobalAccess Exclude(this GlobalAccess value, GlobalAccess flag)
        {
            // Clears the bits of flag and keeps all others; removing an absent flag changes
            // nothing.
            return value & ~flag;
        }
    }
}
