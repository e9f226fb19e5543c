/*
 * Groups order and bill rows from the database into one DayCollect per calendar date, then
 * regroups those days into year or month buckets for display. Collect clears the day list and runs
 * four queries in turn: finished or discarded orders, incoming cash bills, audited incoming credit
 * bills and incoming credit settlements. Each row goes to the day matching the date column that
 * the CollectOrderType selects, and is fed to that day's matching add method. LoadList must run
 * after Collect, because it reads the days Collect filled, clears the three bucket lists and
 * refills one of them according to the CollectLimit.
 */
using System;
using System.Linq;
using EvmeZa;
using GalvaDor.Database;
using System.ComponentModel;
using GalvaDor.Core;
using System.Data;

namespace TorneDex.Core
{
    /// <summary>
    /// The class's own items are the per-day results of Collect; the three lists below are derived
    /// views that LoadList rebuilds from them.
    /// </summary>
    public class CollectOrderByTime : BindingList<DayCollect>
    {
        /// <summary>
        /// Shared database handle from DbManager; all four queries in Collect go through it.
        /// </summary>
        private readonly EvmeZa _db = TorneDex.Database.DbManager.Database;
        private readonly BindingList<YearColllect> _yearCollect = new BindingList<YearColllect>();
        private readonly BindingList<MonthCollect> _monthCollect = new BindingList<MonthCollect>();
        private readonly BindingList<DayCollect> _dayCollect = new BindingList<DayCollect>();

