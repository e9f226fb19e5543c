using System;

namespace GalvaDor.Util
{
    public static class DateTimeExtentions
    {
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
