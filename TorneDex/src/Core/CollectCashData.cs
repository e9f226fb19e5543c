/*
 * Holds one cash amount that DayCollect reads from the actual_amount column.
 */
namespace TorneDex.Core
{
    public class CollectCashData
    {
        public double CashData { get; set; }
    }
}
