/*
 * Groups a client's collected orders into twelve month buckets, counted back from
 * LoginInfo.Instance.SystemDateTime. CollectByOneYear first builds the empty buckets, each stamped
 * with this client's id, name and type. It then places each order in the bucket whose year and
 * month match; orders outside those twelve months land in no bucket.
 */
using System;
using TorneDex.Database;
using GalvaDor.Core;



namespace TorneDex.Core
{
    public class CollectClient : CollectOrderItemByMonth
    {
        /// <summary>
        /// 将数据统计成月度数据
        /// </summary>
        public CollectOrderItemByMonths CollectByOneYear()
        {
            CollectOrderItemByMonths result = CreateOnYearList();

            foreach (CollectOrderItem item in Items)
            {
                foreach (CollectOrderItemByMonth obj in result)
                {
                    // Year is checked as well as month, so the same month of a different year does
                    // not match.
                    if (obj.Month == item.Time.Month)
                        if (obj.Year == item.Time.Year)
                            obj.Add(item);
                }
            }
            return result;
        }

        private CollectOrderItemByMonths CreateOnYearList()
        {
            CollectOrderItemByMonths result = new CollectOrderItemByMonths();
            DateTime? dt_0 = null;
            for (int i = 0; i < 12; i++)
            {
                CollectOrderItemByMonth item = new CollectOrderItemByMonth();
                // SortKey 0 is that date's own month. For example, i = 11 on a March date gives
                // April of the previous year.
                dt_0 = LoginInfo.Instance.SystemDateTime.AddMonths(-i);
                //值赋初值
                item.ClientName = this.ClientName;
                item.ClientId = this.ClientId;
                item.ClientSort = this.ClientSort;
                item.Month = dt_0.Value.Month;
                item.Year = dt_0.Value.Year;
                item.SortKey = i;

                result.Add(item);
            }

            return result;
        }

    }
}
