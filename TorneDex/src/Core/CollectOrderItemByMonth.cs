/*
 * Holds one client's orders, or one month's, and computes counts and price sums over a time
 * window. Rows enter through AddCollectOrderItem, which finds the order by id or creates it, then
 * overwrites its prices and flags. The window starts at DateTime.MinValue through MaxValue, so
 * every order counts until FilterOrder narrows it. All totals include both ends of the window.
 */
using System;
using System.Linq;
using System.Data;
using System.ComponentModel;

namespace TorneDex.Core
{
    /// <summary>
    /// 汇总数据
    /// </summary>
    public class CollectOrderItemByMonth : BindingList<CollectOrderItem>
    {
        private DateTime _startTime;
        private DateTime _endTime;

        public CollectOrderItemByMonth()
        {
            _startTime = DateTime.MinValue;
            _endTime = DateTime.MaxValue;
        }

        /// <summary>
        /// 检测传入范围内是否有数据
        /// </summary>
        public bool FilterOrder(DateTime startTime, DateTime endTime)
        {
            // The window is stored before the test, so the totals change even when this returns
            // false.
            _startTime = startTime;
            _endTime = endTime;

            return Items.Any(orderItem => orderItem.Time <= endTime && startTime <= orderItem.Time);
        }

        private CollectOrderItem ContainsItem(DataRow row)
        {
            // Time and name come only from the first row seen for an order id. Later rows with the
            // same id update only its prices and flags.
            var item = Items.FirstOrDefault(e => e.OrderId == row["order_id"].ToString());
            if (item == null)
            {
                var obj = new CollectOrderItem();
                obj.OrderId = row["order_id"].ToString();
                obj.OrderName = row["name"].ToString();
                obj.Time = Convert.ToDateTime(row["signed_date"]);
                item = obj;
                Items.Add(item);
            }
            return item;
        }

        /// <summary>
        /// 添加订单
        /// </summary>
        public void AddCollectOrderItem(DataRow row)
        {
            CollectOrderItem item = ContainsItem(row);
            if (item != null)
            {
                // Values are overwritten, not added, so a repeated row replaces earlier amounts. A
                // DBNull column makes Convert throw.
                item.BaseTotalPrice = Convert.ToDouble(row["base_total_price"]);
                item.UserTotalPrice = Convert.ToDouble(row["user_total_price"]);
                item.RealTotalPrice = Convert.ToDouble(row["real_total_price"]);
                item.OddAmountTotal = Convert.ToDouble(row["odd_amount"]);
                //仅作为统计显示数据
                item.IsDiscarded = Convert.ToBoolean(row["is_discarded"]);
                item.IsFinished = Convert.ToBoolean(row["is_finished"]);   
            }
        }
        /// <summary>
        /// 客户id
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 客户种类
        /// </summary>
        public string ClientSort { get; set; }

        public int OrderCount
        {
            get { return Items.Count(item => item.Time <= _endTime && _startTime <= item.Time); }
        }

        public double BaseTotalPrice
        {
             get { return Items.Where(e => e.Time >= _startTime && e.Time <= _endTime).Sum(e => e.BaseTotalPrice); }
        }

        public double UserTotalPrice
        {
             get { return Items.Where(e => e.Time >= _startTime && e.Time <= _endTime).Sum(e => e.UserTotalPrice); }
        }

        public double RealTotalPrice
        {
             get { return Items.Where(e => e.Time >= _startTime && e.Time <= _endTime).Sum(e => e.RealTotalPrice); }
        }


        public double OddTotal
        {
            get { return Items.Where(e => e.Time >= _startTime && e.Time <= _endTime).Sum(e => e.OddAmountTotal); }
        }

        public string TimeLimit
        {
            // Year and Month are set by CollectClient for month buckets; otherwise both stay 0.
            get { return String.Format("{0}年{1}月", Year, Month); }
        }

        public int RealOrderConut
        {
             // Counts only finished orders in the window, while discarded ones still add to the
             // sums above.
             get { return Items.Where(e => e.IsFinished).Count(item => item.Time <= _endTime && _startTime <= item.Time); }
        }

        public double AveragePrice
        {
            get
            {
                // RealTotalPrice sums every order in the window but is divided only by the
                // finished ones. Finished orders of 100 and 200 plus a discarded 50 give 350 / 2 =
                // 175. With no finished orders, 0 is returned instead of dividing by zero.
                if (RealOrderConut > 0)
                {
                    return RealTotalPrice / RealOrderConut;
                }

                return 0;
            }
        }

        public int Month { get; set; }
        public int Year { get; set; }
        public int SortKey { get; set; }
    }
}
