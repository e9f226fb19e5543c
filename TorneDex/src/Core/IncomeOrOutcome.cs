/*
 * Holds the id, time and value shared by income and outcome records, plus the parsers that fill
 * them from bill table rows. Cash and settlement parsers return a plain base object that Income or
 * Outcome then copies, while the prepay and refund parsers build the subclass directly.
 */
using System;
using System.Data;

namespace TorneDex.Core
{
    class IncomeOrOutcome
    {
        public string Id { get; set; }

        public DateTime Time { get; set; }

        public double Value { get; set; }

        /// <summary>
        /// Both bounds are inclusive, matching the SQL BETWEEN used when collecting.
        /// </summary>
        public bool IsTimeBetween(DateTime beginDate, DateTime endDate)
        {
            return Time >= beginDate && Time <= endDate;
        }

        #region DAO

        /// <summary>
        /// Each parser reads fixed column names, so the query feeding it must select those columns.
        /// A DBNull in the time or amount column makes the Convert call throw.
        /// </summary>
        protected static IncomeOrOutcome FromCashBillRow(DataRow row)
        {
            var result = new IncomeOrOutcome();

            result.Id = Convert.ToString(row["cash_bill_id"]);
            result.Time = Convert.ToDateTime(row["time"]);
            result.Value = Convert.ToDouble(row["cash_of_actual_amount"]);

            return result;
        }

        protected static IncomeOrOutcome FromSettlementBillRow(DataRow row)
        {
            var result = new IncomeOrOutcome();

            result.Id = Convert.ToString(row["settlement_bill_id"]);
            result.Time = Convert.ToDateTime(row["settle_time"]);
            result.Value = Convert.ToDouble(row["actual_payoff_amount"]);

            return result;
        }

        protected static Income FromPrepayBillRow(DataRow row)
        {
            var result = new Income();

            result.Id = Convert.ToString(row["prepay_bill_id"]);
            result.Time = Convert.ToDateTime(row["prepay_time"]);
            result.Value = Convert.ToDouble(row["prepay_amount"]);

            return result;
        }

        protected static Outcome FromRefundBillRow(DataRow row)
        {
            var result = new Outcome();

            result.Id = Convert.ToString(row["refund_bill_id"]);
            result.Time = Convert.ToDateTime(row["refund_time"]);
            result.Value = Convert.ToDouble(row["refund_amount"]);

            return result;
        }
        #endregion
    }
}
