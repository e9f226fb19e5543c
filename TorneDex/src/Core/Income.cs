/*
 * Wraps rows from cash, settlement and prepay bills as Income objects. Cash and settlement rows
 * are parsed into a base IncomeOrOutcome and copied field by field through the protected
 * constructor, while prepay rows are built as Income directly.
 */
using System.Data;

namespace TorneDex.Core
{
    class Income : IncomeOrOutcome
    {
        public static Income MastCashIncomeFromRow(DataRow row)
        {
            return new Income(FromCashBillRow(row));
        }

        public static Income CreditIncomeFromRow(DataRow row)
        {
            return new Income(FromSettlementBillRow(row));
        }

        public static Income SmallCashIncomeFromRow(DataRow row)
        {
            // Parses exactly like MastCashIncomeFromRow; the caller decides which list the result
            // joins.
            return new Income(FromCashBillRow(row));
        }

        public static Income PrepayIncomeFromRow(DataRow row)
        {
            return FromPrepayBillRow(row);
        }

        public Income()
        {
        }

        protected Income(IncomeOrOutcome baseInstance)
        {
            Id = baseInstance.Id;
            Time = baseInstance.Time;
            Value = baseInstance.Value;
        }
    }
}
