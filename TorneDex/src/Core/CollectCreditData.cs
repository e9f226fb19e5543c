/*
 * Holds one credit amount that DayCollect reads from the credit_amount column.
 */
namespace TorneDex.Core
{
    public class CollectCreditData
    {
        public double CreditData { get; set; }
    }
}
