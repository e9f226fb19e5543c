/*
 * Groups DayCollect entries into a bindable monthly list whose totals are sums of the matching
 * per-day totals, recomputed on every read. Days are not merged or checked against Time, so adding
 * the same day twice counts it twice, and an empty month gives 0.
 */
namespace TorneDex.Core
{
    using System;
    using System.ComponentModel;
    using System.Linq;

    public class MonthCollect : BindingList<DayCollect>
    {
        /// <summary>
        /// Same padding as DayCollect.TimeLimit without the day, so month 3 becomes 03.
        /// </summary>
        public string TimeLimit
        {
            get
            {
                string year = Time.Year.ToString();
                string month = Time.Month.ToString();
                if (month.Length == 1)
                {
                    month = "0" + month;
                }
                return string.Format("{0}年{1}月", year, month);
            }
        }

        public DateTime Time { get; set; }

        public double BaseTotalPrice
        {
            get
            {
                return ((from it in Items select it.BaseTotalPrice).Sum());
            }
        }

        public double UserTotalPrice
        {
            get
            {
                return ((from it in Items select it.UserTotalPrice).Sum());
            }
        }

        public double OddAmountTotal
        {
            get
            {
                return ((from it in Items select it.OddAmountTotal).Sum());
            }
        }

        /// <summary>
        /// Each day's ReadTotalPrice is itself that day's sum of RealTotalPrice.
        /// </summary>
        public double ReadTotalPrice
        {
            get
            {
                return ((from it in Items select it.ReadTotalPrice).Sum());
            }
        }

        /// <summary>
        /// Draws on each day's separate cash list, not its order entries.
        /// </summary>
        public double CollectedAmount
        {
            get
            {
                return ((from it in Items select it.CollectedAmount).Sum());
            }
        }

        public double CreditAmount
        {
            get
            {
                return ((from it in Items select it.CreditAmount).Sum());
            }
        }

        public double CreditSettlement
        {
            get
            {
                return ((from it in Items select it.CreditSettlement).Sum());
            }
        }
    }
}
