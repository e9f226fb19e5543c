/*
 * Converts a value read from the database into a nullable DateTime.
 */
using System;
using System.Globalization;

namespace GalvaDor.Util
{
    public static class DateUtil
    {
        /// <summary>
        /// 数据库中的日期值转换为可空日期，空值为 null
        /// </summary>
        public static DateTime? ToNullableDateTime(object value)
        {
            if (value == null || value is DBNull)
                return null;
            if (value is DateTime)
                return (DateTime)value;
            DateTime result;
            // Other values are parsed from their text with the invariant culture. Unparsable text
            // gives null rather than throwing.
            if (DateTime.TryParse(value.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            return null;
        }
    }
}
