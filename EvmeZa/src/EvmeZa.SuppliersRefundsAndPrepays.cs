/*
 * Maps rows of the supplier, refund_bill and prepay_bill tables to objects and writes them back,
 * as part of a larger MySqlDatabase class. Loaders either query by id or name, or build a SELECT
 * from an optional Criteria and paging, then hand each DataRow to a private row loader that also
 * pulls in related contacts, the client, and a cash box or bank. Saves give a blank id a generated
 * one, check CanSaveObject, write with ReplaceOrInsert and finish with SaveObjectState. A newly
 * created refund or prepay bill also records a TransferAccountBill, moves the cash box or bank
 * balance and updates the client's totals, and deleting a refund bill reverses those moves.
 * Supplier deletes and merges repoint or remove rows and queue each touched id through
 * AddPendingChange.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using DevExpress.Xpo;

using GalvaDor.Core;
using GalvaDor.Util;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;

using EvmeZa.XpoBuffer;


namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
        #region QuantifiedPrice

        private QuantifiedPrice LoadQuantifiedPrice(DataRow row, StandardProcess stp)
        {
            if (stp == null)
                return null;
            else
                return new QuantifiedPrice()
                {
                    MinQuantity = Convert.ToDouble(row["min_quantity"]),
                    MaxQuantity = Convert.ToDouble(row["max_quantity"]),
                    Value = Convert.ToDouble(row["value"])
                };
        }

        #endregion

        #region Supplier

        /// <summary>
        /// The id goes through QuoteValue before it is placed in the SQL. When no row matches the
        /// result is null, and when several match only the first is used.
        /// </summary>
        public Supplier LoadSupplier(string supplierId)
        {
            DataTable data = QueryFormat("SELECT * FROM `supplier` WHERE `supplier_id` = {0}", QuoteValue(supplierId));
            // The using block disposes the table even when the method returns from inside it.
            using (data)
            {
                if (data.Rows.Count > 0)
                    return LoadSupplier(data.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// Column values go through ToString, so a DBNull column becomes an empty string rather
        /// than null. A null row gives null, which lets callers pass a missing row straight
        /// through.
        /// </summary>
        private Supplier LoadSupplier(DataRow row)
        {
            if (row == null) return null;

            Supplier supplier = new Supplier()
            {
                Id = row["supplier_id"].ToString(),
                Name = row["name"].ToString(),
                UserDefinedId = row["user_defined_id"].ToString(),
                Address = row["address"].ToString(),
                Phone = row["phone"].ToString(),
                Fax = row["fax"].ToString(),
                Category = LoadSupplierCategory(row["supplier_category_id"].ToString()),
                Remark = row["remark"].ToString()
            };

            // The contact list is emptied before refilling, so the supplier ends up holding
            // exactly what LoadContacts returns for its id.
            supplier.RemoveAllContacts();
            ContactCollection contacts = LoadContacts(supplier.Id);
            foreach (Contact contact in contacts)
            {
                supplier.AddContact(contact);

                // The default contact is picked by matching the row's default_contact_id against
                // each loaded contact. If none matches, DefaultContact is never assigned here.
                if (contact.Id == row["default_contact_id"].ToString())
                    supplier.DefaultContact = contact;
            }

            return supplier;
        }

        /// <summary>
        /// The row must come from a query that selects the three underscored total columns as well
        /// as the supplier columns; otherwise the column lookup throws. The supplier part is built
        /// by the plain row loader above.
        /// </summary>
        private SupplierWithCreditAmountTotal LoadSupplierWithCreditAmountTotal(DataRow row)
        {
            if (row == null) return null;

            Supplier supplier = LoadSupplier(row);

            return new SupplierWithCreditAmountTotal(supplier)
            {
                CreditAmountTotal = Convert.ToDouble(row["_supplier_credit_amount_total_"]),
                CollectedAmountTotal = Convert.ToDouble(row["_supplier_collected_amount_total_"]),
                UncollectedAmountTotal = Convert.ToDouble(row["_supplier_uncollected_amount_total_"]),
            };
        }

        /// <summary>
        /// Without a filter every supplier is returned. With paging, a count of all matching rows
        /// is stored on the paging object before the page clause is added, so ResultRecordCount is
        /// the full total, not the page size.
        /// </summary>
        public SupplierCollection LoadSuppliers(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder builder = new StringBuilder("SELECT * FROM `supplier`");

            if (!object.ReferenceEquals(filter, null))
                builder.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());

            if (paging != null)
            {
                // The count query is the same text with the select list swapped for COUNT(0). For
                // example, "SELECT * FROM `supplier` WHERE (x)" becomes "SELECT COUNT(0) FROM
                // `supplier` WHERE (x)".
                string sql = builder.ToString().Replace("*", "COUNT(0)");
                paging.ResultRecordCount = QueryOne<long>(sql);
            }

            // No ORDER BY is added here, so the page's row order is whatever the database returns.
            if (paging != null)
                builder.AppendLine().Append(paging.ToSqlString());

            using (DataTable data = Query(builder.ToString()))
            {
                SupplierCollection suppliers = new SupplierCollection();
                foreach (DataRow row in data.Rows)
                    suppliers.Add(LoadSupplier(row));

                return suppliers;
            }
        }

        /// <summary>
        /// Looks a supplier up by exact name. If several suppliers share the name, only the first
        /// row returned is used; with no match the result is null.
        /// </summary>
        public Supplier LoadSupplierByName(string supplierName)
        {
            DataTable data = QueryFormat("SELECT * FROM `supplier` WHERE `name` = {0}", QuoteValue(supplierName));
            using (data)
            {
                if (data.Rows.Count > 0)
                    return LoadSupplier(data.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// Steps run in order: give a blank id a generated one, check CanSaveObject, rewrite the
        /// contacts, write the supplier row, then record the object state. If any step throws, the
        /// steps after it are skipped.
        /// </summary>
        public void SaveSupplier(Supplier supplier)
        {
            if (supplier == null)
                throw new NullReferenceException();

            // A null or empty id marks a new supplier. The generated id is in place before the
            // contact delete and the supplier row use it.
            if (String.IsNullOrEmpty(supplier.Id))
                supplier.Id = GenerateId(typeof(Supplier));

            if (!CanSaveObject(supplier))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            // Every contact row whose client_id is this supplier's id is deleted, and each of
            // AllContacts is saved again. Contacts dropped from the object therefore vanish from
            // the table.
            ExecuteFormat("DELETE FROM `contact` WHERE `client_id` = {0}", QuoteValue(supplier.Id));
            foreach (Contact contact in supplier.AllContacts)
                SaveContact(contact);
            
            // ReplaceOrInsert is keyed on supplier_id. The category and default contact are stored
            // through CategoryId and DefaultContactId, not through the loaded objects.
            ReplaceOrInsert("supplier", "supplier_id", new Dictionary<string, object>()
            {
                {"supplier_id",supplier.Id},
                {"name",supplier.Name},
                {"user_defined_id",supplier.UserDefinedId},
                {"address",supplier.Address},
                {"phone",supplier.Phone},
                {"fax",supplier.Fax},
                {"supplier_category_id",supplier.CategoryId},
                {"default_contact_id",supplier.DefaultContactId},
                {"remark",supplier.Remark}
            });

            // This runs only after all writes above have succeeded.
            SaveObjectState(supplier);
        }

        /// <summary>
        /// A null supplier is ignored without error.
        /// </summary>
        public void DeleteSupplier(Supplier supplier)
        {
            if (supplier == null) return;

            DeleteSupplier(supplier.Id);
        }

        /// <summary>
        /// Only the supplier row is removed, and a Remove change is queued for its id. Contacts and
        /// bills that reference the id are not touched here.
        /// </summary>
        public void DeleteSupplier(string supplierId)
        {
            ExecuteFormat("DELETE FROM `supplier` WHERE `supplier_id` = {0}", QuoteValue(supplierId));
            AddPendingChange("supplier", TableChange.ActionCode.Remove, supplierId);
        }

        /// <summary>
        /// Moves everything that belongs to the attach supplier over to the main supplier, then
        /// deletes the attach supplier. Both ids are checked to exist before anything is written,
        /// so a missing supplier throws with no changes made.
        /// </summary>
        public void MergeSuppliers(string mainSupplierId, string attachToSupplierId)
        {
            if (!ExistsFormat("SELECT `supplier_id` FROM `supplier` WHERE `supplier_id` = {0}", QuoteValue(mainSupplierId)))
                throw new InvalidOperationException("主供应商不存在，合并供应商操作中断。");

            if (!ExistsFormat("SELECT `supplier_id` FROM `supplier` WHERE `supplier_id` = {0}", QuoteValue(attachToSupplierId)))
                throw new InvalidOperationException("附加供应商不存在，合并供应商操作中断。");
            
            List<string> ids;

            #region contact

            // The ids are gathered before the UPDATE, because once client_id is repointed the
            // WHERE on the attach id no longer finds them. Each gathered id is then queued as an
            // Update pending change.
            using (DataTable data = QueryFormat("SELECT `contact_id` FROM `contact` WHERE `client_id` = {0}", QuoteValue(attachToSupplierId)))
                ids = (from DataRow row in data.Rows select row["contact_id"].ToString()).ToList();

            ExecuteFormat("UPDATE `contact` SET `client_id` = {0} WHERE `client_id` = {1}", QuoteValue(mainSupplierId), QuoteValue(attachToSupplierId));

            foreach(string id in ids)
                AddPendingChange("contact", TableChange.ActionCode.Update, id);
            #endregion

            #region out_sourced_task

            // Out-sourced tasks follow the same collect, update, queue pattern, keyed on
            // supplier_id.
            using (DataTable data = QueryFormat("SELECT `out_sourced_task_id` FROM `out_sourced_task` WHERE `supplier_id` = {0}", QuoteValue(attachToSupplierId)))
                ids = (from DataRow row in data.Rows select row["out_sourced_task_id"].ToString()).ToList();

            ExecuteFormat("UPDATE `out_sourced_task` SET `supplier_id` = {0} WHERE `supplier_id` = {1}", QuoteValue(mainSupplierId), QuoteValue(attachToSupplierId));

            foreach (string id in ids)
                AddPendingChange("out_sourced_task", TableChange.ActionCode.Update, id);
            #endregion

            #region settlement_bill

            // Settlement bills are moved the same way, by supplier_id.
            using (DataTable data = QueryFormat("SELECT `settlement_bill_id` FROM `settlement_bill` WHERE `supplier_id` = {0}", QuoteValue(attachToSupplierId)))
                ids = (from DataRow row in data.Rows select row["settlement_bill_id"].ToString()).ToList();

            ExecuteFormat("UPDATE `settlement_bill` SET `supplier_id` = {0} WHERE `supplier_id` = {1}", QuoteValue(mainSupplierId), QuoteValue(attachToSupplierId));

            foreach (string id in ids)
                AddPendingChange("settlement_bill", TableChange.ActionCode.Update, id);
            #endregion

            #region multiple table with name

            // cash_bill and credit_bill link to suppliers by name in client_supplier, not by id.
            // Both names are read before the attach row is deleted. For example, with main "A" and
            // attach "B", every bill whose client_supplier is "B" becomes "A".
            string replaceName = QueryOneFormat<string>("SELECT `name` FROM `supplier` WHERE `supplier_id` = {0}", QuoteValue(mainSupplierId));
            string toReplaceName = QueryOneFormat<string>("SELECT `name` FROM `supplier` WHERE `supplier_id` = {0}", QuoteValue(attachToSupplierId));
            
            #region cash_bill

            // Matching is by exact name text, so only bills whose client_supplier equals the
            // attach supplier's current name are moved.
            using (DataTable data = QueryFormat("SELECT `cash_bill_id` FROM `cash_bill` WHERE `client_supplier` = {0}", QuoteValue(toReplaceName)))
                ids = (from DataRow row in data.Rows select row["cash_bill_id"].ToString()).ToList();

            ExecuteFormat("UPDATE `cash_bill` SET `client_supplier` = {0} WHERE `client_supplier` = {1}", QuoteValue(replaceName), QuoteValue(toReplaceName));

            foreach (string id in ids)
                AddPendingChange("cash_bill", TableChange.ActionCode.Update, id);
            #endregion

            #region credit_bill

            using (DataTable data = QueryFormat("SELECT `credit_bill_id` FROM `credit_bill` WHERE `client_supplier` = {0}", QuoteValue(toReplaceName)))
                ids = (from DataRow row in data.Rows select row["credit_bill_id"].ToString()).ToList();

            ExecuteFormat("UPDATE `credit_bill` SET `client_supplier` = {0} WHERE `client_supplier` = {1}", QuoteValue(replaceName), QuoteValue(toReplaceName));

            foreach (string id in ids)
                AddPendingChange("credit_bill", TableChange.ActionCode.Update, id);
            #endregion

            #endregion

            // The attach supplier row is deleted last, after every reference to it has been
            // repointed.
            ExecuteFormat("DELETE FROM `supplier` WHERE `supplier_id` = {0}", QuoteValue(attachToSupplierId));
            AddPendingChange("supplier", TableChange.ActionCode.Remove, attachToSupplierId);
        }

        #endregion

        #region RefundBill

        /// <summary>
        /// Same lookup shape as LoadSupplier: the first matching row, or null when none match.
        /// </summary>
        public RefundBill LoadRefundBill(string refundBillId)
        {
            DataTable data = QueryFormat("SELECT * FROM `refund_bill` WHERE `refund_bill_id` = {0}", QuoteValue(refundBillId));
            using (data)
            {
                if (data.Rows.Count > 0)
                    return LoadRefundBill(data.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// PrintCount and the two amounts use Convert, so those columns must not be DBNull. The two
        /// time columns go through DateUtil.ToNullableDateTime.
        /// </summary>
        private RefundBill LoadRefundBill(DataRow row)
        {
            if (row == null) return null;

            RefundBill bill = new RefundBill()
            {
                Id = row["refund_bill_id"].ToString(),
                ClientId = row["client_id"].ToString(),
                ClientHandledBy = row["client_handled_by"].ToString(),
                RefundAmount = Convert.ToDouble(row["refund_amount"]),
                RefundTime = DateUtil.ToNullableDateTime(row["refund_time"]),
                Remark = row["remark"].ToString(),
                HandledBy = row["handled_by"].ToString(),
                AuditTime = DateUtil.ToNullableDateTime(row["audit_time"]),
                AuditedBy = row["audited_by"].ToString(),
                PrintCount = Convert.ToInt32(row["print_count"]),
                PayMethod = row["pay_method"].ToString()
            };
            //财务账户不再直接关联现金账户，而是根据付款方式来动态加载
            if (PayMethod.IsCash(bill.PayMethod))
                bill.FinancialTarget = LoadCashBox(row["financial_target"].ToString());
            else if (PayMethod.IsTransfer(bill.PayMethod))
                bill.FinancialTarget = LoadBank(row["financial_target"].ToString());

            // The client is fetched with its own call, so each bill in a list costs an extra
            // client load and possibly a cash box or bank load.
            bill.Client = LoadClient(bill.ClientId);

            return bill;
        }

        /// <summary>
        /// The count query runs even when paging is null, and its result is used only when paging
        /// is given. Rows come newest refund_time first.
        /// </summary>
        public RefundBillCollection LoadRefundBills(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder builder = new StringBuilder("SELECT * FROM `refund_bill` ");

            if (!object.ReferenceEquals(filter, null))
                builder.AppendFormat(" WHERE {0}", filter.ToSqlString());

            // The count is taken before ORDER BY and the page clause are appended, so it covers
            // every row that matches the filter.
            string sql = builder.ToString().Replace("*", "COUNT(0)");
            long recordCount = QueryOne<long>(sql);

            builder.Append(" ORDER BY `refund_time` DESC");

            if (paging != null)
            {
                builder.AppendFormat(" {0}", paging.ToSqlString());
                paging.ResultRecordCount = recordCount;
            }

            using (DataTable data = Query(builder.ToString()))
            {
                RefundBillCollection bills = new RefundBillCollection();
                foreach (DataRow row in data.Rows)
                    bills.Add(LoadRefundBill(row));

                return bills;
            }
        }

        /// <summary>
        /// The balance moves below happen only for a bill with no id yet. An existing bill is just
        /// rewritten and its state recorded.
        /// </summary>
        public void SaveRefundBill(RefundBill bill)
        {
            if (bill == null)
                throw new NullReferenceException();

            XpoOperationLog operation = null;
            // A non-null operation is what later tells the method this save created the bill. The
            // add is logged with the amount formatted to two decimals.
            if (String.IsNullOrEmpty(bill.Id))
            {
                bill.Id = GenerateId(typeof(RefundBill));
                operation = XpoOperationLog.AddOperation(bill);
                operation.AddChangeValue("退款金额", bill.RefundAmount.Format(2).ToString(), "");
                AddOperationLog(operation);
            }

            // This check runs after a new id and its log entry have already been assigned.
            if (!CanSaveObject(bill))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            //执行保存操作
            ReplaceOrInsert("refund_bill", "refund_bill_id", new Dictionary<string, object>()
            {
                {"refund_bill_id",bill.Id},
                {"client_id",bill.ClientId},
                {"client_handled_by",bill.ClientHandledBy},
                {"refund_amount",bill.RefundAmount},
                {"refund_time",bill.RefundTime},
                {"pay_method",bill.PayMethod},
                {"financial_target",(bill.FinancialTarget==null)?String.Empty:bill.FinancialTarget.Id},
                {"remark",bill.Remark},
                {"handled_by",bill.HandledBy},
                {"audit_time",bill.AuditTime},
                {"audited_by",bill.AuditedBy}
            });

            // A stored bill was booked when it was made; saving it again (an audit, say) moves no
            // balance.
            if (operation == null)
            {
                // Rewriting an existing bill ends here, leaving the client, transfer records and
                // accounts unchanged.
                SaveObjectState(bill);
                return;
            }

            //----for transfer bill
            if (bill.FinancialTarget == null)
                throw new InvalidOperationException("不存在有效的现金账户，请新建或选择");
            // The transfer record is written before the cash box or bank is loaded and checked. If
            // the account is missing or would go negative, the exception comes after the refund
            // row and transfer record are written, and the caller's rollback takes them back; the
            // client is changed only after every check has passed.
            TransferAccountBill transfer = new TransferAccountBill
            {
                Id = GenerateId(typeof(TransferAccountBill)),
                BillId = bill.Id,
                ClientOrSuppiler = bill.Client.Name,
                HandBy = LoginInfo.Instance.Name,
                TransferAccountType = "客户退款",
                Amount = bill.RefundAmount,
                PayMent = bill.PayMethod,
                Time = LoginInfo.Instance.SystemDateTime,
                Remark = bill.Remark,
                AccountId = bill.FinancialTarget.Id,
                AccountName = bill.FinancialTarget.ToString()
            };
            // BillId links this record to the bill, and DeleteRefundBill uses that link to remove
            // it through DeleteTransferBillByParentId.
            SaveTransferAccountBill(transfer);
            // A cash refund takes the amount out of the cash box. Example: a box at 500 with a
            // refund of 120 becomes 380 and is saved; a refund of 600 gives -100 and throws before
            // SaveCashBox. An exact zero balance passes.
            if (PayMethod.IsCash(bill.PayMethod))
            {
                CashBox cash = LoadCashBox(bill.FinancialTarget.Id);
                if (cash == null)
                    throw new Exception(string.Format("关联的个人钱箱不存在: {0}", QuoteValue(bill.FinancialTarget.Id)));
                cash.CashAmount -= bill.RefundAmount;
                if (cash.CashAmount.isLessThan(0))
                    throw new Exception("当前账户余额不足无法完成操作");
                SaveCashBox(cash);
                // The in-memory CashCollect figure is set to the balance that was just saved,
                // keeping the two in step.
                CashCollect.Instance.UpdateCashAmountForCashBox(cash.Id, cash.CashAmount);
            }
            // This is a separate if, not else-if. A pay method that is neither cash nor transfer
            // moves no account balance but still writes the transfer record and changes the
            // client.
            if (PayMethod.IsTransfer(bill.PayMethod))
            {
                Bank bank = LoadBank(bill.FinancialTarget.Id);
                if (bank == null)
                    throw new Exception(string.Format("关联的银行账户不存在: {0}", QuoteValue(bill.FinancialTarget.Id)));
                bank.Amount -= bill.RefundAmount;
                if (bank.Amount.isLessThan(0))
                    throw new Exception("当前账户余额不足无法完成操作");
                SaveBank(bank);
                CashCollect.Instance.UpdateAmountForBank(bank.Id, bank.Amount);
            }

            //修改客户余额
            bill.Client.PrepayRefundAmount += bill.RefundAmount;
            // The client's refunded total grows by the refund; for example, 200 plus 50 gives 250
            // before SaveClient writes it.
            SaveClient(bill.Client);
            // This is reached only once the balance checks have passed and the client has been
            // saved.
            SaveObjectState(bill);
        }

        /// <summary>
        /// Null and audited bills are skipped without error. The string overload below does not
        /// check audit status itself.
        /// </summary>
        public void DeleteRefundBill(RefundBill bill)
        {
            if (bill == null || bill.IsAudited) return;

            DeleteRefundBill(bill.Id);
        }

        /// <summary>
        /// Reverses a refund: logs the delete, removes the linked transfer records, returns the
        /// amount to the cash box or bank, lowers the client's refunded total, then deletes the
        /// row. A missing bill is ignored.
        /// </summary>
        public void DeleteRefundBill(string refundBillId)
        {
            RefundBill bill = LoadRefundBill(refundBillId);
            if (bill == null) return;

            XpoOperationLog operation = XpoOperationLog.DeleteOperation(bill);
            operation.AddChangeValue("退款金额", bill.RefundAmount.Format(2).ToString(), "");
            AddOperationLog(operation);
            // The transfer records are found by this bill's id, matching the BillId set when the
            // bill was created.
            DeleteTransferBillByParentId(bill.Id);
            // The account is skipped when FinancialTarget is null, which the row loader leaves
            // unset if the pay method is neither cash nor transfer. Example: a box at 380 plus a
            // returned refund of 120 becomes 500.
            if (PayMethod.IsCash(bill.PayMethod) && bill.FinancialTarget != null)
            {
                CashBox cash = LoadCashBox(bill.FinancialTarget.Id);
                cash.CashAmount += bill.RefundAmount;
                if (cash.CashAmount.isLessThan(0))
                    throw new Exception("当前账户余额不足无法完成操作");
                SaveCashBox(cash);
                CashCollect.Instance.UpdateCashAmountForCashBox(cash.Id, cash.CashAmount);
            }
            if (PayMethod.IsTransfer(bill.PayMethod) && bill.FinancialTarget != null)
            {
                Bank bank = LoadBank(bill.FinancialTarget.Id);
                bank.Amount += bill.RefundAmount;
                if (bank.Amount.isLessThan(0))
                    throw new Exception("当前账户余额不足无法完成操作");
                SaveBank(bank);
                CashCollect.Instance.UpdateAmountForBank(bank.Id, bank.Amount);
            }

            Client client = bill.Client;
            // This undoes the increase made at save time; for example, 250 minus 50 gives 200.
            client.PrepayRefundAmount -= bill.RefundAmount;
            SaveClient(client);

            // The row is removed only after the accounts and client have been restored.
            ExecuteFormat("DELETE FROM `refund_bill` WHERE `refund_bill_id` = {0}", QuoteValue(refundBillId));
            AddPendingChange("refund_bill", TableChange.ActionCode.Remove, refundBillId);
        }
        #endregion

        #region PrepayBill

        /// <summary>
        /// Returns the first prepay bill with this id, or null when there is none.
        /// </summary>
        public PrepayBill LoadPrepayBill(string prepayBillId)
        {
            DataTable data = QueryFormat("SELECT * FROM `prepay_bill` WHERE `prepay_bill_id` = {0}", QuoteValue(prepayBillId));
            using (data)
            {
                // Rows come from QueryFormat, so the id has already been passed through
                // QuoteValue.
                if (data.Rows.Count > 0)
                    return LoadPrepayBill(data.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// Reads the same fields as a refund bill plus is_discarded, whose column must convert to a
        /// boolean. The account is then chosen by pay method, and the client is loaded separately.
        /// </summary>
        private PrepayBill LoadPrepayBill(DataRow row)
        {
            if (row == null) return null;

            PrepayBill bill = new PrepayBill()
            {
                Id = row["prepay_bill_id"].ToString(),
                ClientId = row["client_id"].ToString(),
                ClientHandledBy = row["client_handled_by"].ToString(),
                PrepayAmount = Convert.ToDouble(row["prepay_amount"]),
                PrepayTime = DateUtil.ToNullableDateTime(row["prepay_time"]),
                PayMethod = row["pay_method"].ToString(),
                Remark = row["remark"].ToString(),
                HandledBy = row["handled_by"].ToString(),
                AuditTime = DateUtil.ToNullableDateTime(row["audit_time"]),
                AuditedBy = row["audited_by"].ToString(),
                IsDiscarded = Convert.ToBoolean(row["is_discarded"]),
                PrintCount = Convert.ToInt32(row["print_count"])
            };
            //财务账户不再直接关联现金账户，而是根据付款方式来动态加载
            if (PayMethod.IsCash(bill.PayMethod))
                bill.FinancialTarget = LoadCashBox(row["financial_target"].ToString());
            else if (PayMethod.IsTransfer(bill.PayMethod))
                bill.FinancialTarget = LoadBank(row["financial_target"].ToString());

            // The client is loaded through ClientId; the row loader does not check whether it
            // exists.
            bill.Client = LoadClient(bill.ClientId);

            return bill;
        }

        /// <summary>
        /// As with refund bills, the count is stored only when paging is given, and rows come
        /// newest prepay_time first.
        /// </summary>
        public PrepayBillCollection LoadPrepayBills(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder builder = new StringBuilder("SELECT * FROM `prepay_bill`");

            if (!object.ReferenceEquals(filter, null))
                builder.AppendFormat(" WHERE {0}", filter.ToSqlString());

            // The count covers all filtered rows, because ORDER BY and paging are appended after
            // it.
            string sql = builder.ToString().Replace("*", "COUNT(0)");
            long recordCount = QueryOne<long>(sql);

            builder.Append(" ORDER BY `prepay_time` DESC");

            if (paging != null)
            {
                builder.AppendFormat(" {0}", paging.ToSqlString());
                paging.ResultRecordCount = recordCount;
            }

            using (DataTable data = Query(builder.ToString()))
            {
                PrepayBillCollection bills = new PrepayBillCollection();
                foreach (DataRow row in data.Rows)
                    bills.Add(LoadPrepayBill(row));

                return bills;
            }
        }

        /// <summary>
        /// Same flow as SaveRefundBill, except the money goes into the account and the client's
        /// PrepayAmount grows instead of its refunded total.
        /// </summary>
        public void SavePrepayBill(PrepayBill bill)
        {
            if (bill == null)
                throw new NullReferenceException();

            XpoOperationLog operation = null;
            if (String.IsNullOrEmpty(bill.Id))
            {
                // Only a blank id makes this a new bill, and only then is an add logged and the
                // balance code below run.
                bill.Id = GenerateId(typeof(PrepayBill));
                operation = XpoOperationLog.AddOperation(bill);
                operation.AddChangeValue("预存金额", bill.PrepayAmount.Format(2).ToString(), "");
                AddOperationLog(operation);

            }

            // As with the other saves, the write below is refused when CanSaveObject reports
            // false.
            if (!CanSaveObject(bill))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            ReplaceOrInsert("prepay_bill", "prepay_bill_id", new Dictionary<string, object>()
            {
                {"prepay_bill_id",bill.Id},
                {"client_id",bill.ClientId},
                {"client_handled_by",bill.ClientHandledBy},
                {"prepay_amount",bill.PrepayAmount},
                {"prepay_time",bill.PrepayTime},
                {"pay_method",bill.PayMethod},
                {"financial_target",(bill.FinancialTarget==null)?String.Empty:bill.FinancialTarget.Id},
                {"remark",bill.Remark},
                {"handled_by",bill.HandledBy},
                {"audit_time",bill.AuditTime},
                {"audited_by",bill.AuditedBy},
                {"is_discarded",bill.IsDiscarded}
            });

            // As with refund bills, only a new bill moves the client and account balances.
            if (operation == null)
            {
                // An existing prepay bill, discarded or not, only has its row and state rewritten
                // here.
                SaveObjectState(bill);
                return;
            }

            //----for transfer bill
            if (bill.FinancialTarget == null)
                throw new InvalidOperationException("不存在有效的现金账户，请新建或选择");
            // The prepay record names its account through TransferId and TransferName.
            TransferAccountBill transfer = new TransferAccountBill
            {
                Id = GenerateId(typeof(TransferAccountBill)),
                BillId = bill.Id,
                ClientOrSuppiler = bill.Client.Name,
                HandBy = LoginInfo.Instance.Name,
                TransferAccountType = "客户预存",
                Amount = bill.PrepayAmount,
                PayMent = bill.PayMethod,
                Time = LoginInfo.Instance.SystemDateTime,
                Remark = bill.Remark,
                TransferId = bill.FinancialTarget.Id,
                TransferName = bill.FinancialTarget.ToString()
            };
            // The transfer record is saved before the account is loaded, so a failed account check
            // leaves it written until the caller rolls back.
            SaveTransferAccountBill(transfer);
            // A cash prepay adds to the box; for example, 380 plus 120 gives 500. The negative
            // check only trips if the box was already below zero by more than the amount, such as
            // -200 plus 50 giving -150.
            if (PayMethod.IsCash(bill.PayMethod))
            {
                CashBox cash = LoadCashBox(bill.FinancialTarget.Id);
                if (cash == null)
                    throw new Exception(string.Format("关联的个人钱箱不存在: {0}", QuoteValue(bill.FinancialTarget.Id)));
                cash.CashAmount += bill.PrepayAmount;
                if (cash.CashAmount.isLessThan(0))
                    throw new Exception("当前账户余额不足无法完成操作");
                SaveCashBox(cash);
                // The CashCollect figure is updated only after SaveCashBox has succeeded.
                CashCollect.Instance.UpdateCashAmountForCashBox(cash.Id, cash.CashAmount);
            }
            // As in the refund path, a pay method that is neither cash nor transfer changes no
            // account.
            if (PayMethod.IsTransfer(bill.PayMethod))
            {
                Bank bank = LoadBank(bill.FinancialTarget.Id);
                if (bank == null)
                    throw new Exception(string.Format("关联的银行账户不存在: {0}", QuoteValue(bill.FinancialTarget.Id)));
                bank.Amount += bill.PrepayAmount;
                if (bank.Amount.isLessThan(0))
                    throw new Exception("当前账户余额不足无法完成操作");
                SaveBank(bank);
                CashCollect.Instance.UpdateAmountForBank(bank.Id, bank.Amount);
            }

            //修改客户余额
            bill.Client.PrepayAmount += bill.PrepayAmount;
            // Writes the client whose PrepayAmount was just raised by the bill's amount; for
            // example, 100 plus 300 gives 400.
            SaveClient(bill.Client);
            // Recorded only after the client has been saved.
            SaveObjectState(bill);
        }

        /// <summary>
        /// Null and audited bills are ignored. Otherwise only the id is passed to the string
        /// overload, which does the discard.
        /// </summary>
        public void DiscardPrepayBill(PrepayBill bill)
        {
            if (bill == null || bill.IsAudited) return;

            DiscardPrepayBill(bill.Id);
        }

        #endregion
    }
}
