/*
 * Holds one order's figures for a day; DayCollect finds the entry by order ID and name together
 * and fills its time and four price fields from a data row.
 */
namespace TorneDex.Core
{
    using System;

    public class CollectOrderData
    {
        public DateTime Time { get; set; }

        public string OrderName { get; set; }

        public string OrderID { get; set; }

        public double BaseTotalPrice { get; set; }

        public double UserTotalPrice { get; set; }

        public double OddAmountTotal { get; set; }

        public double RealTotalPrice { get; set; }

        public double CollectedAmount { get; set; }

        public double CreditAmount { get; set; }

        public double CreditSettlement { get; set; }
    }
}
