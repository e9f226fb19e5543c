using System;

namespace GalvaDor.Util
{
    public static class DateTimeExtensions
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
            return self.Date.AddDays(1).AddTicks(-1);
        }

        /// <summary>
        /// 短日期文字（当前区域格式）；null 时为空串
        /// </summary>
        public static string toShortDateString(this DateTime? self)
        {
            return self.HasValue ? self.Value.ToShortDateString() : string.Empty;
        }
    }
}
