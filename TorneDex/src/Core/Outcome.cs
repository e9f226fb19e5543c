/*
 * Mirrors Income for money going out: cash and settlement rows pass through the base parsers and
 * the copying constructor, and refund rows come straight from FromRefundBillRow. Values keep their
 * stored sign; CollectProfitByTime negates them when summing.
 */
using System.Data;

namespace TorneDex.Core
{
    class Outcome : IncomeOrOutcome
    {
        public static Outcome MastCashOutcomeFromRow(DataRow row)
        {
            return new Outcome(FromCashBillRow(row));
        }

        public static Outcome CreditOutcomeFromRow(DataRow row)
        {
            return new Outcome(FromSettlementBillRow(row));
        }

        public static Outcome SmallCashOutcomeFromRow(DataRow row)
        {
            return new Outcome(FromCashBillRow(row));
        }

        public static Outcome PrepayRefundOutcomeFromRow(DataRow row)
        {
            return FromRefundBillRow(row);
        }

        public Outcome()
        {
        }

        protected Outcome(IncomeOrOutcome baseInstance)
        {
            Id = baseInstance.Id;
            Time = baseInstance.Time;
            Value = baseInstance.Value;
        }
    }
}
