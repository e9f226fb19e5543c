/*
 * Loads cash bills from the cash_bill table at two depths: a shallow row mapper that fills fields
 * and the financial target, and a full load that also resolves the parent order or outsourced
 * task. The four collection loaders build one SELECT with a direction condition, an optional
 * filter, a count query and an optional page clause, then pass each row through the shallow
 * mapper. The small-cash loaders add an empty parent_id condition and count only when paging is
 * given. The single-id loaders return null when no row matches.
 */
using System;
using System.Data;
using System.Text;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Util;
namespace TorneDex
{
    public partial class EvmeZa
    {
        /// <summary>
        /// Income cash bills, loaded shallow: the parent order or task is not resolved. The count
        /// query runs even without paging.
        /// </summary>
        public CashBillCollection LoadCashInBillsImperfect(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sbSql = new StringBuilder("SELECT * FROM `cash_bill`");
            // The direction is compared as its integer value, and any filter is joined to it with
            // AND, so a filter can only narrow the result and never bring in outflow bills.
            sbSql.AppendFormat(" WHERE (`cash_flow_direction` = '{0}')", (int)CashflowDirection.In);

            if (!object.ReferenceEquals(filter, null))
            {
                // The filter text is wrapped in parentheses, so an OR inside it cannot escape the
                // direction condition.
                sbSql.AppendFormat(" AND ({0})", filter.ToSqlString());
            }

            // The count is taken before the page clause is appended, so it is the total across all
            // pages.
            string sql = sbSql.ToString().Replace("*", "COUNT(0)");
            long counts = QueryOne<long>(sql);
            if (paging != null)
            {
                sbSql.AppendFormat(" {0}", paging.ToSqlString());
                paging.ResultRecordCount = counts;
            }
            // The table is disposed when the block ends, but every bill is built from its row
            // before the collection is returned.
            using (DataTable dt = this.Query(sbSql.ToString()))
            {
                CashBillCollection bills = new CashBillCollection();
                foreach (DataRow row in dt.Rows)
                {
                    // Bills built here have no Parent and Persistence.IsComplete false. Only
                    // LoadCashBill(string) resolves the parent.
                    bills.Add(LoadCashBillImperfect(row));
                }
                return bills;
            }
        }

        /// <summary>
        /// The same as the income loader, but for outflow bills.
        /// </summary>
        public CashBillCollection LoadCashOutBillsImperfect(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sbSql = new StringBuilder("SELECT * FROM `cash_bill`");
            // This is the only line that differs from LoadCashInBillsImperfect, so any change to
            // the query shape has to be made in both.
            sbSql.AppendFormat(" WHERE (`cash_flow_direction` = '{0}')", (int)CashflowDirection.Out);

            if (!object.ReferenceEquals(filter, null))
            {
                sbSql.AppendFormat(" AND ({0})", filter.ToSqlString());
            }

            string sql = sbSql.ToString().Replace("*", "COUNT(0)");
            long counts = QueryOne<long>(sql);
            if (paging != null)
            {
                sbSql.AppendFormat(" {0}", paging.ToSqlString());
                paging.ResultRecordCount = counts;
            }

            using (DataTable dt = this.Query(sbSql.ToString()))
            {
                CashBillCollection bills = new CashBillCollection();
                foreach (DataRow row in dt.Rows)
                {
                    bills.Add(LoadCashBillImperfect(row));
                }
                return bills;
            }
        }
        /// <summary>
        /// Only income bills with an empty parent_id, meaning bills not attached to an order or
        /// task.
        /// </summary>
        public CashBillCollection LoadSmallCashInBills(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sbSql = new StringBuilder("SELECT * FROM `cash_bill`");
            // The comparison with an empty string excludes bills that carry a parent id. A NULL
            // parent_id does not equal '' in SQL, so such rows are excluded as well.
            sbSql.AppendLine().AppendFormat("WHERE (`parent_id` = '' AND `cash_flow_direction` = '{0}')", (int)CashflowDirection.In);

            if (!object.ReferenceEquals(filter, null))
            {
                sbSql.AppendLine().AppendFormat("AND ({0})", filter.ToSqlString());
            }

            if (paging != null)
            {
                // Unlike the imperfect loaders, the count runs only when paging is given, and it
                // is taken before the page clause is appended.
                string sql = sbSql.ToString().Replace("*", "COUNT(0)");
                long counts = this.QueryOne<long>(sql);
                paging.ResultRecordCount = counts;
            }

            // This second check must stay after the count, because the count SQL is copied from
            // the builder and would otherwise include the page clause.
            if (paging != null)
            {
                sbSql.AppendLine().Append(paging.ToSqlString());
            }

            using (DataTable dt = this.Query(sbSql.ToString()))
            {
                CashBillCollection bills = new CashBillCollection();
                foreach (DataRow row in dt.Rows)
                {
                    bills.Add(LoadCashBillImperfect(row));
                }
                return bills;
            }
        }
        /// <summary>
        /// Only outflow bills with an empty parent_id.
        /// </summary>
        public CashBillCollection LoadSmallCashOutBills(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sbSql = new StringBuilder("SELECT * FROM `cash_bill`");
            // The same query as LoadSmallCashInBills, but with the outflow direction.
            sbSql.AppendLine().AppendFormat("WHERE (`parent_id` = '' AND `cash_flow_direction` = '{0}')", (int)CashflowDirection.Out);

            if (!object.ReferenceEquals(filter, null))
            {
                sbSql.AppendLine().AppendFormat("AND ({0})", filter.ToSqlString());
            }

            if (paging != null)
            {
                string sql = sbSql.ToString().Replace("*", "COUNT(0)");
                long counts = this.QueryOne<long>(sql);
                paging.ResultRecordCount = counts;
            }

            if (paging != null)
            {
                sbSql.AppendLine().Append(paging.ToSqlString());
            }

            using (DataTable dt = this.Query(sbSql.ToString()))
            {
                CashBillCollection bills = new CashBillCollection();
                foreach (DataRow row in dt.Rows)
                {
                    bills.Add(LoadCashBillImperfect(row));
                }
                return bills;
            }
        }
        /// <summary>
        /// Full load that returns null for an unknown id. Otherwise it costs two extra queries, one
        /// for the order and one for the outsourced task.
        /// </summary>
        public CashBill LoadCashBill(string cashBillId)
        {
            // QuoteValue turns the id into a SQL literal before it is formatted into the
            // statement.
            using (DataTable dt = QueryFormat("SELECT * FROM `cash_bill` WHERE `cash_bill_id` = {0}", QuoteValue(cashBillId)))
            {
                if (dt.Rows.Count > 0)
                    return LoadCashBill(dt.Rows[0]);
                else
                    return null;
            }
        }

