/*
 * Enumerates a DataTable's rows as a typed sequence for LINQ, as the seeding queries'
 * Cast<DataRow>() calls do.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GalvaDor.Database
{
    public static class DataTableExtensions
    {
        /// <summary>
        /// 以指定类型枚举数据表的行
        /// </summary>
        public static IEnumerable<T> Cast<T>(this DataTable table)
        {
            return table.Rows.Cast<T>();
        }
    }
}
