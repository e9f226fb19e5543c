/*
 * Holds one order's signing time, id, name, price totals and finished or discarded flags.
 * CollectOrderItemByMonth fills it from a row and sums it over time windows.
 */
using System;

namespace TorneDex.Core
{
    public class CollectOrderItem
    {
        public DateTime Time { get; set; }

        public string OrderName { get; set; }
        public string OrderId { get; set; }
        public double BaseTotalPrice { get; set; }
        public double UserTotalPrice { get; set; }
        public double OddAmountTotal { get; set; }
        public double RealTotalPrice { get; set; }
        public bool IsFinished { get; set; }
        public bool IsDiscarded { get; set; }
    }
}