        /// <summary>
        /// Completes a shallow bill by resolving its parent. An outsourced task takes priority over
        /// an order with the same id. The bill is marked complete only when a parent is found.
        /// </summary>
        private CashBill LoadCashBill(DataRow row)
        {
            CashBill cashBill = LoadCashBillImperfect(row);
            // Both parent lookups run on every load, even when ParentId is empty.
            Order order = LoadOrder(cashBill.ParentId);
            if (order != null)
                cashBill.Parent = order;
            OutSourcedTask oustoureTask = LoadOutSourcedTask(cashBill.ParentId);
            if (oustoureTask != null)
                cashBill.Parent = oustoureTask;
            // A bill whose parent id matches neither an order nor a task stays marked incomplete,
            // even though all its other fields are loaded.
            cashBill.Persistence.IsComplete = cashBill.Parent != null;
            return cashBill;
        }

        /// <summary>
        /// The shallow counterpart of LoadCashBill(string). It follows the same null-on-miss rule,
        /// but Parent stays unset.
        /// </summary>
        public CashBill LoadCashBillImperfect(string cashBillId)
        {
            using (DataTable dt = QueryFormat("SELECT * FROM `cash_bill` WHERE `cash_bill_id` = {0}", QuoteValue(cashBillId)))
            {
                if (dt.Rows.Count > 0)
                    return LoadCashBillImperfect(dt.Rows[0]);
                else
                    return null;
            }
        }
        /// <summary>
        /// Builds a bill without its parent and marks it incomplete. IsReceived is always true for
        /// loaded bills.
        /// </summary>
        private CashBill LoadCashBillImperfect(DataRow row)
        {
            // Rows taken from a DataTable are never null, so this guard only matters for direct
            // callers.
            if (row == null)
                return null;
            // Amounts and print_count go through Convert, so a DBNull value in those columns
            // throws InvalidCastException. The direction cast is an unboxing and succeeds only
            // when the column value is boxed as the enum's underlying type. The settlement loader
            // calls Convert.ToInt32 first.
            CashBill cashBill = new CashBill
            {
                Id = row["cash_bill_id"].ToString(),
                ParentId = row["parent_id"].ToString(),
                ParentName = row["parent_name"].ToString(),
                ParentSignedate = DateUtil.ToNullableDateTime(row["parent_signed_date"]),
                ContactName = row["contact_name"].ToString(),
                ClientOrSupplier = row["client_supplier"].ToString(),
                Name = row["name"].ToString(),
                CashflowDirection = (CashflowDirection)row["cash_flow_direction"],
                TransferAccountType = row["transfer_account_type"].ToString(),
                Time = DateUtil.ToNullableDateTime(row["time"]),
                HandledBy = row["handled_by"].ToString(),
                PayMethod = row["pay_method"].ToString(),
                Invoice = row["invoice"].ToString(),
                Remark = row["remark"].ToString(),
                IsReceived = true,
                PrintCount = Convert.ToInt32(row["print_count"]),
                SupposedAmount = Convert.ToDouble(row["supposed_amount"]),
                ActualAmount = Convert.ToDouble(row["actual_amount"]),
                CashOfActualAmount = Convert.ToDouble(row["cash_of_actual_amount"]),
                PrepayDeductionOfActualAmount = Convert.ToDouble(row["prepay_deduction_of_actual_amount"]),
            };
            // LoadCashBill overwrites this flag after it tries to resolve the parent.
            cashBill.Persistence.IsComplete = false;
            // A pay method that is neither cash, transfer nor prepayment leaves FinancialTarget
            // unset.
            if (PayMethod.IsCash(cashBill.PayMethod))
                cashBill.FinancialTarget = LoadCashBox(row["financial_target"].ToString());
            else if (PayMethod.IsTransfer(cashBill.PayMethod))
                cashBill.FinancialTarget = LoadBank(row["financial_target"].ToString());
            else if (PayMethod.IsPrepayment(cashBill.PayMethod))
            {
                // A prepayment bill costs two lookups with the same id, one in each table.
                CashBox cbox = LoadCashBox(row["financial_target"].ToString());
                if (cbox != null)
                    cashBill.FinancialTarget = cbox;
                // For prepayment the target may be either kind. If both exist under the id, the
                // bank wins.
                Bank bank = LoadBank(row["financial_target"].ToString());
                if (bank != null)
                    cashBill.FinancialTarget = bank;
            }
            // FinancialTarget can still be null here when the id is found in neither the cash box
            // nor the bank table.
            return cashBill;
        }
    }
}
