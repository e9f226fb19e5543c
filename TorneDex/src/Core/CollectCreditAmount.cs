/*
 * Holds one payoff amount that DayCollect reads from the payoff_amount column.
 */
namespace TorneDex.Core
{
    public class CollectCreditAmount
    {
        public double CreditAmount { get; set; }
    }
}
