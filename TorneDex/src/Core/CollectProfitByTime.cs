/*
 * Builds an income and expense summary for a time range by reading four bill tables and sorting
 * each row into one of eight typed lists. Collect creates a fresh instance, calls DoCollect once
 * to fill the lists, and returns it inside a one-item BindingList. Every total is recomputed from
 * the lists on each property read. Outcome sums are negated, so IncomeOutcomeTotal can add both
 * sides to get a net figure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using GalvaDor.Core;

namespace TorneDex.Core
{
    public class CollectProfitByTime
    {
        /// <summary>
        /// Taken from the shared database manager when the instance is constructed; every query in
        /// DoCollect goes through it.
        /// </summary>
        protected readonly EvmeZa _db = Database.DbManager.Database;

        readonly IList<Income> _mastCashIncomes = new List<Income>();
        readonly IList<Income> _creditIncomes = new List<Income>();
        readonly IList<Income> _smallCashIncomes = new List<Income>();
        readonly IList<Income> _prepayIncomes = new List<Income>();

        /// <summary>
        /// Outcome lists keep amounts as read from the database; the sign flip happens in the
        /// getters.
        /// </summary>
        readonly IList<Outcome> _mastOutcomes = new List<Outcome>();
        readonly IList<Outcome> _smallCashOutcomes = new List<Outcome>();
        readonly IList<Outcome> _creditOutcomes = new List<Outcome>();
        readonly IList<Outcome> _prepayRefundOutcomes = new List<Outcome>();

        /// <summary>
        /// Net result: because the outcome properties are negated, adding them subtracts spending.
        /// With income 150 and stored outcome amounts totalling 30, OutcomeTotal is -30 and this
        /// returns 120.
        /// </summary>
        public double IncomeOutcomeTotal
        {
            get { return IncomeTotal + OutcomeTotal; }
        }

        public double IncomeTotal
        {
            get { return MastIncome + SmallIncome + PrepayIncome; }
        }

        public double OutcomeTotal
        {
            get { return MastOutcome + SmallOutcome + PrepayRefundOutcome; }
        }

        public double MastIncome
        {
            get
            {
                // Combines order cash receipts with inbound settlement-bill amounts, so credit
                // settlements count toward this figure rather than a separate one.
                return _mastCashIncomes.Sum(it => it.Value) + _creditIncomes.Sum(it => it.Value);
            }
        }

        public double SmallIncome
        {
            get
            {
                return _smallCashIncomes.Sum(it => it.Value);
            }
        }
        public double PrepayIncome
        {
            get
            {
                return _prepayIncomes.Sum(it => it.Value);
            }
        }

        public double MastOutcome
        {
            get
            {
                // Negated so positive stored amounts come out negative; outcome rows of 20 and 10
                // give -30.
                return -1 * (_mastOutcomes.Sum(it => it.Value) + _creditOutcomes.Sum(it => it.Value));
            }
        }

        public double SmallOutcome
        {
            get
            {
                return -1 * _smallCashOutcomes.Sum(it => it.Value);
            }
        }

        public double PrepayRefundOutcome
        {
            get
            {
                return -1 * _prepayRefundOutcomes.Sum(it => it.Value);
            }
        }

        #region DAO

        /// <summary>
        /// A new instance per call means the lists start empty and no row is counted twice.
        /// </summary>
        public static BindingList<CollectProfitByTime> Collect(DateTime startTime, DateTime endTime)
        {
            var result = new CollectProfitByTime();

            result.DoCollect(startTime, endTime);

            var list = new BindingList<CollectProfitByTime>();
            list.Add(result);

            return list;
        }

        /// <summary>
        /// Appends without clearing the lists, so calling it twice on one instance would add every
        /// row again. Both ends of each BETWEEN range are inclusive.
        /// </summary>
        protected void DoCollect(DateTime startTime, DateTime endTime)
        {
            using (var dt = _db.QueryFormat("SELECT `cash_bill_id`, `time`, `cash_of_actual_amount`, `cash_flow_direction`, `transfer_account_type`, `pay_method` FROM `cash_bill` WHERE `time` BETWEEN '{0}' AND '{1}'", startTime, endTime)) {
                foreach (DataRow row in dt.Rows) {
                    var cashflowDirection = (CashflowDirection)Convert.ToInt32(row["cash_flow_direction"]);
                    var transferAccountType = Convert.ToString(row["transfer_account_type"]);
                    var payMethod = Convert.ToString(row["pay_method"]);

                    // Rows whose direction and account type match none of the four checks below
                    // are skipped.
                    if (cashflowDirection == CashflowDirection.In && transferAccountType == "订单现收")
                        _mastCashIncomes.Add(Income.MastCashIncomeFromRow(row));

                    if (cashflowDirection == CashflowDirection.In && transferAccountType == "零星现收")
                        _smallCashIncomes.Add(Income.SmallCashIncomeFromRow(row));

                    if (cashflowDirection == CashflowDirection.Out && transferAccountType == "外协支付")
                        _mastOutcomes.Add(Outcome.MastCashOutcomeFromRow(row));

                    if (cashflowDirection == CashflowDirection.Out && transferAccountType == "零星支付")
                        _smallCashOutcomes.Add(Outcome.SmallCashOutcomeFromRow(row));
                }
            }

            // Settlement bills have no account type; direction alone decides credit income or
            // credit outcome.
            using (var listSettlementRow = _db.QueryFormat("SELECT `settlement_bill_id`, `settle_time`, `actual_payoff_amount`, `direction` FROM `settlement_bill` WHERE `settle_time` BETWEEN '{0}' AND '{1}'", startTime, endTime)) {
                foreach (DataRow row in listSettlementRow.Rows) {
                    var direction = (CashflowDirection)Convert.ToInt32(row["direction"]);

                    if (direction == CashflowDirection.In)
                        _creditIncomes.Add(Income.CreditIncomeFromRow(row));

                    if (direction == CashflowDirection.Out)
                        _creditOutcomes.Add(Outcome.CreditOutcomeFromRow(row));
                }
            }

            // Discarded prepay rows are filtered out in SQL; every remaining row counts as prepay
            // income.
            using (var listPrepayRow = _db.QueryFormat("SELECT `prepay_bill_id`, `prepay_time`, `prepay_amount` FROM `prepay_bill` WHERE (`is_discarded` = '0') AND (`prepay_time` BETWEEN '{0}' AND '{1}')", startTime, endTime)) {
                foreach (DataRow row in listPrepayRow.Rows)
                    _prepayIncomes.Add(Income.PrepayIncomeFromRow(row));
            }

            // Every refund row in range becomes an outcome, with no direction check.
            using (var listRefundRow = _db.QueryFormat("SELECT `refund_bill_id`, `refund_time`, `refund_amount` FROM `refund_bill` WHERE `refund_time` BETWEEN '{0}' AND '{1}'", startTime, endTime)) {
                foreach (DataRow row in listRefundRow.Rows)
                    _prepayRefundOutcomes.Add(Outcome.PrepayRefundOutcomeFromRow(row));
            }
        }
        #endregion
    }
}
