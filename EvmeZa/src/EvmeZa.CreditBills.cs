/*
 * Builds MySQL text for credit bills, their settlement rows, client categories and the soft_config
 * table, runs it through the base class's Query helpers, and maps each DataRow onto the domain
 * objects. List queries render Criteria with ToSqlString and derive a count query from the same
 * text before ORDER BY and paging are added, then put that total into IPaging.ResultRecordCount.
 * LoadCreditBill builds on LoadCreditBillImperfect, which already pulls the settlement rows, and
 * then attaches an order or outsourced task as Parent. Saves check CanSaveObject, write with
 * ReplaceOrInsert, and call SaveObjectState last; deletes call AddPendingChange after the DELETE.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Common;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using GalvaDor.Util;
using GalvaDor.Core;
using XpoBuffer = EvmeZa.XpoBuffer;



namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
        #region 记账单

        #region 记账单明细账
        /// <summary>
        /// Appends a filter group's operands as one clause, each behind the `cb` alias and joined
        /// with the group's own operator; the clause gets WHERE when none has been written yet.
        /// </summary>
        private static void AppendCreditBillOperands(StringBuilder sql, GroupOperator group, CriteriaCollection operands)
        {
            // A group whose operands were all taken by the collected-amount handling writes
            // nothing here, so only that JOIN and WHERE remain.
            if (operands.Count == 0)
                return;
            // The `cb`. alias is put straight before each operand's SQL, so each operand's text
            // has to start with a column reference. For operands a = 1 and b = 2 under OR, this
            // yields " WHERE ((`cb`.a = 1) OR (`cb`.b = 2))".
            var joiner = group.OperatorType == GroupOperatorType.Or ? " OR " : " AND ";
            // WHERE versus AND is chosen by searching the SQL built so far. This gives AND when a
            // collected-amount WHERE was already appended.
            sql.AppendFormat(" {0} ({1})", sql.ToString().Contains("WHERE") ? "AND" : "WHERE",
                string.Join(joiner, operands.Select(criteria => $"(`cb`.{criteria.ToSqlString()})")));
        }


        /// <summary>
        /// Loads bills with direction 2, newest credit_time first. A filter comparing
        /// collected_amount with credit_amount cannot be sent as written, because credit_bill is
        /// only joined to its settlement sums here. Such a filter becomes a LEFT JOIN on summed
        /// settlements. Bills come back without Parent, through LoadCreditBillImperfect.
        /// </summary>
        public CreditBillCollection LoadCreditOutBills(
            Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sql = new StringBuilder("SELECT * FROM `credit_bill` AS `cb`");
            if (!ReferenceEquals(filter, null))
            {
                // Matches only a BinaryOperator with collected_amount on one side, credit_amount
                // on the other, and Equal or NotEqual. For example, collected_amount =
                // credit_amount matches. collected_amount > credit_amount does not, and is passed
                // on as plain SQL.
                Func<Criteria, bool> filterIsCollectedAmountCriteria =
                    delegate(Criteria theCriteria)
                    {
                        BinaryOperator nestedCriteria = theCriteria as BinaryOperator;
                        if (!ReferenceEquals(nestedCriteria, null))
                        {
                            QueryColumnOperand leftOperand = nestedCriteria.LeftOperand as QueryColumnOperand;
                            QueryColumnOperand rightOperand = nestedCriteria.RightOperand as QueryColumnOperand;
                            bool isCollectedAmountField =
                                (!ReferenceEquals(leftOperand, null) && leftOperand.ColumnName == "collected_amount")
                                || (!ReferenceEquals(rightOperand, null) && rightOperand.ColumnName == "collected_amount");
                            bool isCreditAmountField =
                                (!ReferenceEquals(leftOperand, null) && leftOperand.ColumnName == "credit_amount")
                                || (!ReferenceEquals(rightOperand, null) && rightOperand.ColumnName == "credit_amount");
                            bool isEqualOrNotEqualOperator =
                                nestedCriteria.OperatorType == BinaryOperatorType.Equal
                                || nestedCriteria.OperatorType == BinaryOperatorType.NotEqual;
                            return isCollectedAmountField && isCreditAmountField && isEqualOrNotEqualOperator;
                        }
                        return false;
                    };
                // Appends the settlement join and its own WHERE. This must run before any other
                // condition is written, because JOIN text has to come before WHERE in the
                // statement.
                Action<Criteria> processCollectedAmountCriteria =
                    delegate(Criteria theCriteria)
                    {
                        BinaryOperator nestedCriteria = theCriteria as BinaryOperator;
                        if (!ReferenceEquals(nestedCriteria, null))
                        {
                            sql.Append(" LEFT JOIN (");
                            // Sums payoff_amount per credit_bill_id. A bill with no settlement
                            // rows gets NULL from the LEFT JOIN, not 0.
                            sql.Append("  SELECT `credit_bill_id`, sum(`payoff_amount`) AS `_collected_amount_`");
                            sql.Append("  FROM `credit_bill_settlement`");
                            sql.Append("  GROUP BY `credit_bill_id`");
                            sql.Append(") AS `cbs`");
                            sql.Append(" ON `cb`.`credit_bill_id` = `cbs`.`credit_bill_id`");
                            if (nestedCriteria.OperatorType == BinaryOperatorType.Equal)
                            {
                                // For Equal, a bill with no settlements is left out, since NULL =
                                // 100 is not true.
                                sql.Append(" WHERE (`cb`.`credit_amount` = `cbs`.`_collected_amount_`)");

                            }
                            else if (nestedCriteria.OperatorType == BinaryOperatorType.NotEqual)
                            {
                                // For NotEqual, the IS NULL branch keeps bills with no
                                // settlements. For example, a bill of 100 with no payoff rows has
                                // a NULL sum, and `<>` alone would drop it.
                                sql.Append(" WHERE (`cb`.`credit_amount` <> `cbs`.`_collected_amount_`");
                                sql.Append(" OR `cbs`.`_collected_amount_` IS NULL)");
                            }
                        }
                    };
                // Operands of a group are split. Matching ones become the join plus its WHERE
                // during the loop. The rest are held and written afterwards, so their clause lands
                // after the JOIN. The extracted comparison is joined to the rest with AND whatever
                // the group's operator is.
                GroupOperator groupFilter = filter as GroupOperator;
                if (!ReferenceEquals(groupFilter, null))
                {
                    CriteriaCollection remainFilters = new CriteriaCollection();
                    foreach (Criteria theFilter in groupFilter.Operands)
                    {
                        if (filterIsCollectedAmountCriteria(theFilter))
                        {
                            processCollectedAmountCriteria(theFilter);
                        } else {
                            remainFilters.Add(theFilter);
                        }
                    }
                    AppendCreditBillOperands(sql, groupFilter, remainFilters);
                }
                else if (filterIsCollectedAmountCriteria(filter))
                {
                    processCollectedAmountCriteria(filter);
                }
                else
                {
                    // Any other single filter gets the `cb` alias in front of its SQL text.
                    sql.AppendFormat( " WHERE (`cb`.{0})", filter.ToSqlString());
                }
            }
            // The direction 2 condition is added in every case, after whatever filter text exists.
            sql.AppendFormat( " {0} (`cb`.`direction` = '{1}')",
                sql.ToString().Contains("WHERE") ? "AND" : "WHERE", 2);
            // The count comes from the same text with the select list swapped for COUNT(0). It is
            // taken before ORDER BY and paging, so it is the full total and not the page size.
            string countSql = sql.ToString().Replace("*", "COUNT(0)");
            long count = QueryOne<long>(countSql);
            sql.Append(" ORDER BY `cb`.`credit_time` DESC");
            // Paging SQL is appended after ORDER BY. The total from the count query goes into
            // ResultRecordCount.
            if (!ReferenceEquals(paging, null)) {
                sql.AppendFormat(" {0}", paging.ToSqlString());
                paging.ResultRecordCount = count;
            }
            using (DataTable table = Query(sql.ToString()))
            {
                CreditBillCollection creditBills = new CreditBillCollection();
                foreach (DataRow row in table.Rows) {
                    // Each row also runs one settlement query inside LoadCreditBillImperfect.
                    creditBills.Add(LoadCreditBillImperfect(row));
                }
                return creditBills;
            }
        }

        /// <summary>
        /// Loads audited direction 1 bills whose parent order has a non-empty client_id and that
        /// are not fully collected. Each bill gets its Parent through LoadCreditBill. The filter is
        /// added as given, without the `cb` alias, so its column names must not clash across the
        /// joined tables.
        /// </summary>
        public CreditBillCollection LoadUnfinishedCreditInBills(
            Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sql = new StringBuilder("SELECT `cb`.*");
            sql.AppendLine().Append("FROM `credit_bill` AS `cb`");
            sql.AppendLine().Append("LEFT JOIN `order` AS `o`");
            sql.AppendLine().Append("  ON (`cb`.`parent_id` = `o`.`order_id`)");
            sql.AppendLine().Append("LEFT JOIN `client` AS `c`");
            sql.AppendLine().Append("  ON (`o`.`client_id` = `c`.`client_id`)");
            sql.AppendLine().Append("LEFT JOIN (");
            sql.AppendLine().Append("  SELECT `credit_bill_id`, sum(`payoff_amount`) AS `_collected_amount_`");
            sql.AppendLine().Append("  FROM `credit_bill_settlement`");
            sql.AppendLine().Append("  GROUP BY `credit_bill_id`");
            sql.AppendLine().Append(") AS `cbs`");
            sql.AppendLine().Append("  ON (`cb`.`credit_bill_id` = `cbs`.`credit_bill_id`)");
            sql.AppendLine().Append("WHERE (`cb`.`direction` = '1' AND `cb`.`is_audited` = '1')");
            sql.AppendLine().Append("  AND (`o`.`client_id` IS NOT NULL AND `o`.`client_id` <> '')");
            // For example, a bill of 100 with payoffs of 40 and 30 sums to 70 and is kept. Payoffs
            // summing to 100 drop it, and no payoffs at all give NULL, which is kept.
            sql.AppendLine().Append("  AND (`cbs`.`_collected_amount_` < `cb`.`credit_amount`");
            sql.AppendLine().Append("    OR `cbs`.`_collected_amount_` IS NULL)");
            if (!ReferenceEquals(filter, null)) {
                sql.AppendLine().AppendFormat("  AND ({0})", filter.ToSqlString());
            }
            // Only the literal `cb`.* is replaced, so stars elsewhere in the text are left alone.
            // There is no ORDER BY, so paging is appended right after the conditions.
            string countSql = sql.ToString().Replace("`cb`.*", "COUNT(0)");
            long count = QueryOne<long>(countSql);
            if (!ReferenceEquals(paging, null)) {
                sql.AppendLine().Append(paging.ToSqlString());
                paging.ResultRecordCount = count;
            }
            using (DataTable table = Query(sql.ToString()))
            {
                CreditBillCollection creditBills = new CreditBillCollection();
                foreach (DataRow row in table.Rows) {
                    creditBills.Add(LoadCreditBill(row));
                }
                return creditBills;
            }
        }

        /// <summary>
        /// Same bill selection as LoadUnfinishedCreditInBills, grouped per client, with three
        /// totals per client. For example, bills of 100 (40 collected) and 50 (none) give credit
        /// 150, collected 40 and uncollected 110. Only unfinished bills are counted, so fully
        /// collected bills add nothing to any total.
        /// </summary>
        public ClientWithCreditAmountTotalCollection LoadClientsOfUnfinishedCreditInBills()
        {
            StringBuilder sql = new StringBuilder(
                "SELECT sum(`cb`.`credit_amount`) AS `_client_credit_amount_total_`");
            // if(... IS NOT NULL, ..., 0) turns the NULL sum into 0 when none of the client's
            // bills have settlements. This keeps the collected total at 0 and the uncollected
            // total equal to the credit total.
            sql.AppendLine().Append("  , if(sum(`cbs`.`_collected_amount_`) IS NOT NULL, sum(`cbs`.`_collected_amount_`), 0) AS `_client_collected_amount_total_`");
            sql.AppendLine().Append("  , (sum(`cb`.`credit_amount`) - if(sum(`cbs`.`_collected_amount_`) IS NOT NULL, sum(`cbs`.`_collected_amount_`), 0)) AS `_client_uncollected_amount_total_`");
            sql.AppendLine().Append("  , `c`.*");
            sql.AppendLine().Append("FROM `credit_bill` AS `cb`");
            sql.AppendLine().Append("LEFT JOIN `order` AS `o`");
            sql.AppendLine().Append("  ON (`cb`.`parent_id` = `o`.`order_id`)");
            sql.AppendLine().Append("LEFT JOIN `client` AS `c`");
            sql.AppendLine().Append("  ON (`o`.`client_id` = `c`.`client_id`)");
            sql.AppendLine().Append("LEFT JOIN (");
            sql.AppendLine().Append("  SELECT `credit_bill_id`, sum(`payoff_amount`) AS `_collected_amount_`");
            sql.AppendLine().Append("  FROM `credit_bill_settlement`");
            sql.AppendLine().Append("  GROUP BY `credit_bill_id`");
            sql.AppendLine().Append(") AS `cbs`");
            sql.AppendLine().Append("  ON (`cb`.`credit_bill_id` = `cbs`.`credit_bill_id`)");
            sql.AppendLine().Append("WHERE (`cb`.`direction` = '1' AND `cb`.`is_audited` = '1')");
            sql.AppendLine().Append("  AND (`o`.`client_id` IS NOT NULL AND `o`.`client_id` <> '')");
            sql.AppendLine().Append("  AND (`cbs`.`_collected_amount_` < `cb`.`credit_amount`");
            sql.AppendLine().Append("    OR `cbs`.`_collected_amount_` IS NULL)");
            sql.AppendLine().Append("GROUP BY `c`.`client_id`");
            using (DataTable table = Query(sql.ToString()))
            {
                ClientWithCreditAmountTotalCollection clients = new ClientWithCreditAmountTotalCollection();
                foreach (DataRow row in table.Rows) {
                    clients.Add(LoadClientWithCreditAmountTotal(row));
                }
                return clients;
            }
        }

        /// <summary>
        /// Supplier counterpart of the client totals: direction 2 bills, reached through
        /// out_sourced_task, with no is_audited condition. Totals are computed the same way, with
        /// NULL sums read as 0.
        /// </summary>
        public SupplierWithCreditAmountTotalCollection LoadSuppliersOfUnfinishedCreditOutBills()
        {
            StringBuilder sql = new StringBuilder(
                "SELECT sum(`cb`.`credit_amount`) AS `_supplier_credit_amount_total_`");
            sql.AppendLine().Append("  , if(sum(`cbs`.`_collected_amount_`) IS NOT NULL, sum(`cbs`.`_collected_amount_`), 0) AS `_supplier_collected_amount_total_`");
            sql.AppendLine().Append("  , (sum(`cb`.`credit_amount`) - if(sum(`cbs`.`_collected_amount_`) IS NOT NULL, sum(`cbs`.`_collected_amount_`), 0)) AS `_supplier_uncollected_amount_total_`");
            sql.AppendLine().Append("  , `s`.*");
            sql.AppendLine().Append("FROM `credit_bill` AS `cb`");
            sql.AppendLine().Append("LEFT JOIN `out_sourced_task` AS `ost`");
            sql.AppendLine().Append("  ON (`cb`.`parent_id` = `ost`.`out_sourced_task_id`)");
            sql.AppendLine().Append("LEFT JOIN `supplier` AS `s`");
            sql.AppendLine().Append("  ON (`ost`.`supplier_id` = `s`.`supplier_id`)");
            sql.AppendLine().Append("LEFT JOIN (");
            sql.AppendLine().Append("  SELECT `credit_bill_id`, sum(`payoff_amount`) AS `_collected_amount_`");
            sql.AppendLine().Append("  FROM `credit_bill_settlement`");
            sql.AppendLine().Append("  GROUP BY `credit_bill_id`");
            sql.AppendLine().Append(") AS `cbs`");
            sql.AppendLine().Append("  ON (`cb`.`credit_bill_id` = `cbs`.`credit_bill_id`)");
            sql.AppendLine().Append("WHERE (`cb`.`direction` = '2')");
            sql.AppendLine().Append("  AND (`ost`.`supplier_id` IS NOT NULL AND `ost`.`supplier_id` <> '')");
            sql.AppendLine().Append("  AND (`cbs`.`_collected_amount_` < `cb`.`credit_amount`");
            sql.AppendLine().Append("    OR `cbs`.`_collected_amount_` IS NULL)");
            sql.AppendLine().Append("GROUP BY `s`.`supplier_id`");
            using (DataTable table = Query(sql.ToString()))
            {
                SupplierWithCreditAmountTotalCollection suppliers = new SupplierWithCreditAmountTotalCollection();
                foreach (DataRow row in table.Rows) {
                    suppliers.Add(LoadSupplierWithCreditAmountTotal(row));
                }
                return suppliers;
            }
        }

        /// <summary>
        /// Paged list of the same direction 2 unfinished bills that
        /// LoadSuppliersOfUnfinishedCreditOutBills totals. The filter is added without an alias,
        /// and Parent is loaded per bill.
        /// </summary>
        public CreditBillCollection LoadUnfinishedCreditOutBills(
            Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sql = new StringBuilder("SELECT `cb`.*");
            sql.AppendLine().Append("FROM `credit_bill` AS `cb`");
            sql.AppendLine().Append("LEFT JOIN `out_sourced_task` AS `ost`");
            sql.AppendLine().Append("  ON (`cb`.`parent_id` = `ost`.`out_sourced_task_id`)");
            sql.AppendLine().Append("LEFT JOIN `supplier` AS `s`");
            sql.AppendLine().Append("  ON (`ost`.`supplier_id` = `s`.`supplier_id`)");
            sql.AppendLine().Append("LEFT JOIN (");
            sql.AppendLine().Append("  SELECT `credit_bill_id`, sum(`payoff_amount`) AS `_collected_amount_`");
            sql.AppendLine().Append("  FROM `credit_bill_settlement`");
            sql.AppendLine().Append("  GROUP BY `credit_bill_id`");
            sql.AppendLine().Append(") AS `cbs`");
            sql.AppendLine().Append("  ON (`cb`.`credit_bill_id` = `cbs`.`credit_bill_id`)");
            sql.AppendLine().Append("WHERE (`cb`.`direction` = '2')");
            sql.AppendLine().Append("  AND (`ost`.`supplier_id` IS NOT NULL AND `ost`.`supplier_id` <> '')");
            sql.AppendLine().Append("  AND (`cbs`.`_collected_amount_` < `cb`.`credit_amount`");
            sql.AppendLine().Append("    OR `cbs`.`_collected_amount_` IS NULL)");
            if (!ReferenceEquals(filter, null)) {
                sql.AppendLine().AppendFormat("  AND ({0})", filter.ToSqlString());
            }
            string countSql = sql.ToString().Replace("`cb`.*", "COUNT(0)");
            long count = QueryOne<long>(countSql);
            if (!ReferenceEquals(paging, null)) {
                sql.AppendLine().Append(paging.ToSqlString());
                paging.ResultRecordCount = count;
            }
            using (DataTable table = Query(sql.ToString()))
            {
                CreditBillCollection creditBills = new CreditBillCollection();
                foreach (DataRow row in table.Rows) {
                    creditBills.Add(LoadCreditBill(row));
                }
                return creditBills;
            }
        }

        #endregion

        #region 记账单和结算

        /// <summary>
        /// Doubles backslashes and single quotes so a value can sit inside '...' in the formatted
        /// queries. For example, O'Neil becomes O''Neil and a\b becomes a\\b. Null is returned
        /// unchanged.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns the first matching row mapped without Parent, or null when no row matches.
        /// </summary>
        public CreditBill LoadCreditBillImperfect(string creditBillId)
        {
            using (DataTable table = QueryFormat("SELECT * FROM `credit_bill` WHERE `credit_bill_id` = '{0}'", EscapeSqlLiteral(creditBillId)))
            {
                if (table.Rows.Count > 0) {
                    return LoadCreditBillImperfect(table.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Maps a credit_bill row. A null row returns null. The numeric, boolean and date columns
        /// go through Convert and DateUtil.
        /// </summary>
        private CreditBill LoadCreditBillImperfect(DataRow row)
        {
            if (ReferenceEquals(row, null))
            {
                return null;
            }
            CreditBill creditBill = new CreditBill() {
                Id = row["credit_bill_id"].ToString(),
                ParentId = row["parent_id"].ToString(),
                ParentName = row["parent_name"].ToString(),
                ParentSignedDate = DateUtil.ToNullableDateTime(row["parent_signed_date"]),
                ParentContactName = row["parent_contact_name"].ToString(),
                CashflowDirection = (CashflowDirection)Convert.ToInt32(row["direction"]),
                TransferAccountType = row["transfer_account_type"].ToString(),
                CreditAmount = Convert.ToDouble(row["credit_amount"]),
                CreditTime = DateUtil.ToNullableDateTime(row["credit_time"]),
                HandledBy = row["handled_by"].ToString(),
                IsAudited = Convert.ToBoolean(row["is_audited"]),
                AuditTime = DateUtil.ToNullableDateTime(row["audit_time"]),
                AuditBy = row["audit_by"].ToString(),
                Remark = row["remark"].ToString(),
                PrintCount = Convert.ToInt32(row["print_count"])
            };
            // The column names client_hanlde and client_supplier are read as stored.
            // CreditBillSave writes them back under the same names.
            creditBill.ClientHanlde = row["client_hanlde"].ToString();
            creditBill.ClientOrSupplier = row["client_supplier"].ToString();
            // IsComplete false marks that Parent has not been looked up. LoadCreditBill sets it
            // again after trying both parent kinds.
            creditBill.Persistence.IsComplete = false;
            // One extra query per bill, so list loads run one settlement query per row.
            creditBill.Settlements = LoadCreditBillSettlements(creditBill.Id);
            return creditBill;
        }

        public CreditBill LoadCreditBill(string creditBillId)
        {
            using (DataTable table = QueryFormat("SELECT * FROM `credit_bill` WHERE `credit_bill_id` = '{0}'", EscapeSqlLiteral(creditBillId)))
            {
                if (table.Rows.Count > 0) {
                    return LoadCreditBill(table.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Looks up ParentId first as an order and then as an outsourced task. If both exist, the
        /// task wins because it is assigned last. IsComplete becomes true only when one of them was
        /// found.
        /// </summary>
        private CreditBill LoadCreditBill(DataRow row)
        {
            CreditBill creditBill = LoadCreditBillImperfect(row);
            Order order = LoadOrder(creditBill.ParentId);
            if (!ReferenceEquals(order, null)) {
                creditBill.Parent = order;
            }
            OutSourcedTask task = LoadOutSourcedTask(creditBill.ParentId);
            if (!ReferenceEquals(task, null)) {
                creditBill.Parent = task;
            }
            creditBill.Persistence.IsComplete = !ReferenceEquals(creditBill.Parent, null);
            return creditBill;
        }

        /// <summary>
        /// Returns an empty collection when the bill has no settlement rows.
        /// </summary>
        public CreditBillSettlementCollection LoadCreditBillSettlements(string creditBillId)
        {
            string sql = string.Format(
                "SELECT * FROM `credit_bill_settlement` WHERE `credit_bill_id` = '{0}'", EscapeSqlLiteral(creditBillId));
            using (DataTable table = Query(sql))
            {
                CreditBillSettlementCollection settlements = new CreditBillSettlementCollection();
                foreach (DataRow row in table.Rows) {
                    settlements.Add(LoadCreditBillSettlement(row));
                }
                return settlements;
            }
        }

        private CreditBillSettlement LoadCreditBillSettlement(DataRow row)
        {
            return new CreditBillSettlement() {
                CreditBillId = row["credit_bill_id"].ToString(),
                SettlementBillId = row["settlement_bill_id"].ToString(),
                CashflowDirection = (CashflowDirection)Convert.ToInt32(row["direction"]),
                PayoffAmount = Convert.ToDouble(row["payoff_amount"]),
                SettleTime = DateUtil.ToNullableDateTime(row["settle_time"]),
                Saved = true
            };
        }

        /// <summary>
        /// Writes the one settlement whose SettlementBillId equals the bill's SettlementBillId,
        /// then rewrites the bill row and its object state. The payoff is checked against a fresh
        /// load of the bill, so settlements saved elsewhere in the meantime are taken into account.
        /// </summary>
        public void SaveCreditBillBySettlement(CreditBill creditbill)
        {
            //cb不为空
            if ( ReferenceEquals(creditbill, null) )
            {
                throw new NullReferenceException();
            }

            // The state check runs before anything is written, so a rejected call leaves both
            // tables untouched.
            if (!CanSaveObject(creditbill))
            {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            // The fresh copy supplies UncollectedAmount from the stored settlements, not from the
            // caller's in-memory list.
            CreditBill cbTemp = LoadCreditBill(creditbill.Id);
            if (cbTemp != null)
            {
                // When no settlement carries that id, no settlement row is written, but the bill
                // row is still rewritten below.
                CreditBillSettlement settle = creditbill.Settlements.FirstOrDefault(it => it.SettlementBillId == creditbill.SettlementBillId);
                if(settle != null)
                    if ( settle.PayoffAmount.isLessThanOrEqualTo(cbTemp.UncollectedAmount) ) //本单所有结算以还未结算之前为前提
                    {
                        ReplaceOrInsert("credit_bill_settlement", "credit_bill_id", new Dictionary<string, object>() {
                            { "credit_bill_id", settle.CreditBillId },
                            { "direction", (int)settle.CashflowDirection },
                            { "settlement_bill_id", settle.SettlementBillId },
                            { "payoff_amount", settle.PayoffAmount },
                            { "settle_time", settle.SettleTime }
                        });
                        // Saved is set only after the row is written.
                        settle.Saved = true;
                    }
                    else
                    {
                        throw new InvalidOperationException(
                            string.Format("记账单{0}存在其他结算数据，请刷新后重新设定结算金额", creditbill.Id));
                    }

                // The bill row's collected_amount and is_finished are recomputed from the
                // in-memory Settlements list.
                CreditBillSave(creditbill);

                // Object state is recorded only after both writes succeed.
                SaveObjectState(creditbill);
            }
            else
            {
                // A bill id that is not in the table raises the same message as an oversized
                // payoff.
                throw new InvalidOperationException(
                    string.Format("记账单{0}存在其他结算数据，请刷新后重新设定结算金额", creditbill.Id));
            }
        }

        /// <summary>
        /// Assigns an id from GenerateId when Id is empty and logs that as an add. Otherwise it
        /// logs a change. The log entry is passed to AddOperationLog before the CanSaveObject
        /// check, so it is added even when that check then throws.
        /// </summary>
        public void SaveCreditBill(CreditBill creditBill)
        {
            if (ReferenceEquals(creditBill, null))
            {
                throw new NullReferenceException();
            }

            XpoBuffer.XpoOperationLog log = null;

            if (string.IsNullOrEmpty(creditBill.Id))
            {
                creditBill.Id = GenerateId(typeof(CreditBill));
                log = XpoBuffer.XpoOperationLog.AddOperation(creditBill);
                // The amount goes in the first value slot for a new bill, and in the second slot
                // for a change.
                log.AddChangeValue("记账金额", creditBill.CreditAmount.Format(2).ToString(), "");
                this.AddOperationLog(log);
            } else {
                log = XpoBuffer.XpoOperationLog.ChangeOperation(creditBill);
                log.AddChangeValue("记账金额", "", creditBill.CreditAmount.Format(2).ToString());
                this.AddOperationLog(log);
            }

            if (!CanSaveObject(creditBill))
            {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            CreditBillSave(creditBill);

            SaveObjectState(creditBill);
        }

        /// <summary>
        /// Rewrites the whole credit_bill row. collected_amount and is_finished come from the
        /// in-memory Settlements, and no settlement rows are written here. For example, a credit of
        /// 100 with payoffs of 60 and 40 stores 100 collected with is_finished true, while 60 alone
        /// stores false.
        /// </summary>
        private void CreditBillSave(CreditBill creditBill)
        {
            double collectedAmount = creditBill.Settlements.Sum(
                e => e.PayoffAmount);
            ReplaceOrInsert("credit_bill", "credit_bill_id",
                new Dictionary<string, object>() {
                    { "credit_bill_id", creditBill.Id },
                    { "direction", (int)creditBill.CashflowDirection },
                    { "parent_id", creditBill.ParentId },
                    { "credit_amount", creditBill.CreditAmount },
                    { "credit_time", creditBill.CreditTime },
                    { "handled_by", creditBill.HandledBy },
                    { "is_audited", creditBill.IsAudited },
                    { "audit_time", creditBill.AuditTime },
                    { "audit_by", creditBill.AuditBy },
                    { "transfer_account_type", creditBill.TransferAccountType },
                    { "remark", creditBill.Remark },
                    { "client_hanlde", 	creditBill.ClientHanlde},
                    { "parent_name", creditBill.ParentName },
                    { "parent_signed_date", creditBill.ParentSignedDate },
                    { "client_supplier", creditBill.ClientOrSupplier },
                    { "client_supplier_id", creditBill.ClientOrSupplierId },
                    { "collected_amount", collectedAmount },
                    { "is_finished", creditBill.CreditAmount.isEqualTo(collectedAmount) },
                    { "parent_contact_name", creditBill.ParentContactName }
                });
        }

        /// <summary>
        /// A null bill is ignored. Only bills with zero CollectedAmount may be deleted, which keeps
        /// credit_bill rows from being removed while settlements refer to them. Settlement rows are
        /// not touched here.
        /// </summary>
        public void DeleteCreditBill(CreditBill bill)
        {
            if (ReferenceEquals(bill, null))
            {
                return;
            }
            if (!bill.CollectedAmount.isZero())
            {
                throw new InvalidOperationException("当前记账单存在结算数据不能删除");
            }

            // The delete is logged before the row is removed.
            XpoBuffer.XpoOperationLog log = XpoBuffer.XpoOperationLog.DeleteOperation(bill);
            log.AddChangeValue("记账金额", bill.CreditAmount.Format(2).ToString(), "");
            this.AddOperationLog(log);

            ExecuteFormat("DELETE FROM `credit_bill` WHERE `credit_bill_id` = '{0}'", EscapeSqlLiteral(bill.Id));
            // Records the removal so the change is reported as a pending table change.
            AddPendingChange("credit_bill", TableChange.ActionCode.Remove, bill.Id);
        }

        #endregion


        #region 往来单位的客户类别
        public ClientCategory LoadClientCategory(string clientCategoryId)
        {
            using (DataTable table = QueryFormat("SELECT * FROM `client_category` WHERE `client_category_id` = '{0}'", EscapeSqlLiteral(clientCategoryId)))
            {
                if (table.Rows.Count > 0) {
                    return LoadClientCategory(table.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// A null row returns null. Otherwise the category is built from its id and name columns.
        /// </summary>
        private ClientCategory LoadClientCategory(DataRow row)
        {
            if (ReferenceEquals(row, null))
            {
                return null;
            }
            return new ClientCategory(row["client_category_id"].ToString(), row["name"].ToString());
        }

        /// <summary>
        /// A count query runs only when paging is given. It swaps the star in the select list for
        /// COUNT(0) and runs before the paging clause is appended, so it holds the full total.
        /// </summary>
        public ClientCategoryCollection LoadClientCategories(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sql = new StringBuilder("SELECT * FROM `client_category`");
            if (!ReferenceEquals(filter, null))
            {
                sql.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());
            }
            if (!ReferenceEquals(paging, null))
            {
                string countSql = sql.ToString().Replace("*", "COUNT(0)");
                paging.ResultRecordCount = QueryOne<long>(countSql);
            }
            if (!ReferenceEquals(paging, null)) {
                sql.AppendLine().Append(paging.ToSqlString());
            }
            using (DataTable table = Query(sql.ToString()))
            {
                ClientCategoryCollection clientCategories = new ClientCategoryCollection();
                foreach (DataRow row in table.Rows) {
                    clientCategories.Add(LoadClientCategory(row));
                }
                return clientCategories;
            }
        }

        /// <summary>
        /// A null category is ignored. A new one takes the value from the first row of
        /// client_category_id in descending order plus one, so a top id of 7 gives 8.
        /// </summary>
        public void SaveClientCategory(ClientCategory category)
        {
            if (ReferenceEquals(category, null))
            {
                return;
            }
            if (string.IsNullOrEmpty(category.Id))
            {
                int id = QueryOneFormat<int>("SELECT `client_category_id` FROM `client_category` ORDER BY `client_category_id` DESC");
                id++;
                category.Id = id.ToString();
            }
            // The state check runs after a new id has already been assigned to the object.
            if (!CanSaveObject(category))
            {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }
            ReplaceOrInsert("client_category", "client_category_id",
                new Dictionary<string, object>() {
                    { "client_category_id", category.Id },
                    { "name", category.Name }
                });
            SaveObjectState(category);
        }

        public void DeleteClientCategory(ClientCategory category)
        {
            if (ReferenceEquals(category, null))
            {
                return;
            }
            // Deleting by object goes through the id overload. A null category is ignored.
            DeleteClientCategory(category.Id.ToString());
        }

        public void DeleteClientCategory(string clientCategoryId)
        {
            // Only the category row is deleted, and AddPendingChange records the removal.
            ExecuteFormat("DELETE FROM `client_category` WHERE `client_category_id` = '{0}'", EscapeSqlLiteral(clientCategoryId));
            AddPendingChange("client_category", TableChange.ActionCode.Remove, clientCategoryId);
        }

        #endregion


        #region 系统配置

        /// <summary>
        /// Copies the ZDYG row into the given object, matching config_id case-insensitively through
        /// ToUpper. If several rows match, the last one wins. If none match, the object is left as
        /// it was.
        /// </summary>
        public void LoadSoftConfig(ref SoftConfig config)
        {
            DataTable config_list = QueryFormat("SELECT * FROM `soft_config`");
            foreach (DataRow row in config_list.Rows)
            {
                if (row["config_id"].ToString().ToUpper() == "ZDYG")
                {
                    config.ConfigTime = DateUtil.ToNullableDateTime(row["config_time"]);
                    config.IndexLimit = row["index_limit"].ToString();
                    config.CanChangeHanlder = Convert.ToBoolean(row["can_change_hanlder"]);
                }
            }
        }

        /// <summary>
        /// Fills the shared SoftConfig.Instance from the ZDYG row and SoftConfig.OldConfig from the
        /// OLDZDYG row. Each match writes the same three fields, and rows with other ids are
        /// skipped.
        /// </summary>
        public void LoadSoftConfig()
        {
            DataTable config_list = QueryFormat("SELECT * FROM `soft_config`");
            foreach (DataRow row in config_list.Rows)
            {
                if (row["config_id"].ToString().ToUpper() == "ZDYG")
                {
                    SoftConfig config = SoftConfig.Instance;
                    config.ConfigTime = DateUtil.ToNullableDateTime(row["config_time"]);
                    config.IndexLimit = row["index_limit"].ToString();
                    config.CanChangeHanlder = Convert.ToBoolean(row["can_change_hanlder"]);
                }
                if (row["config_id"].ToString().ToUpper() == "OLDZDYG")
                {
                    SoftConfig config = SoftConfig.OldConfig;
                    config.ConfigTime = DateUtil.ToNullableDateTime(row["config_time"]);
                    config.IndexLimit = row["index_limit"].ToString();
                    config.CanChangeHanlder = Convert.ToBoolean(row["can_change_hanlder"]);
                }
            }
        }

        #endregion

        #endregion

    }
}