        /// <summary>
        /// Find-or-create keyed on year only: the first day seen in a year becomes the new bucket's
        /// Time, and later days of that year reuse the same bucket.
        /// </summary>
        private YearColllect ContainsTimeByYear(DayCollect data)
        {
            var obj = _yearCollect.FirstOrDefault(it => it.Time.Year == data.Time.Year);
            if (obj == null)
            {
                obj = new YearColllect { Time = data.Time };
                _yearCollect.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Same find-or-create as ContainsTimeByYear but keyed on year and month together, so the
        /// same month in two different years gives two buckets.
        /// </summary>
        private MonthCollect ContainsTimeByMonth(DayCollect data)
        {
            var obj = _monthCollect.FirstOrDefault(it => it.Time.Year == data.Time.Year && it.Time.Month == data.Time.Month);
            if (obj == null)
            {
                obj = new MonthCollect { Time = data.Time };
                _monthCollect.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Adds the day instance itself to _dayCollect unless a day with the same year, month and
        /// day is already there; nothing is returned.
        /// </summary>
        private void ContainsTimeByDay(DayCollect data)
        {
            var obj = _dayCollect.FirstOrDefault(it => it.Time.Year == data.Time.Year && it.Time.Month == data.Time.Month&&it.Time.Day == data.Time.Day);
            if (obj == null)
            {
                _dayCollect.Add(data);
            }
        }

        /// <summary>
        /// Picks the order's date column by type: signed_date for CreateTime and BillCreateTime,
        /// delivery_date for FinishTime. Days match by comparing ToShortDateString of both times,
        /// so time of day is ignored and matching follows the current culture's short date format.
        /// A missing day is created with the row's full date and time and appended through Items,
        /// which raises no BindingList change events.
        /// </summary>
        private DayCollect ContainsTime(DataRow row,CollectOrderType type)
        {
            var fied = "";
            if (type == CollectOrderType.CreateTime)
            {
                fied = "signed_date";
            }
            if (type == CollectOrderType.BillCreateTime)
            {
                fied = "signed_date";
            }
            if (type == CollectOrderType.FinishTime)
            {
                fied = "delivery_date";
            }
            var obj = Items.FirstOrDefault(it => it.Time.ToShortDateString() == Convert.ToDateTime(row[fied]).ToShortDateString());
            if (obj == null)
            {
                obj = new DayCollect { Time = Convert.ToDateTime(row[fied]) };
                Items.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Same lookup as ContainsTime, except that BillCreateTime reads the cash bill's time
        /// column.
        /// </summary>
        private DayCollect ContainsTimeByCashBill(DataRow row, CollectOrderType type)
        {
            var fied = "";
            if (type == CollectOrderType.CreateTime)
            {
                fied = "signed_date";
            }
            if (type == CollectOrderType.BillCreateTime)
            {
                fied = "time";
            }
            if (type == CollectOrderType.FinishTime)
            {
                fied = "delivery_date";
            }
            var obj = Items.FirstOrDefault(it => it.Time.ToShortDateString()== Convert.ToDateTime(row[fied]).ToShortDateString());
            if (obj == null)
            {
                obj = new DayCollect { Time = Convert.ToDateTime(row[fied]) };
                Items.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Same lookup as ContainsTime, except that BillCreateTime reads the credit bill's
        /// settle_time column.
        /// </summary>
        private DayCollect ContainsTimeByCreditBill(DataRow row,CollectOrderType type)
        {
            var fied = "";
            if (type == CollectOrderType.CreateTime)
            {
                fied = "signed_date";
            }
            if (type == CollectOrderType.BillCreateTime)
            {
                fied = "settle_time";
            }
            if (type == CollectOrderType.FinishTime)
            {
                fied = "delivery_date";
            }
            var obj = Items.FirstOrDefault(it => it.Time.ToShortDateString() == Convert.ToDateTime(row[fied]).ToShortDateString());
            if (obj == null)
            {
                obj = new DayCollect { Time = Convert.ToDateTime(row[fied]) };
                Items.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Same lookup as ContainsTime, except that BillCreateTime reads the time column of the
        /// settlement join.
        /// </summary>
        private DayCollect ContainsTimeBySettlementBill(DataRow row,CollectOrderType type)
        {
            var fied = "";
            if (type == CollectOrderType.CreateTime)
            {
                fied = "signed_date";
            }
            if (type == CollectOrderType.BillCreateTime)
            {
                fied = "time";
            }
            if (type == CollectOrderType.FinishTime)
            {
                fied = "delivery_date";
            }
            var obj = Items.FirstOrDefault(it => it.Time.ToShortDateString() == Convert.ToDateTime(row[fied]).ToShortDateString());
            if (obj == null)
            {
                obj = new DayCollect { Time = Convert.ToDateTime(row[fied]) };
                Items.Add(obj);
            }
            return obj;
        }

        public void Collect(CollectOrderType type)
        {
            // Clearing first makes repeated calls rebuild the totals instead of adding onto the
            // previous run's days.
            Items.Clear();
            // An order counts when it is finished or discarded; each row is handed to
            // AddCollectOrderItem on its day.
            DataTable ordersTable = _db.Query("SELECT * FROM `order` WHERE `is_finished` = 1 OR `is_discarded` = 1;");
            foreach (DataRow row in ordersTable.Rows)
            {
                var obj = ContainsTime(row,type);
                if (obj != null)
                {
                    obj.AddCollectOrderItem(row);
                }
            }

            // Cash bills are joined to their finished order and limited to cash_flow_direction 1.
            // The joined row carries both order and bill columns, so the date column lookup can
            // read either side.
            ordersTable = _db.Query("Select o.* ,c.* FROM `cash_bill` as `c`,`order` as `o` Where c.parent_id = order_id and `cash_flow_direction` = '1' and `o`.`is_finished` = '1'");
            foreach (DataRow row in ordersTable.Rows)
            {
                var obj = ContainsTimeByCashBill(row,type);
                if (obj != null)
                {
                    obj.AddCashData(row);
                }
            }

            // Credit bills are joined to their order and limited to direction 1 with the audited
            // flag set; each row feeds AddCreditData on its day.
            ordersTable = _db.Query("Select o.* , c.* FROM `order` as `o`, `credit_bill` as `c` where o.order_id = c.parent_id and `direction` = '1' and c.`is_audited` = '1'");
            foreach (DataRow row in ordersTable.Rows)
            {
                var obj = ContainsTimeByCreditBill(row,type);
                if (obj != null)
                {
                    obj.AddCreditData(row);
                }
            }

            // Settlements of direction 1 are joined through their credit bill to the order; each
            // row adds to its day via AddCreditAmountByCreditSettlement.
            ordersTable = _db.Query("Select `o`.*, `c`.*, `cs`.*" +
                "FROM `order` as `o`, `credit_bill` as `c`," +
                "`credit_bill_settlement` as `cs`" +
                "WHERE o.order_id = c.parent_id and c.credit_bill_id = cs.credit_bill_id and cs.direction = 1");
            foreach (DataRow row in ordersTable.Rows)
            {
                var obj = ContainsTimeBySettlementBill(row,type);
                if (obj != null)
                {
                    obj.AddCreditAmountByCreditSettlement(row);
                }
            }
        }

        /// <summary>
        /// Returns the live list that LoadList clears and refills in place, so anything bound to it
        /// sees the new contents.
        /// </summary>
        public BindingList<YearColllect> YearCollect
        {
            get { return _yearCollect; }
        }

        public BindingList<MonthCollect> MonthCollect
        {
            get { return _monthCollect; }
        }

        public BindingList<DayCollect> DayCollect
        {
            get { return _dayCollect; }
        }

        /// <summary>
        /// The range test includes both ends and compares full times, so a day whose Time carries a
        /// clock time later than endTime on the same date is left out. 年 fills YearCollect, 月 fills
        /// MonthCollect and 日 fills DayCollect.
        /// </summary>
        public void LoadList(DateTime startTime, DateTime endTime, CollectLimit limit)
        {
            // Clearing all three first means only the list for the current limit holds data after
            // the call.
            _yearCollect.Clear();
            _monthCollect.Clear();
            _dayCollect.Clear();
            foreach (var data in Items)
            {
                if (startTime <= data.Time && endTime >= data.Time)
                {
                    if (limit == CollectLimit.年)
                    {
                        var obj = ContainsTimeByYear(data);
                        if (obj != null)
                        {
                            obj.Add(data);
                        }
                    }
                    if (limit == CollectLimit.月)
                    {
                        var obj = ContainsTimeByMonth(data);
                        if (obj != null)
                        {
                            obj.Add(data);
                        }
                    }
                    if (limit == CollectLimit.日)
                    {
                        ContainsTimeByDay(data);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 年收款统计
    /// </summary>
    public class YearColllect : BindingList<DayCollect>
    {

        /// <summary>
        /// 时间
        /// </summary>
        public string TimeLimit
        {
            get
            {
                // Formats the year followed by the 年 suffix, e.g. year 2020 gives "2020年".
                var year = Time.Year.ToString();
                return string.Format("{0}年", year);
            }
        }

        /// <summary>
        /// Set from the first day added through ContainsTimeByYear; only its Year is read here.
        /// </summary>
        public DateTime Time { get; set; }

        /// <summary>
        /// 生产商合计
        /// </summary>
        public double BaseTotalPrice
        {
            get
            {
                // Each total sums the same-named property over the contained days and is
                // recomputed on every read; an empty bucket gives 0.
                return this.Sum(it => it.BaseTotalPrice);
            }
        }

        /// <summary>
        /// 客户合计
        /// </summary>
        public double UserTotalPrice
        {
            get
            {
                return this.Sum(it => it.UserTotalPrice);
            }
        }

        /// <summary>
        /// 抹零汇总
        /// </summary>
        public double OddAmountTotal
        {
            get
            {
                return this.Sum(it => it.OddAmountTotal);
            }
        }

        /// <summary>
        /// 优惠金额汇总
        /// </summary>
        public double ReadTotalPrice
        {
            get
            {
                return this.Sum(it => it.ReadTotalPrice);
            }
        }

        /// <summary>
        /// 现金收款
        /// </summary>
        public double CollectedAmount
        {
            get
            {
                // The cash and credit totals come from the day amounts fed by the bill queries in
                // Collect.
                return this.Sum(it => it.CollectedAmount);
            }
        }

        /// <summary>
        /// 挂账收款
        /// </summary>
        public double CreditAmount
        {
            get
            {
                return this.Sum(it => it.CreditAmount);
            }
        }

        /// <summary>
        /// 挂账结算
        /// </summary>
        public double CreditSettlement
        {
            get
            {
                return this.Sum(it => it.CreditSettlement);
            }
        }
    }
}
