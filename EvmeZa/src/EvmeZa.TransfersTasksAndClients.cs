/*
 * Database operations for a partial MySQL-backed data class, covering prepayment discards,
 * transfer bills between cash boxes and bank accounts, tasks with their processes, and clients.
 * Methods that change balances reload each account by id, adjust it and save it, then write a row
 * to `transfer_accounts` through SaveTransferAccountBill, which logs the operation and upserts by
 * `transfer_account_id`. Reads build SQL text and run a count query with the same conditions to
 * fill paging totals. They then map each DataRow into an entity through private row loaders.
 * Discards and deletes register a pending table change, and SaveTransferAccountBill and SaveTask
 * check CanSaveObject before writing and call SaveObjectState last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using GalvaDor.Core;
using GalvaDor.Util;
using EvmeZa.XpoBuffer;
using Newtonsoft.Json;
using GalvaDor.Database.Filtering;
using GalvaDor.Database;

namespace TorneDex
{
	public partial class EvmeZa : MySqlDatabase
	{
		/// <summary>
		/// Discards a prepayment and unwinds its money; an id with no stored bill makes the call do
		/// nothing. Otherwise the bill is logged and flagged, the client's prepay balance drops by
		/// the bill amount, a transfer bill of the discard type is written, and the linked cash box
		/// or bank account is debited. Example: a 300 prepayment on a client holding 1000 leaves
		/// the client at 700, while a box holding 250 would go to -50, so the call throws.
		/// </summary>
		public void DiscardPrepayBill(string prepayBillId)
		{
			PrepayBill prepayBill = this.LoadPrepayBill(prepayBillId);
			if (prepayBill != null)
			{
				XpoOperationLog xpoOperationLog = XpoOperationLog.DeleteOperation(prepayBill);
				xpoOperationLog.AddChangeValue("置废金额", prepayBill.PrepayAmount.Format(2).ToString(), "");
				this.AddOperationLog(xpoOperationLog);
				// The row stays in `prepay_bill`; only its `is_discarded` flag changes.
				this.ExecuteFormat("UPDATE `prepay_bill` SET `is_discarded` = '1' WHERE `prepay_bill_id` = {0}",
					new object[]
					{
						this.QuoteValue(prepayBillId)
					});
				this.AddPendingChange("prepay_bill", EvmeZa.TableChange.ActionCode.Update, prepayBillId);
				Client client = prepayBill.Client;
				// The client's prepay balance is lowered by the full bill amount and saved before
				// the account side is handled.
				client.PrepayAmount -= prepayBill.PrepayAmount;
				this.SaveClient(client);
				// A bill without a financial target cannot be unwound, because the transfer bill
				// and the account lookups below both need the target's id.
				if (prepayBill.FinancialTarget == null)
				{
					throw new InvalidOperationException("不存在有效的现金账户，请新建或选择");
				}
				// The transfer bill keeps the prepay bill's id as BillId and the positive prepay
				// amount, and its Id is set here, so SaveTransferAccountBill does not generate
				// one.
				TransferAccountBill billToDelete = new TransferAccountBill
				{
					Id = this.GenerateId(typeof(TransferAccountBill)),
					ClientOrSuppiler = prepayBill.Client.Name,
					BillId = prepayBill.Id,
					HandBy = LoginInfo.Instance.Name,
					TransferAccountType = "客户预存置废",
					Amount = prepayBill.PrepayAmount,
					PayMent = prepayBill.PayMethod,
					Time = new DateTime?(LoginInfo.Instance.SystemDateTime),
					Remark = prepayBill.Remark,
					AccountId = prepayBill.FinancialTarget.Id,
					AccountName = prepayBill.FinancialTarget.ToString()
				};
				this.SaveTransferAccountBill(billToDelete);
				// The cash and transfer checks are separate ifs, so the account kind comes from
				// PayMethod alone. The balance is re-read from the database and reduced, and the
				// call throws if it would fall below zero before anything is saved.
				if (PayMethod.IsCash(prepayBill.PayMethod))
				{
					CashBox box = this.LoadCashBox(prepayBill.FinancialTarget.Id);
					if (box == null)
					{
						throw new Exception(string.Format("关联的个人钱箱不存在: {0}", this.QuoteValue(prepayBill.FinancialTarget.Id)));
					}
					box.CashAmount -= prepayBill.PrepayAmount;
					if (box.CashAmount.isLessThan(0.0))
					{
						throw new Exception("当前账户余额不足无法完成操作");
					}
					this.SaveCashBox(box);
					// After saving, the shared CashCollect instance receives the new balance for
					// this box id; the bank branch below does the same for banks.
					CashCollect.Instance.UpdateCashAmountForCashBox(box.Id, box.CashAmount);
				}
				if (PayMethod.IsTransfer(prepayBill.PayMethod))
				{
					Bank bank = this.LoadBank(prepayBill.FinancialTarget.Id);
					if (bank == null)
					{
						throw new Exception(string.Format("关联的银行账户不存在: {0}", this.QuoteValue(prepayBill.FinancialTarget.Id)));
					}
					bank.Amount -= prepayBill.PrepayAmount;
					if (bank.Amount.isLessThan(0.0))
					{
						throw new Exception("当前账户余额不足无法完成操作");
					}
					this.SaveBank(bank);
					CashCollect.Instance.UpdateAmountForBank(bank.Id, bank.Amount);
				}
			}
		}

		/// <summary>
		/// Lists transfer rows and maps each one as outgoing or incoming relative to the accounts
		/// named in the filter. Account ids come only from the first InOperator inside the first
		/// nested GroupOperator of a GroupOperator filter, with quotes stripped; any other filter
		/// shape yields no ids.
		/// </summary>
		public TransferAccountBillCollection LoadCashTransferBills(Criteria filter = null, IPaging paging = null)
		{
			StringBuilder stringBuilder = new StringBuilder("SELECT * FROM `transfer_accounts`");
			if (!ReferenceEquals(filter, null))
			{
				stringBuilder.AppendFormat(" WHERE {0}", filter.ToSqlString());
			}

			List<string> accountIds = new List<string>();
			var groupOperator = filter as GroupOperator;
			if (!ReferenceEquals(groupOperator, null))
			{
				var filter2 = groupOperator.Operands.FirstOrDefault(it => it is GroupOperator) as GroupOperator;
				if (!ReferenceEquals(filter2, null))
				{
					var filter3 = filter2.Operands.FirstOrDefault(it => it is InOperator) as InOperator;
					if (!ReferenceEquals(filter3, null))
					{
						accountIds.AddRange(filter3.Operands.Select(it => it.ToSqlString().Replace("'", "")));
					}
				}
			}
			// The count query reuses the same text with `*` replaced by COUNT(0), so it counts
			// under the same WHERE clause before paging is appended; the total is stored on
			// paging.ResultRecordCount.
			string countSql = stringBuilder.ToString().Replace("*", "COUNT(0)");
			long totalCount = QueryOne<long>(countSql);
			if (paging != null)
			{
				stringBuilder.AppendFormat(" {0}", paging.ToSqlString());
				paging.ResultRecordCount = totalCount;
			}
			// Each row goes through either the out or the in loader, so a transfer appears with a
			// negative amount from its source's side or a positive one from its target's side.
			using (var table = Query(stringBuilder.ToString()))
			{
				var collection = new TransferAccountBillCollection();
				foreach (DataRow dataRow in table.Rows)
				{
					string accountId = Convert.ToString(dataRow["account_id"]);
					// When ids were found, a row is outgoing if its `account_id` is one of them;
					// when none were found, any row with a non-empty `account_id` counts as
					// outgoing. Example: ids ['A','B'] make a row from A outgoing and a row from C
					// incoming.
					var isOut = accountIds.Count == 0 ? !string.IsNullOrEmpty(accountId) : accountIds.Contains(accountId);
					collection.Add(isOut ? LoadTransferAccountOutBill(dataRow) : LoadTransferAccountInBill(dataRow));
				}
				return collection;
			}
		}

		/// <summary>
		/// Maps a row from the source account's side. The amount is negated so that outgoing money
		/// reads as negative, and when the row has a target, the name gains a source-&gt;target
		/// suffix. Example: account 'Box1' with target 'BankX' becomes 'Box1(Box1-&gt;BankX)'.
		/// </summary>
		private TransferAccountBill LoadTransferAccountOutBill(DataRow row)
		{
			var bill = new TransferAccountBill
			{
				Id = row["transfer_account_id"].ToString(),
				BillId = row["parent_bill_id"].ToString(),
				AccountId = row["account_id"].ToString(),
				AccountName = row["account_name"].ToString(),
				Amount = 0 - Convert.ToDouble(row["amount"]),
				HandBy = row["handby"].ToString(),
				PayMent = row["payment"].ToString(),
				Time = DateUtil.ToNullableDateTime(row["time"]),
				TransferAccountType = row["transfer_type"].ToString(),
				Remark = row["remark"].ToString(),
				Explain = row["explain"].ToString(),
				ClientOrSuppiler = row["client_or_suppiler"].ToString(),
				TrustedBy = row["trustedby"].ToString(),
				Trusted = Convert.ToBoolean(row["trusted"])
			};

			if (row["transfer_id"].ToString() != "" && row["transfer_name"].ToString() != "")
				bill.AccountName += "(" + bill.AccountName + "->" + row["transfer_name"] + ")";

			return bill;
		}

		/// <summary>
		/// Maps a row from the target's side: AccountId and AccountName come from the `transfer_*`
		/// columns and the amount keeps its stored sign. Example: a transfer from 'Box1' to 'BankX'
		/// reads as 'BankX(Box1-&gt;BankX)'.
		/// </summary>
		private TransferAccountBill LoadTransferAccountInBill(DataRow row)
		{
			var bill = new TransferAccountBill
			{
				Id = row["transfer_account_id"].ToString(),
				BillId = row["parent_bill_id"].ToString(),
				AccountId = row["transfer_id"].ToString(),
				AccountName = row["transfer_name"].ToString(),
				Amount = Convert.ToDouble(row["amount"]),
				HandBy = row["handby"].ToString(),
				PayMent = row["payment"].ToString(),
				Time = DateUtil.ToNullableDateTime(row["time"]),
				TransferAccountType = row["transfer_type"].ToString(),
				Remark = row["remark"].ToString(),
				Explain = row["explain"].ToString(),
				ClientOrSuppiler = row["client_or_suppiler"].ToString(),
				TrustedBy = row["trustedby"].ToString(),
				Trusted = Convert.ToBoolean(row["trusted"])
			};

			if (row["account_id"].ToString() != "" && row["account_name"].ToString() != "")
				bill.AccountName += "(" + row["account_name"] + "->" + bill.AccountName + ")";

			return bill;
		}

		/// <summary>
		/// Returns only account-to-account transfers. The fixed clause requires a non-null,
		/// non-empty source and target id and name, and any caller filter is ANDed inside
		/// parentheses, so ORs within it cannot widen that set.
		/// </summary>
		public TransferAccountBillCollection LoadTransferAccountBills(Criteria filter = null, IPaging paging = null)
		{
			StringBuilder stringBuilder = new StringBuilder("SELECT * FROM `transfer_accounts`");

			stringBuilder.Append(" WHERE (");
			stringBuilder.Append(" `transfer_id` IS NOT NULL AND `transfer_id` <> ''");
			stringBuilder.Append("  AND `transfer_name` IS NOT NULL AND `transfer_name` <> ''");
			stringBuilder.Append("  AND `account_id` IS NOT NULL AND `account_id` <> ''");
			stringBuilder.Append("  AND `account_name` IS NOT NULL AND `account_name` <> ''");
			stringBuilder.Append(")");

			if (!ReferenceEquals(filter, null))
			{
				stringBuilder.AppendFormat(" AND ({0})", filter.ToSqlString());
			}
			// Same count-before-paging step as in LoadCashTransferBills, with the fixed clause
			// included in the count.
			string countSql = stringBuilder.ToString().Replace("*", "COUNT(0)");
			long totalCount = QueryOne<long>(countSql);
			if (paging != null)
			{
				stringBuilder.AppendFormat(" {0}", paging.ToSqlString());
				paging.ResultRecordCount = totalCount;
			}
			using (DataTable dataTable = Query(stringBuilder.ToString()))
			{
				TransferAccountBillCollection transferAccountBillCollection = new TransferAccountBillCollection();
				foreach (DataRow row in dataTable.Rows)
				{
					transferAccountBillCollection.Add(LoadTransferAccountBill(row));
				}
				return transferAccountBillCollection;
			}
		}
		/// <summary>
		/// Returns null when no row has the id.
		/// </summary>
		public TransferAccountBill LoadTransferAccountBill(string id)
		{
			using (DataTable dataTable = this.QueryFormat("SELECT * FROM `transfer_accounts` WHERE `transfer_account_id` = {0}",
				new object[]
				{
					this.QuoteValue(id)
				}))
			{
				if (dataTable != null && dataTable.Rows.Count > 0)
				{
					return this.LoadTransferAccountBill(dataTable.Rows[0]);
				}
			}
			return null;
		}
		/// <summary>
		/// Unlike the in and out loaders, this mapping keeps both the source and target fields and
		/// the stored sign of the amount; the amount is parsed from the column's text with
		/// double.Parse.
		/// </summary>
		private TransferAccountBill LoadTransferAccountBill(DataRow row)
		{
			if (row == null)
			{
				return null;
			}
			var bill = new TransferAccountBill
			{
				Id = row["transfer_account_id"].ToString(),
				BillId = row["parent_bill_id"].ToString(),
				AccountId = row["account_id"].ToString(),
				AccountName = row["account_name"].ToString(),
				TransferId = row["transfer_id"].ToString(),
				TransferName = row["transfer_name"].ToString(),
				TrustedBy = row["trustedby"].ToString(),
				Trusted = Convert.ToBoolean(row["trusted"]),
				Time = DateUtil.ToNullableDateTime(row["time"]),
				Amount = double.Parse(row["amount"].ToString()),
				HandBy = row["handby"].ToString(),
				PayMent = row["payment"].ToString(),
				Remark = row["remark"].ToString(),
				Explain = row["explain"].ToString(),
				ClientOrSuppiler = row["client_or_suppiler"].ToString(),
				TransferAccountType = row["transfer_type"].ToString()
			};

			return bill;
		}
		/// <summary>
		/// A null bill is ignored. A bill without an id gets a generated one, so new and existing
		/// bills take the same path, and the CanSaveObject check runs before any write and throws
		/// when it refuses.
		/// </summary>
		public void SaveTransferAccountBill(TransferAccountBill tab)
		{
			if (tab == null)
				return;

			if (string.IsNullOrEmpty(tab.Id))
				tab.Id = this.GenerateId(typeof(TransferAccountBill));

			if (!CanSaveObject(tab))
				throw new Exception("当前对象已发生修改无法保存，请重新打开");

			XpoOperationLog operationLog = XpoOperationLog.AddOperation(tab);
			this.AddOperationLog(operationLog);
			operationLog.AddChangeValue("转款金额", tab.Amount.Format(2).ToString(), "");
			// ReplaceOrInsert is keyed on `transfer_account_id`, so saving a bill whose id already
			// exists replaces that row.
			ReplaceOrInsert("transfer_accounts", "transfer_account_id", new Dictionary<string, object>
			{
				{
					"transfer_account_id",
					tab.Id
				},
				{
					"client_or_suppiler",
					tab.ClientOrSuppiler
				},
				{
					"explain",
					tab.Explain
				},
				{
					"parent_bill_id",
					tab.BillId
				},
				{
					"account_id",
					tab.AccountId
				},
				{
					"account_name",
					tab.AccountName
				},
				{
					"transfer_id",
					tab.TransferId
				},
				{
					"transfer_name",
					tab.TransferName
				},
				{
					"trustedby",
					tab.TrustedBy
				},
				{
					"trusted",
					tab.Trusted
				},
				{
					"handBy",
					tab.HandBy
				},
				{
					"transfer_type",
					tab.TransferAccountType
				},
				{
					"amount",
					tab.Amount
				},
				{
					"payment",
					tab.PayMent
				},
				{
					"time",
					tab.Time
				},
				{
					"remark",
					tab.Remark
				}
			});
			this.SaveObjectState(tab);
		}
		/// <summary>
		/// Reverses a transfer and deletes its row, but only when AccountId and TransferId are both
		/// non-empty; otherwise nothing changes and false is returned. Each id is tried as both a
		/// cash box and a bank, and whichever exists is adjusted: the source gets the amount back
		/// and the target loses it. Example: a 100 transfer from box B to bank K adds 100 to B and
		/// takes 100 from K.
		/// </summary>
		public bool DeleteTransferBill(TransferAccountBill bill)
		{
			if (bill.AccountId != "" && bill.TransferId != "")
			{
				CashBox cashBoxByTransferAccountBill = this.LoadCashBox(bill.AccountId);
				if (cashBoxByTransferAccountBill != null)
				{
					cashBoxByTransferAccountBill.CashAmount += bill.Amount;
					this.SaveCashBox(cashBoxByTransferAccountBill);
				}
				Bank bankByTransferAccountBill = this.LoadBank(bill.AccountId);
				if (bankByTransferAccountBill != null)
				{
					bankByTransferAccountBill.Amount += bill.Amount;
					this.SaveBank(bankByTransferAccountBill);
				}
				CashBox cashTransferBox = this.LoadCashBox(bill.TransferId);
				if (cashTransferBox != null)
				{
					cashTransferBox.CashAmount -= bill.Amount;
					this.SaveCashBox(cashTransferBox);
				}
				Bank bankTransfer = this.LoadBank(bill.TransferId);
				if (bankTransfer != null)
				{
					bankTransfer.Amount -= bill.Amount;
					this.SaveBank(bankTransfer);
				}
				// The operation log is built from the bill before its row is removed by id.
				XpoOperationLog operationLog = XpoOperationLog.DeleteOperation(bill);
				this.AddOperationLog(operationLog);
				operationLog.AddChangeValue("转款金额", bill.Amount.Format(2).ToString(), "");
				this.DeleteTransferBill(bill.Id);
				return true;
			}
			return false;
		}
		/// <summary>
		/// Deletes one row by id and records a removal for `transfer_accounts` with that id; no
		/// balance is touched here.
		/// </summary>
		private void DeleteTransferBill(string id)
		{
			this.ExecuteFormat("DELETE FROM `transfer_accounts` WHERE `transfer_account_id` = {0}", new object[]
			{
				this.QuoteValue(id)
			});
			this.AddPendingChange("transfer_accounts", EvmeZa.TableChange.ActionCode.Remove, id);
		}
		public void DeleteTransferBillByParentId(TransferAccountBill bill)
		{
			this.DeleteTransferBillByParentId(bill.BillId);
		}
		/// <summary>
		/// Removes every transfer row under a parent bill without touching any balance. The pending
		/// change carries a null id rather than a row id, since the delete can match several rows.
		/// </summary>
		public void DeleteTransferBillByParentId(string parentId)
		{
			this.ExecuteFormat("DELETE FROM `transfer_accounts` WHERE `parent_bill_id` = {0}", new object[]
			{
				this.QuoteValue(parentId)
			});
			this.AddPendingChange("transfer_accounts", EvmeZa.TableChange.ActionCode.Remove, null);
		}
		/// <summary>
		/// Moves money from a bank to a cash box. Both accounts are reloaded by id, so the stored
		/// balances, not the passed objects, are adjusted; a missing account throws
		/// NullReferenceException. Example: bank 500 and box 50 with amount 200 end at 300 and 250,
		/// and sourceBank.Amount becomes 300.
		/// </summary>
		public string TransferFromBankToBox(Bank sourceBank, CashBox targetBox, double amount)
		{
			Bank bankToBack = this.LoadBank(sourceBank.Id);
			if (bankToBack == null)
			{
				throw new NullReferenceException();
			}
			bankToBack.Amount -= amount;
			this.SaveBank(bankToBack);
			CashBox cashBoxToBack = this.LoadCashBox(targetBox.Id);
			if (cashBoxToBack == null)
			{
				throw new NullReferenceException();
			}
			cashBoxToBack.CashAmount += amount;
			this.SaveCashBox(cashBoxToBack);
			TransferAccountBill bill = new TransferAccountBill
			{
				Id = this.GenerateId(typeof(TransferAccountBill)),
				AccountId = sourceBank.Id,
				AccountName = sourceBank.ToString(),
				TransferId = targetBox.Id,
				TransferName = targetBox.ToString(),
				HandBy = LoginInfo.Instance.Name,
				TransferAccountType = "银行取款",
				Amount = amount,
				PayMent = "现金",
				Time = new DateTime?(LoginInfo.Instance.SystemDateTime)
			};
			// BillId points at the bill's own id, since the transfer belongs to no other document.
			bill.BillId = bill.Id;
			this.SaveTransferAccountBill(bill);
			// Copying the saved balances back keeps the caller's objects in step with the database
			// without another load.
			sourceBank.Amount = bankToBack.Amount;
			targetBox.CashAmount = cashBoxToBack.CashAmount;
			return bill.Id;
		}
		/// <summary>
		/// Same steps as TransferFromBankToBox with the direction swapped: the box is debited and
		/// saved first, then the bank is credited, and the bill gets the deposit type label.
		/// </summary>
		public string TransferFromBoxToBank(CashBox sourceBox, Bank targetBank, double amount)
		{
			CashBox cashBoxToBack = this.LoadCashBox(sourceBox.Id);
			if (cashBoxToBack == null)
			{
				throw new NullReferenceException();
			}
			cashBoxToBack.CashAmount -= amount;
			this.SaveCashBox(cashBoxToBack);
			Bank bankToBack = this.LoadBank(targetBank.Id);
			if (bankToBack == null)
			{
				throw new NullReferenceException();
			}
			bankToBack.Amount += amount;
			this.SaveBank(bankToBack);
			TransferAccountBill bill = new TransferAccountBill
			{
				Id = this.GenerateId(typeof(TransferAccountBill)),
				AccountId = sourceBox.Id,
				AccountName = sourceBox.ToString(),
				TransferId = targetBank.Id,
				TransferName = targetBank.ToString(),
				HandBy = LoginInfo.Instance.Name,
				TransferAccountType = "银行存款",
				Amount = amount,
				PayMent = "现金",
				Time = new DateTime?(LoginInfo.Instance.SystemDateTime)
			};
			bill.BillId = bill.Id;
			this.SaveTransferAccountBill(bill);
			sourceBox.CashAmount = cashBoxToBack.CashAmount;
			targetBank.Amount = bankToBack.Amount;
			return bill.Id;
		}
		/// <summary>
		/// Bank-to-bank transfer. The bill reuses the deposit type label and cash payment method of
		/// TransferFromBoxToBank, and takes its ids and names from the reloaded banks rather than
		/// the passed ones.
		/// </summary>
		public string TransferFromBankToBank(Bank sourceBank, Bank targetBank, double amount)
		{
			Bank bankToBack = this.LoadBank(sourceBank.Id);
			if (bankToBack == null)
			{
				throw new NullReferenceException();
			}
			bankToBack.Amount -= amount;
			this.SaveBank(bankToBack);
			Bank targetBank2 = this.LoadBank(targetBank.Id);
			if (targetBank2 == null)
			{
				throw new NullReferenceException();
			}
			targetBank2.Amount += amount;
			this.SaveBank(targetBank2);
			TransferAccountBill bill = new TransferAccountBill
			{
				Id = this.GenerateId(typeof(TransferAccountBill)),
				AccountId = bankToBack.Id,
				AccountName = bankToBack.ToString(),
				TransferId = targetBank2.Id,
				TransferName = targetBank2.ToString(),
				HandBy = LoginInfo.Instance.Name,
				TransferAccountType = "银行存款",
				Amount = amount,
				PayMent = "现金",
				Time = new DateTime?(LoginInfo.Instance.SystemDateTime)
			};
			bill.BillId = bill.Id;
			this.SaveTransferAccountBill(bill);
			sourceBank.Amount = bankToBack.Amount;
			targetBank.Amount = targetBank2.Amount;
			return bill.Id;
		}
		/// <summary>
		/// Box-to-box transfer using the same reload, adjust, save, record and copy-back order; the
		/// bill carries the cash payment type label.
		/// </summary>
		public string TransferFromBoxToBox(CashBox sourceBox, CashBox targetBox, double amount)
		{
			CashBox cashBoxToBack = this.LoadCashBox(sourceBox.Id);
			if (cashBoxToBack == null)
			{
				throw new NullReferenceException();
			}
			cashBoxToBack.CashAmount -= amount;
			this.SaveCashBox(cashBoxToBack);
			CashBox cashBoxToBack2 = this.LoadCashBox(targetBox.Id);
			if (cashBoxToBack2 == null)
			{
				throw new NullReferenceException();
			}
			cashBoxToBack2.CashAmount += amount;
			this.SaveCashBox(cashBoxToBack2);
			TransferAccountBill bill = new TransferAccountBill
			{
				Id = this.GenerateId(typeof(TransferAccountBill)),
				AccountId = cashBoxToBack.Id,
				AccountName = cashBoxToBack.ToString(),
				TransferId = cashBoxToBack2.Id,
				TransferName = cashBoxToBack2.ToString(),
				HandBy = LoginInfo.Instance.Name,
				TransferAccountType = "现金支付",
				Amount = amount,
				PayMent = "现金",
				Time = new DateTime?(LoginInfo.Instance.SystemDateTime)
			};
			bill.BillId = bill.Id;
			this.SaveTransferAccountBill(bill);
			sourceBox.CashAmount = cashBoxToBack.CashAmount;
			targetBox.CashAmount = cashBoxToBack2.CashAmount;
			return bill.Id;
		}
		/// <summary>
		/// Loads one task by order id and numeric task id and returns null when no row matches; the
		/// int id goes into the SQL unquoted.
		/// </summary>
		public Task LoadTask(string orderId, int taskId)
		{
			using (DataTable dataTable = this.QueryFormat("SELECT * FROM `task` WHERE `order_id` = {0} AND `task_id` = {1}",
				new object[]
				{
					this.QuoteValue(orderId),
					taskId
				}))
			{
				if (dataTable.Rows.Count > 0)
				{
					return this.LoadTask(dataTable.Rows[0]);
				}
			}
			return null;
		}
		/// <summary>
		/// Builds a task from its row, then replaces its processes with those stored for the same
		/// order and task, read in ascending `sequence` order. Each process gets this task as
		/// Parent before it is added, and NormalizeSequences runs once all of them are in.
		/// </summary>
		private Task LoadTask(DataRow row)
		{
			if (row == null)
			{
				return null;
			}
			var task = new Task
			{
				Id = row["task_id"].ToString(),
				Name = row["name"].ToString(),
				Machine = row["machine"].ToString(),
				Progress = row["progress"].ToString(),
				State = row["state"].ToString(),
				Feature = row["feature"].ToString(),
				HandledBy = row["handled_by"].ToString()
			};
			task.RemoveAllProcesses();
			using (DataTable dataTable = this.QueryFormat("SELECT * FROM `process` WHERE `order_id` = {0} AND `task_id` = {1} ORDER BY `sequence` ASC", new object[]
			{
				this.QuoteValue(row["order_id"].ToString()),
				this.QuoteValue(row["task_id"].ToString())
			}))
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					Process process = this.LoadProcess(dataTable.Rows[i]);
					process.Parent = task;
					task.AddProcess(process);
				}
				task.AllProcesses.NormalizeSequences();
			}
			return task;
		}
		/// <summary>
		/// Saves a task and its processes. A null task or a task without an Order throws
		/// NullReferenceException, and CanSaveObject must allow the save.
		/// </summary>
		public void SaveTask(Task task)
		{
			if (task == null)
			{
				throw new NullReferenceException();
			}
			if (task.Order == null)
			{
				throw new NullReferenceException();
			}
			if (string.IsNullOrEmpty(task.Id))
			{
				task.Id = this.GenerateId(typeof(Task));
			}
			if (!this.CanSaveObject(task))
			{
				throw new Exception("当前对象已发生修改无法保存，请重新打开");
			}
			// All stored processes of the task are deleted first and each current one is saved
			// again, so a process removed from the task in memory disappears from the database.
			this.ExecuteFormat("DELETE FROM `process` WHERE `task_id` = {0} AND `order_id` = {1}", new object[]
			{
				this.QuoteValue(task.Id),
				this.QuoteValue(task.Order.Id)
			});
			foreach (Process process in task.AllProcesses)
			{
				process.Parent = task;
				this.SaveProcess(process);
			}
			this.ReplaceOrInsert("task", "task_id", new Dictionary<string, object>
			{
				{
					"task_id",
					task.Id
				},
				{
					"order_id",
					task.OrderId
				},
				{
					"name",
					task.Name
				},
				{
					"progress",
					task.Progress
				},
				{
					"feature",
					task.Feature
				},
				{
					"machine",
					task.Machine
				},
				{
					"state",
					task.State
				},
				{
					"handled_by",
					task.HandledBy
				}
			});
			this.SaveObjectState(task);
		}
		/// <summary>
		/// Returns null when no client has the id.
		/// </summary>
		public Client LoadClient(string clientId)
		{
			using (DataTable dataTable = this.QueryFormat("SELECT * FROM `client` WHERE `client_id` = {0}",
				new object[]
				{
					this.QuoteValue(clientId)
				}))
			{
				if (dataTable.Rows.Count > 0)
				{
					return this.LoadClient(dataTable.Rows[0]);
				}
			}
			return null;
		}
		/// <summary>
		/// Maps a client row, then fills in its contacts and prepay totals. For
		/// `credit_remind_type`, 0 maps to month and any other value maps to day; for example, 2
		/// gives day.
		/// </summary>
		private Client LoadClient(DataRow row)
		{
			if (row == null)
			{
				return null;
			}
			var client = new Client
			{
				Id = row["client_id"].ToString(),
				Name = row["name"].ToString(),
				UserDefinedId = row["user_defined_id"].ToString(),
				Address = row["address"].ToString(),
				Phone = row["phone"].ToString(),
				Fax = row["fax"].ToString(),
				Type = row["type"].ToString().tryParseEnum<ClientType>(),
				CanBorrowAccount = Convert.ToBoolean(row["can_borrow_account"]),
				CanPrepay = Convert.ToBoolean(row["can_prepay"]),
				Category = this.LoadClientCategory(row["client_category_id"].ToString()),
				Remark = row["remark"].ToString(),
				ConsumeRemind = Convert.ToInt32(row["consume_remind"]),
				CreditRemindType = ((Convert.ToInt16(row["credit_remind_type"]) == 0) ? CreditRemindType.month : CreditRemindType.day),
				MastDayLimit = Convert.ToInt32(row["mast_day_limit"]),
				CreditLimit = Convert.ToDouble(row["credit_limit"]),
			};

			// The remind collection is read from JSON only when the column holds text; an empty
			// value leaves RemindCollection as the Client object already had it.
			if (!string.IsNullOrEmpty(row["credit_remind_day"].ToString()))
			{
				client.RemindCollection = (CreditTimeRemindCollection)JsonConvert.DeserializeObject(row["credit_remind_day"].ToString(), typeof(CreditTimeRemindCollection));
			}

			// Contacts are cleared and reloaded by client id. The one whose id equals
			// `default_contact_id` becomes DefaultContact, and if none matches, DefaultContact is
			// not assigned here.
			client.RemoveAllContacts();
			ContactCollection contactCollection = this.LoadContacts(client.Id);
			foreach (Contact contact in contactCollection)
			{
				client.AddContact(contact);
				if (contact.Id == row["default_contact_id"].ToString())
				{
					client.DefaultContact = contact;
				}
			}
			// The prepay totals are read after the contacts, and each of the three columns must
			// convert to double.
			client.PrepayAmount = Convert.ToDouble(row["prepay_amount"]);
			client.PrepayDeductionAmount = Convert.ToDouble(row["prepay_deduction_amount"]);
			client.PrepayRefundAmount = Convert.ToDouble(row["prepay_refund_amount"]);
			return client;
		}
		/// <summary>
		/// Wraps a client row that also carries three aggregate columns for the credit, collected
		/// and uncollected totals. The query producing the row must select those aliases, or the
		/// DataRow lookups throw.
		/// </summary>
		private ClientWithCreditAmountTotal LoadClientWithCreditAmountTotal(DataRow row)
		{
			if (row == null)
			{
				return null;
			}
			Client client = this.LoadClient(row);
			return new ClientWithCreditAmountTotal(client)
			{
				CreditAmountTotal = Convert.ToDouble(row["_client_credit_amount_total_"]),
				CollectedAmountTotal = Convert.ToDouble(row["_client_collected_amount_total_"]),
				UncollectedAmountTotal = Convert.ToDouble(row["_client_uncollected_amount_total_"])
			};
		}

	}
}
