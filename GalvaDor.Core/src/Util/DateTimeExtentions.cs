using System;

namespace GalvaDor.Util
{
    /// <summary>
    /// 日期的扩展方法（类名即调用方所写的 DateTimeExtentions）
    /// </summary>
    public static class DateTimeExtentions
    {
        /// <summary>
        /// 次日零点
        /// </summary>
        public static DateTime tomorrow(this DateTime self)
        {
            return self.Date.AddDays(1);
        }

        /// <summary>
        /// 当日结束（次日零点之前的最后一刻）
        /// </summary>
        public static DateTime endOfDay(this DateTime self)
        {
            return self.tomorrow().AddTicks(-1);
        }

        /// <summary>
        /// 短日期文字（当前区域格式）；null 时为空串
        /// </summary>
        public static string toShortDateString(this DateTime? self)
        {
            return self.HasValue ? self.Value.ToShortDateString() : string.Empty;
        }

        /// <summary>
        /// 两日期相差的天数（只比较日期部分）：from 为 3 月 1 日 23:00、to 为 3 月 2 日 01:00 时为 1；
        /// to 在前时为负；任一为 null 时为 0。
        /// </summary>
        public static int DayOffset(this DateTime? from, DateTime? to)
        {
            if (!from.HasValue || !to.HasValue)
            {
                return 0;
            }
            return (to.Value.Date - from.Value.Date).Days;
        }
    }
}
