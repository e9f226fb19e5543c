/*
 * Reads and writes clients, cash subjects and banks in MySQL, and deletes settlement bills. SQL is
 * built as text, with every external value passed through QuoteValue, and run through Query,
 * QueryFormat, QueryOne or ExecuteFormat. Rows come back as DataTables and are mapped to objects.
 * After each write, AddPendingChange records a table name, an action and an id. SaveClient and
 * SaveBank check CanSaveObject before writing and call SaveObjectState after it. MergeClients
 * moves one client's dependent records onto another client and then deletes the first, while
 * DeleteSettementBill undoes a bill's effect on a cash box or bank balance before removing the
 * bill.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Util;
using EvmeZa.XpoBuffer;

namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
		#region IClientStore
		/// <summary>
		/// Returns the client's open credit: the total credit_amount minus the amount already
		/// collected, counted over audited bills with direction '1' that belong to the client's
		/// orders. For example, bills of 100 and 50, with 30 settled against the first, give 150 −
		/// 30 = 120. A bill settled to its full amount drops out through the WHERE clause and adds
		/// nothing.
		/// </summary>
		public double LoadClientTotalUncollectedCredit(Client client)
		{
			var sb = new StringBuilder(
				"SELECT " +
				"sum(`cb`.`credit_amount`) AS `_client_credit_amount_total_`");
			sb.AppendLine().Append(
				"  , if(sum(`cbs`.`_collected_amount_`) IS NOT NULL, sum(`cbs`.`_collected_amount_`), 0) AS `_client_collected_amount_total_`");
			sb.AppendLine().Append(
				"  , (sum(`cb`.`credit_amount`) - if(sum(`cbs`.`_collected_amount_`) IS NOT NULL, sum(`cbs`.`_collected_amount_`), 0)) AS `_client_uncollected_amount_total_`");
			sb.AppendLine().Append(
				"  , `c`.*");
			sb.AppendLine().Append(
				"FROM `credit_bill` AS `cb`");
			sb.AppendLine().Append(
				"LEFT JOIN `order` AS `o`");
			sb.AppendLine().Append(
				"  ON (`cb`.`parent_id` = `o`.`order_id`)");
			sb.AppendLine().Append(
				"LEFT JOIN `client` AS `c`");
			sb.AppendLine().Append(
				"  ON (`o`.`client_id` = `c`.`client_id`)");
			// The derived table sums payoff_amount once per credit bill, so a bill with several
			// settlements still joins as a single row.
			sb.AppendLine().Append(
				"LEFT JOIN (");
			sb.AppendLine().Append(
				"  SELECT `credit_bill_id`, sum(`payoff_amount`) AS `_collected_amount_`");
			sb.AppendLine().Append(
				"  FROM `credit_bill_settlement`");
			sb.AppendLine().Append(
				"  GROUP BY `credit_bill_id`");
			sb.AppendLine().Append(
				") AS `cbs`");
			sb.AppendLine().Append(
				"  ON (`cb`.`credit_bill_id` = `cbs`.`credit_bill_id`)");
			// The if(... IS NOT NULL ...) terms above turn a sum over bills with no settlements
			// into 0, where the subtraction would otherwise give NULL.
			sb.AppendLine().Append(
				"WHERE (`cb`.`direction` = '1' AND `cb`.`is_audited` = '1')");
			sb.AppendLine().Append(
				"  AND (`o`.`client_id` IS NOT NULL AND `o`.`client_id` <> '')");
			// A bill with no settlement row has a NULL collected amount, so the OR keeps it in the
			// result.
			sb.AppendLine().Append(
			    "  AND (`cbs`.`_collected_amount_` < `cb`.`credit_amount`");
			sb.AppendLine().Append(
				"    OR `cbs`.`_collected_amount_` IS NULL)");
			sb.AppendLine().AppendFormat(" AND `o`.`client_id` = {0}", QuoteValue(client.Id));
			// The client id is fixed by the filter above, so grouping yields at most one row. No
			// matching bill means no row, and the method then returns 0.
			sb.AppendLine().Append(
				"GROUP BY `c`.`client_id`");
			
			var dt = Query(sb.ToString());
			if (dt.Rows.Count > 0)
			{
				return Convert.ToDouble(dt.Rows[0]["_client_uncollected_amount_total_"]);
			}
			return 0;
		}
	
		/// <summary>
		/// The count query is taken from the text before the paging clause is added, so
		/// ResultRecordCount covers every matching client and not only the current page.
		/// </summary>
		public ClientCollection LoadClients(
			Criteria filter = null, IPaging paging = null)
		{
			var sb = new StringBuilder("SELECT * FROM `client`");
			if (!ReferenceEquals(filter, null))
			{
				sb.AppendLine().AppendFormat("WHERE ({0})",
					filter.ToSqlString());
			}
			// Replace swaps every '*' in the built string, not only the one after SELECT.
			var sqlString2 = sb.ToString().Replace("*", "COUNT(0)");
			// The count always runs, but its result is stored only when paging is supplied.
			var resultRecordCount = QueryOne<long>(sqlString2);
			
			if (null != paging)
			{
				sb.AppendLine().Append(paging.ToSqlString());
				paging.ResultRecordCount = resultRecordCount;
			}
			
			using (var dt = Query(sb.ToString()))
			{
				var ret = new ClientCollection();
				foreach (DataRow row in dt.Rows)
				{
					ret.Add(this.LoadClient(row));
				}
				return ret;
			}
		}
		
		/// <summary>
		/// Matches the name exactly and returns the first matching row as a Client, or null when no
		/// row matches.
		/// </summary>
		public Client LoadClientByName(string clientName)
		{
			
			using (var dt = QueryFormat("SELECT * FROM `client` WHERE `name` = {0}", this.QuoteValue(clientName)))
			{
				if (dt.Rows.Count > 0)
				{
					return this.LoadClient(dt.Rows[0]);
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// The order of steps matters here. The id is assigned first, because the contact rows and
		/// the client row are keyed by it. The CanSaveObject check then rejects a stale object
		/// before anything is written. SaveObjectState runs only after the write succeeds.
		/// </summary>
		public void SaveClient(Client client)
		{
			if (null == client)
			{
				throw new NullReferenceException();
			}
			
			// A new client gets its id from GenerateId before any of the rows that reference it
			// are written.
			if (string.IsNullOrEmpty(client.Id))
			{
				client.Id = this.GenerateId(typeof(Client));
			}
			
			if (!this.CanSaveObject(client))
			{
				throw new System.Exception("当前对象已发生修改无法保存，请重新打开");
			}
			
			// All of the client's contact rows are removed and then the current AllContacts are
			// saved again, so a contact dropped from the collection disappears from the table.
			ExecuteFormat("DELETE FROM `contact` WHERE `client_id` = {0}",
					QuoteValue(client.Id));
			foreach (var p in client.AllContacts)
			{
				SaveContact(p);
			}
			
			// ReplaceOrInsert is keyed on client_id. Type is stored as the enum name,
			// CreditRemindType as its int value, and RemindCollection as a JSON string in
			// credit_remind_day.
			this.ReplaceOrInsert("client", "client_id", new Dictionary<string, object>()
			{
				{"client_id", client.Id},
				{"name", client.Name},
				{"user_defined_id", client.UserDefinedId},
				{"address", client.Address},
				{"phone", client.Phone},
				{"fax", client.Fax},
				{"type", client.Type.ToString()},
				{"can_borrow_account", client.CanBorrowAccount},
				{"can_prepay", client.CanPrepay},
				{"prepay_amount", client.PrepayAmount},
				{"prepay_deduction_amount", client.PrepayDeductionAmount},
				{"prepay_refund_amount", client.PrepayRefundAmount},
				{"client_category_id", client.CategoryId},
				{"default_contact_id", client.DefaultContactId},
                {"remark", client.Remark},
                { "consume_remind", client.ConsumeRemind },
                { "credit_remind_type", (int)client.CreditRemindType },
                { "mast_day_limit", client.MastDayLimit},
                {"credit_limit",client.CreditLimit },
                {"credit_remind_day" , JsonConvert.SerializeObject(client.RemindCollection)}
			});
			this.SaveObjectState(client);
		}
		
		/// <summary>
		/// A null client is ignored. Otherwise the delete goes through the id overload.
		/// </summary>
		public void DeleteClient(Client client)
		{
			if (null == client)
			{
				return;
			}
			
			this.DeleteClient(client.Id);
		}
		
		/// <summary>
		/// Only the client row is deleted here. A Remove pending change is recorded for its id.
		/// </summary>
		public void DeleteClient(string clientId)
		{
			ExecuteFormat("DELETE FROM `client` WHERE `client_id` = {0}",
				this.QuoteValue(clientId));
			this.AddPendingChange("client",
						TableChange.ActionCode.Remove, clientId);
		}

        /// <summary>
        /// Reads every client name and keeps each one that the Levenshtein extension, called with
        /// 0.4, counts as close to clientName. The HashSet holds each matching name once even when
        /// several clients share it.
        /// </summary>
        public HashSet<string> LoadApproximatelyMatchedClientNames(string clientName)
        {
            HashSet<string> result=new HashSet<string>();
            var dt = QueryFormat("SELECT `name` FROM `client`");
            string name;
            using (dt)
            {
                
                foreach (DataRow row in dt.Rows)
                {
                    // A NULL name becomes an empty string through DBNull.ToString.
                    name = row["name"].ToString();
                    if (name.isApproximatelyMatchedByLevenshteinDistance(clientName, 0.4)) result.Add(name);
                }
            }
            return result;
        }

		#endregion
		
		#region IClientMergeable
		/// <summary>
		/// Both ids must exist, or an InvalidOperationException is thrown before any change is
		/// made. For each dependent table, the ids are read before the UPDATE or DELETE, because
		/// afterwards a lookup by attachToClientId would find nothing to record as a pending
		/// change. The attached client's row is deleted last, once nothing references it.
		/// </summary>
		public void MergeClients(string mainClientId, string attachToClientId)
		{
			const string SQL_EXISTS_TEMPLATE =
				"SELECT `client_id` FROM `client` WHERE `client_id` = {0}";

			if (!this.ExistsFormat(SQL_EXISTS_TEMPLATE, QuoteValue(mainClientId)))
			{
				throw new InvalidOperationException(
					"主客户不存在，合并客户操作中断。");
			}
			if (!this.ExistsFormat(SQL_EXISTS_TEMPLATE, QuoteValue(attachToClientId)))
			{
				throw new InvalidOperationException(
					"附加客户不存在，合并客户操作中断。");
			}

			// 获取合并的客户下属所有联系人记录
			IList<string> attachingContactIdList;
			using (var dt = this.QueryFormat(
				"SELECT `contact_id` FROM `contact` WHERE `client_id` = {0}",
				QuoteValue(attachToClientId)))
			{
				attachingContactIdList = (
					from row in dt.Rows.Cast<DataRow>()
					select row["contact_id"].ToString()
				).ToList();
			}
			// 修正合并的客户下属所有联系人记录
			this.ExecuteFormat(
				"UPDATE `contact` SET `client_id` = {0} WHERE `client_id` = {1}",
				QuoteValue(mainClientId), QuoteValue(attachToClientId));
			foreach (var contactId in attachingContactIdList)
            {
                this.AddPendingChange("contact",
                    TableChange.ActionCode.Update, contactId);
            }

			// 获取合并的客户下属所有送货单记录
			IList<string> attachingOrderIdList;
			using (var dt = this.QueryFormat(
				"SELECT `order_id` FROM `order` WHERE `client_id` = {0}",
				QuoteValue(attachToClientId)))
			{
				attachingOrderIdList = (
					from row in dt.Rows.Cast<DataRow>()
					select row["order_id"].ToString()
				).ToList();
			}
			// 修正合并的客户下属所有送货单记录
			this.ExecuteFormat(
				"UPDATE `order` SET `client_id` = {0} WHERE `client_id` = {1}",
				QuoteValue(mainClientId), QuoteValue(attachToClientId));
			// The loop variable holds order ids from attachingOrderIdList.
			foreach (var contactId in attachingOrderIdList)
			{
				this.AddPendingChange("order",
					TableChange.ActionCode.Update, contactId);
			}
			
			// 获取合并的客户下属所有结收/结付账记录
			IList<string> attachingSettlementIdList;
			using (var dt = this.QueryFormat(
				"SELECT `settlement_bill_id` FROM `settlement_bill` WHERE `client_id` = {0}",
				QuoteValue(attachToClientId)))
			{
				attachingSettlementIdList = (
					from row in dt.Rows.Cast<DataRow>()
					select row["settlement_bill_id"].ToString()
				).ToList();
			}
			// 修正合并的客户下属所有结收/结付账记录
			this.ExecuteFormat(
				"UPDATE `settlement_bill` SET `client_id` = {0} WHERE `client_id` = {1}",
				QuoteValue(mainClientId), QuoteValue(attachToClientId));
			foreach (var settlementId in attachingSettlementIdList)
			{
				this.AddPendingChange("settlement_bill",
					TableChange.ActionCode.Update, settlementId);
			}

			// 获取合并客户的下属规范工序客户议价记录
			IList<string> attachingSpnpIdList;
			// Negotiated prices are the one set that is deleted rather than moved, so the main
			// client keeps its own prices. Each removed row is recorded by its
			// standard_process_id.
			using (var dt = this.QueryFormat(
				"SELECT `standard_process_id` FROM `standard_process_negotiated_price` WHERE `client_id` = {0}",
				QuoteValue(attachToClientId)))
			{
				attachingSpnpIdList = (
					from row in dt.Rows.Cast<DataRow>()
					select row["standard_process_id"].ToString()
				).ToList();
			}
			// 删除合并客户的下属规范工序客户议价记录
			this.ExecuteFormat(
				"DELETE FROM `standard_process_negotiated_price` WHERE `client_id` = {0}",
				QuoteValue(attachToClientId));
			foreach (var spnpId in attachingSpnpIdList)
			{
				this.AddPendingChange("standard_process_negotiated_price",
					TableChange.ActionCode.Remove, spnpId);
			}
			
			// 获取合并的客户下属所有预存款充值记录
			IList<string> attachingPrepayBillIdList;
			using (var dt = this.QueryFormat(
				"SELECT `prepay_bill_id` FROM `prepay_bill` WHERE `client_id` = {0}",
				QuoteValue(attachToClientId)))
			{
				attachingPrepayBillIdList = (
					from row in dt.Rows.Cast<DataRow>()
					select row["prepay_bill_id"].ToString()
				).ToList();
			}
			// 修正合并的客户下属所有预存款充值记录
			this.ExecuteFormat(
				"UPDATE `prepay_bill` SET `client_id` = {0} WHERE `client_id` = {1}",
				QuoteValue(mainClientId), QuoteValue(attachToClientId));
			foreach (var prepayBillId in attachingPrepayBillIdList)
			{
				this.AddPendingChange("prepay_bill",
					TableChange.ActionCode.Update, prepayBillId);
			}
			
			// 获取合并的客户下属所有预存款退款记录
			IList<string> attachingRefundBillIdList;
			using (var dt = this.QueryFormat(
				"SELECT `refund_bill_id` FROM `refund_bill` WHERE `client_id` = {0}",
				QuoteValue(attachToClientId)))
			{
				attachingRefundBillIdList = (
					from row in dt.Rows.Cast<DataRow>()
					select row["refund_bill_id"].ToString()
				).ToList();
			}
			// 修正合并的客户下属所有预存款退款记录
			this.ExecuteFormat(
				"UPDATE `refund_bill` SET `client_id` = {0} WHERE `client_id` = {1}",
				QuoteValue(mainClientId), QuoteValue(attachToClientId));
			foreach (var prepayBillId in attachingRefundBillIdList)
			{
				this.AddPendingChange("refund_bill",
					TableChange.ActionCode.Update, prepayBillId);
			}
			
			// Cash bills and credit bills refer to the client by name in client_supplier, so both
			// names are read here, while the attached client's row still exists.
			var clientMainName = this.QueryOneFormat<string>(
				"SELECT `name` FROM `client` WHERE `client_id` = {0}",
				QuoteValue(mainClientId));
			var clientAttachName = this.QueryOneFormat<string>(
				"SELECT `name` FROM `client` WHERE `client_id` = {0}",
				QuoteValue(attachToClientId));
			using (var dt = this.QueryFormat(
				"SELECT `cash_bill_id` FROM `cash_bill` WHERE `client_supplier` = {0}",
				QuoteValue(clientAttachName)))
			{
				var attachingCashBillIdList = (
					from row in dt.Rows.Cast<DataRow>()
					select row["cash_bill_id"].ToString()
				).ToList();
				
				this.ExecuteFormat(
					"UPDATE `cash_bill` SET `client_supplier` = {0} WHERE `client_supplier` = {1}",
					QuoteValue(clientMainName), QuoteValue(clientAttachName));
				foreach (var cashBillId in attachingCashBillIdList)
				{
					this.AddPendingChange("cash_bill",
						TableChange.ActionCode.Update, cashBillId);
				}
			}
			const string SQL_SELECT_CREDITBILLS_TEMPLATE =
				"SELECT `credit_bill_id` FROM `credit_bill` WHERE `client_supplier` = {0}";
			using (var dt = this.QueryFormat(SQL_SELECT_CREDITBILLS_TEMPLATE,
				QuoteValue(clientAttachName)))
			{
				var attachingCreditBillIdList = (
					from row in dt.Rows.Cast<DataRow>()
					select row["credit_bill_id"].ToString()
				).ToList();
				
				// Credit bills also get client_supplier_id set to the main client's id, which cash
				// bills do not have.
				const string SQL_UPDATE_CREDITBILL_WITH_ID_TEMPLATE =
					"UPDATE `credit_bill` SET `client_supplier` = {0} , `client_supplier_id` = {1} WHERE `client_supplier` = {2}";
				this.ExecuteFormat(SQL_UPDATE_CREDITBILL_WITH_ID_TEMPLATE,
					QuoteValue(clientMainName), QuoteValue(mainClientId),
					QuoteValue(clientAttachName));
				foreach (var creditBillId in attachingCreditBillIdList)
				{
					this.AddPendingChange("credit_bill",
						TableChange.ActionCode.Update, creditBillId);
				}
			}
			// 合并客户的预存款
			const string SQL_SELECT_PREPAYAMOUNT_SUM_TEMPLATE =
				"SELECT sum(`prepay_amount`) FROM `client` WHERE `client_id` = {0} OR `client_id` = {1}";
			// Each sum covers the rows of both clients. For example, prepay_amount values of 100
			// and 40 give 140, which is then written to the main client.
			var prepayAmount = this.QueryOneFormat<double>(
				SQL_SELECT_PREPAYAMOUNT_SUM_TEMPLATE, QuoteValue(mainClientId), QuoteValue(attachToClientId));
			const string SQL_SELECT_PREPAYDEDUCTION_SUM_TEMPLATE =
				"SELECT sum(`prepay_deduction_amount`) FROM `client` WHERE `client_id` = {0} OR `client_id` = {1}";
			var prepayDeductionAmount = this.QueryOneFormat<double>(
				SQL_SELECT_PREPAYDEDUCTION_SUM_TEMPLATE, QuoteValue(mainClientId), QuoteValue(attachToClientId));
			const string SQL_SELECT_PREPAYREFUND_SUM_TEMPLATE =
				"SELECT sum(`prepay_refund_amount`) FROM `client` WHERE `client_id` = {0} OR `client_id` = {1}";
			var prepayRefundAmount = this.QueryOneFormat<double>(
				SQL_SELECT_PREPAYREFUND_SUM_TEMPLATE, QuoteValue(mainClientId), QuoteValue(attachToClientId));
			
			// The three totals are placed inside quotes directly by the format call, without
			// QuoteValue.
			const string SQL_UPDATE_PREPAYAMOUNT_FOR_MAIN_TEMPLATE =
				"UPDATE `client` SET `prepay_amount` = '{0}', `prepay_deduction_amount` = '{1}', `prepay_refund_amount` = '{2}' WHERE `client_id` = {3}";
			this.ExecuteFormat(
				SQL_UPDATE_PREPAYAMOUNT_FOR_MAIN_TEMPLATE,
				prepayAmount, prepayDeductionAmount, prepayRefundAmount, QuoteValue(mainClientId));
			this.AddPendingChange("client",
				TableChange.ActionCode.Update, mainClientId);
			
			const string SQL_DELETE_ATTACHTED_CLIENT_TEMPLATE =
				"DELETE FROM `client` WHERE `client_id` = {0}";
			this.ExecuteFormat(SQL_DELETE_ATTACHTED_CLIENT_TEMPLATE, QuoteValue(attachToClientId));
			this.AddPendingChange("client",
				TableChange.ActionCode.Remove, attachToClientId);
		}
		#endregion
		#region ICashSubjectStore

		/// <summary>
		/// Returns null when no cash subject has the id.
		/// </summary>
		public CashSubject LoadCashSubject(string id)
		{
			var dt = this.QueryFormat(
				"SELECT * FROM `cash_subject` WHERE `id` = {0}", QuoteValue(id));
			return dt.Rows.Count > 0 ? this.LoadCashSubject(dt.Rows[0]) : null;
		}

		/// <summary>
		/// sequence goes through Convert.ToInt16, so a stored value outside the Int16 range throws
		/// OverflowException.
		/// </summary>
		CashSubject LoadCashSubject(DataRow row)
		{
			if (null == row) {
				return null;
			}
			var ret = new CashSubject
			{
				Id = row["id"].ToString(),
				ParentId = row["parent_id"].ToString(),
				Name = row["name"].ToString(),
				Sequence = Convert.ToInt16(row["sequence"]),
				Remark = row["remark"].ToString(),
			};
			return ret;
		}

		/// <summary>
		/// Works in two passes. The first pass maps every row. The second pass fills in ParentName
		/// by searching the whole list for each subject's ParentId.
		/// </summary>
		public CashSubjectCollection LoadCashSubjects()
		{
			var cashSubjects = new CashSubjectCollection();
			var dt = QueryFormat("SELECT * FROM `cash_subject`");
			foreach (DataRow row in dt.Rows)
			{
				cashSubjects.Add(this.LoadCashSubject(row));
			}
			foreach (var data in cashSubjects) {
				// The subject whose Id equals the text of Guid.Empty is given no ParentName.
				if (Guid.Empty.ToString() != data.Id) {
					var parent = cashSubjects.FirstOrDefault(
						it => it.Id == data.ParentId);
					// A ParentId that matches no loaded subject leaves ParentName unset.
					if (null != parent) {
						data.ParentName = parent.Name;
					}
				}
			}
			return cashSubjects;
		}

		/// <summary>
		/// An empty Id gets a new GUID and marks the subject as new, so the pending change is
		/// recorded as Add rather than Update. The table name recorded is "CashSubject", not the
		/// SQL table name.
		/// </summary>
		public void SaveCashSubject(CashSubject subject)
		{
			bool isNew = false;
			if (string.IsNullOrEmpty(subject.Id))
			{
				subject.Id = Guid.NewGuid().ToString();
				isNew = true;
			}
			this.ReplaceOrInsert("cash_subject", "id", new Dictionary<string, object>()
			{
				{"parent_id", subject.ParentId},
				{"id", subject.Id},
				{"name", subject.Name},
				{"sequence", subject.Sequence},
				{"remark", subject.Remark}
			});
			this.AddPendingChange("CashSubject",
				isNew ? TableChange.ActionCode.Add : TableChange.ActionCode.Update, subject.Id);
		}

		/// <summary>
		/// A null subject is ignored. Only the row with this Id is deleted.
		/// </summary>
		public void DeleteCashSubject(CashSubject subject)
		{
			if (null == subject)
			{
				return;
			}
			ExecuteFormat("DELETE FROM `cash_subject` WHERE `id` = {0}", QuoteValue(subject.Id));
			this.AddPendingChange("CashSubject", TableChange.ActionCode.Remove, subject.Id);
		}
		#endregion
	
		#region 银行
		/// <summary>
		/// Returns null when no bank row has the id.
		/// </summary>
		public Bank LoadBank(string bankId)
		{
			using (var dt = this.QueryFormat(
				"SELECT * FROM `bank` WHERE bank_id = {0}", this.QuoteValue(bankId)))
			{
				if (dt.Rows.Count > 0)
				{
					return this.LoadBank(dt.Rows[0]);
				}
			}
			return null;
		}

		public Bank LoadBank(DataRow row)
		{
			if (null == row)
			{
				return null;
			}
			var item = new Bank() {
				Id = row["bank_id"].ToString(),
				Name = row["name"].ToString(),
				Number = row["number"].ToString(),
				Amount = Convert.ToDouble(row["amount"])
			};
			return item;
		}
		
		public BankCollection LoadBanks(Criteria filter = null, IPaging paging = null)
		{
			var sb = new StringBuilder("SELECT * FROM `bank`");
			if (!ReferenceEquals(filter, null))
			{
				sb.AppendLine().AppendFormat("WHERE ({0})",
					filter.ToSqlString());
			}
			
			// The count query is built before the paging clause is appended, so ResultRecordCount
			// is the total number of matching banks.
			if (null != paging)
			{
				var sqlString2 = sb.ToString().Replace("*", "COUNT(0)");
				paging.ResultRecordCount = this.QueryOne<long>(sqlString2);
			}
			
			if (null != paging)
			{
				sb.AppendLine().Append(paging.ToSqlString());
			}

			using (var dt = this.Query(sb.ToString()))
			{
				var ret = new BankCollection();
				foreach (DataRow row in dt.Rows)
				{
					ret.Add(this.LoadBank(row));
				}
				return ret;
			}
		}

		/// <summary>
		/// A new bank receives a generated id and an add-operation log. An existing bank has its
		/// stored amount loaded so the log can show the old and new amounts, each formatted to two
		/// decimals. In both cases the bank name is appended in brackets to the log's ObjectId.
		/// </summary>
		public void SaveBank(Bank bank)
		{
			if (null == bank)
			{
				throw new NullReferenceException();
			}
			
			XpoOperationLog opLog;
			if (string.IsNullOrEmpty(bank.Id)) {
				bank.Id = this.GenerateId(typeof(Bank));
				opLog = XpoOperationLog.AddOperation(bank);
				opLog.ObjectId += "[" + bank.Name + "]";
				this.AddOperationLog(opLog);
			} else {
				// If no stored row has this Id, oldBank is null and reading its Amount throws.
				var oldBank = this.LoadBank(bank.Id);
				opLog = XpoOperationLog.ChangeOperation(bank);
				opLog.AddChangeValue("银行存款",
					oldBank.Amount.Format(2).ToString(),
					bank.Amount.Format(2).ToString());
				opLog.ObjectId += "[" + bank.Name + "]";
				this.AddOperationLog(opLog);
			}
			// The operation log has already been added by this point, before CanSaveObject decides
			// whether the save proceeds.
			if (!CanSaveObject(bank)) {
				throw new Exception("当前对象已发生修改无法保存，请重新打开");
			}

			this.ReplaceOrInsert("bank", "bank_id", new Dictionary<string, object>()
			{
				{"bank_id", bank.Id},
				{"name", bank.Name},
				{"number", bank.Number},
				{"amount", bank.Amount},
			});
			this.SaveObjectState(bank);
		}

		/// <summary>
		/// Logs the current amount as the old value with an empty new value, then deletes the row
		/// through the private overload.
		/// </summary>
		public void DeleteBank(Bank bank)
		{
			if (null == bank)
			{
				throw new NullReferenceException();
			}
			
			var opLog = XpoOperationLog.DeleteOperation(bank);
			opLog.AddChangeValue("银行存款", bank.Amount.Format(2).ToString(), "");
			this.AddOperationLog(opLog);
			
			this.DeleteBank(bank.Id);
		}

		/// <summary>
		/// Deletes the bank row and records a Remove pending change for its id.
		/// </summary>
		private void DeleteBank(string bankId)
		{
			this.ExecuteFormat("DELETE FROM `bank` WHERE `bank_id` = {0}",
				this.QuoteValue(bankId));
			this.AddPendingChange("bank",
				TableChange.ActionCode.Remove, bankId);
		}
		#endregion

		/// <summary>
		/// Reverses the bill's effect on its financial target, deletes its transfer bills and
		/// credit-bill links, and then deletes the bill row. A balance that would go below zero
		/// throws before any row is deleted.
		/// </summary>
		public void DeleteSettementBill(SettlementBill bill)
		{
			var opLog = XpoOperationLog.DeleteOperation(bill);
			if (bill.CashflowDirection == CashflowDirection.In) {
				opLog.AddChangeValue("结收金额",
					bill.ActualPayoffAmount.Format(2).ToString(), "");
			} else {
				opLog.AddChangeValue("结付金额",
					bill.ActualPayoffAmount.Format(2).ToString(), "");
			}
			this.AddOperationLog(opLog);

			if (null != bill.FinancialTarget) {
				// The sign undoes the original cash flow: an incoming payoff is subtracted and an
				// outgoing one is added back. For example, a cash box holding 500 with an incoming
				// bill of 200 goes to 300. A bank holding 100 with an outgoing bill of 200 goes to
				// 300.
				var val = bill.ActualPayoffAmount *
					(bill.CashflowDirection == CashflowDirection.In ? -1 : 1);
				// The target id is looked up as both a cash box and a bank, and whichever one
				// exists is adjusted.
				var cashBox = this.LoadCashBox(bill.FinancialTarget.Id);
				var bank = this.LoadBank(bill.FinancialTarget.Id);
				if (null != cashBox) {
					cashBox.CashAmount += val;
					// A negative result throws "当前余额不足", and that balance is not saved.
					if (cashBox.CashAmount.isGreaterThanOrEqualTo(0)) {
						this.SaveCashBox(cashBox);
					} else {
						throw new InvalidOperationException("当前余额不足");
					}
				}
				if (null != bank) {
					bank.Amount += val;
					if (bank.Amount.isGreaterThanOrEqualTo(0)) {
						this.SaveBank(bank);
					} else {
						throw new InvalidOperationException("当前余额不足");
					}
				}
			}
			this.DeleteTransferBillByParentId(bill.Id);
			
			// For each credit bill, the link row for this settlement bill is deleted and the
			// matching entry is removed from the in-memory Settlements. The credit bill is saved
			// through CreditBillSave only when an entry was actually removed.
			foreach (var cb in bill.AllCreditBills) {
				this.ExecuteFormat("DELETE FROM `credit_bill_settlement` WHERE `credit_bill_id` = {0} and `settlement_bill_id` = {1}",
					QuoteValue(cb.Id), QuoteValue(bill.Id));
				var settlements = cb.Settlements;
				var settlement = settlements.FirstOrDefault(
					e => e.SettlementBillId == bill.Id);
				if (null != settlement)
				{
					cb.Settlements.Remove(settlement);
					this.CreditBillSave(cb);
				}
			}
			// A single Remove pending change with a null id is recorded for all the deleted link
			// rows.
			this.AddPendingChange("credit_bill_settlement",
				TableChange.ActionCode.Remove, null);
			
			this.ExecuteFormat("DELETE FROM `settlement_bill` WHERE `settlement_bill_id` = {0}",
				QuoteValue(bill.Id));
			this.AddPendingChange("settlement_bill",
				TableChange.ActionCode.Remove, bill.Id);
		}
	}
}
