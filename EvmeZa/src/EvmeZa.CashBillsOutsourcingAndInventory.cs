/*
 * Persists and loads finance and production records for this database class: cash bills,
 * outsourced tasks with their processes, contacts and bills, material sorts and material inventory
 * bills. All SQL is built with QuoteValue and run through QueryFormat, ExecuteFormat, Query and
 * ReplaceOrInsert. Saving a cash bill writes its row, may create a transfer bill, and moves the
 * balance of the linked cash box, bank account or client prepayment; deleting one reverses those
 * balance moves. Save methods generate an id when it is empty, check CanSaveObject before writing
 * and call SaveObjectState afterwards. Row loaders build one object, while id and list loaders run
 * the query; the list loaders derive a COUNT query from their SELECT for paging.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalvaDor.Core;
using XpoBuffer = EvmeZa.XpoBuffer;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Util;
using Newtonsoft.Json;

namespace TorneDex
{
    /// <summary>
    /// CRM数据库实现。
    /// </summary>
    public partial class EvmeZa : MySqlDatabase
    {
        /// <summary>
        /// Writes the cash bill row, then creates a transfer bill for the cash part, adjusts the
        /// cash box or bank balance by ActualAmount, and applies any prepayment, in that order.
        /// Only after these steps does it mark the bill received and record its saved state.
        /// </summary>
        public void SaveCashBill(CashBill bill)
        {
            // A null bill is rejected before any id, log entry or row is written.
            if (bill == null)
            {
                throw new NullReferenceException();
            }

            // An empty id marks a new bill, which gets a generated id and an add-operation log
            // entry; a bill that already has an id is saved without a log entry.
            if (string.IsNullOrEmpty(bill.Id))
            {
                bill.Id = GenerateId(typeof(CashBill));

                XpoBuffer.XpoOperationLog xpoOperationLog = XpoBuffer.XpoOperationLog.AddOperation(bill);

                // The logged label depends on direction: an inflow bill records the cash amount as
                // received and an outflow bill records it as paid, each value passed through
                // Format(2).
                if (bill.CashflowDirection == CashflowDirection.In)
                {
                    xpoOperationLog.AddChangeValue("现收金额", bill.CashOfActualAmount.Format(2).ToString());
                }
                else
                {
                    xpoOperationLog.AddChangeValue("现付金额", bill.CashOfActualAmount.Format(2).ToString());
                }

                // The prepayment deduction is logged only when it is positive, so a bill with a
                // deduction of 0 carries just the one cash entry.
                if (bill.PrepayDeductionOfActualAmount.isGreaterThan(0))
                {
                    xpoOperationLog.AddChangeValue("预付费抵扣", bill.PrepayDeductionOfActualAmount.Format(2).ToString());
                }

                AddOperationLog(xpoOperationLog);
            }

            // Checked after the id is assigned so that new bills are tested too; when it fails,
            // nothing has yet been written to cash_bill by this call.
            if (!CanSaveObject(bill))
            {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            //保存现金账单
            ReplaceOrInsert("cash_bill", "cash_bill_id", new Dictionary<string, object>
            {
                { "cash_bill_id", bill.Id },
                { "parent_id", bill.ParentId },
                { "parent_name", bill.ParentName },
                { "parent_signed_date", bill.ParentSignedate },
                { "contact_name", bill.ContactName },
                { "client_supplier", bill.ClientOrSupplier },
                { "name", bill.Name },
                { "time", bill.Time },
                { "handled_by", bill.HandledBy },
                { "cash_flow_direction", (int)bill.CashflowDirection },
                { "pay_method", bill.PayMethod },
                { "financial_target", bill.FinancialTarget != null ? bill.FinancialTarget.Id : string.Empty },
                { "invoice", bill.Invoice },
                { "transfer_account_type", bill.TransferAccountType },
                { "remark", bill.Remark },
                { "supposed_amount", bill.SupposedAmount },
                { "actual_amount", bill.ActualAmount },
                { "cash_of_actual_amount", bill.CashOfActualAmount },
                { "prepay_deduction_of_actual_amount", bill.PrepayDeductionOfActualAmount }
            });

            //生成调账单
            if (bill.FinancialTarget == null)
            {
                // Every later step reads FinancialTarget.Id, so a bill without a target stops
                // here, before any transfer bill or balance change.
                throw new InvalidOperationException("不存在有效的现金账户，请新建或选择");
            }

            // A transfer bill is made only for the cash part; a bill settled entirely by
            // prepayment deduction, with CashOfActualAmount 0, gets none.
            if (bill.CashOfActualAmount.isGreaterThan(0))
            {
                TransferAccountBill transferBill = new TransferAccountBill();

                transferBill.Id = GenerateId(typeof(TransferAccountBill));
                // BillId links the transfer bill back to this cash bill; DeleteCashBill later
                // passes the same bill id to DeleteTransferBillByParentId.
                transferBill.BillId = bill.Id;
                transferBill.HandBy = bill.HandledBy;
                transferBill.TransferAccountType = bill.TransferAccountType;
                transferBill.Amount = bill.CashOfActualAmount;
                transferBill.PayMent = bill.PayMethod;
                // The transfer time comes from LoginInfo's system time, not from the cash bill's
                // own Time.
                transferBill.Time = LoginInfo.Instance.SystemDateTime;
                transferBill.Remark = bill.Remark;
                transferBill.Explain = bill.Name;
                transferBill.ClientOrSuppiler = bill.ClientOrSupplier;
                // The target account goes on the side that matches the flow. For an inflow it
                // becomes the destination (TransferId and TransferName) and the account fields
                // stay null; for an outflow it becomes the source (AccountId and AccountName) and
                // the transfer fields stay null.
                transferBill.TransferId = bill.CashflowDirection == CashflowDirection.In ? bill.FinancialTarget.Id : null;
                transferBill.TransferName = bill.CashflowDirection == CashflowDirection.In ? bill.FinancialTarget.ToString() : null;
                transferBill.AccountId = bill.CashflowDirection == CashflowDirection.Out ? bill.FinancialTarget.Id : null;
                transferBill.AccountName = bill.CashflowDirection == CashflowDirection.Out ? bill.FinancialTarget.ToString() : null;

                SaveTransferAccountBill(transferBill);
            }

            //更新余额
            if (PayMethod.IsCash(bill.PayMethod))
            {
                // For cash payments the target id names a cash box, which must exist or the save
                // stops with its id in the message.
                CashBox cashBox = LoadCashBox(bill.FinancialTarget.Id);

                if (cashBox == null)
                {
                    throw new Exception("关联的个人钱箱不存在: " + QuoteValue(bill.FinancialTarget.Id));
                }

                // An inflow adds ActualAmount and an outflow subtracts it: a box holding 50
                // becomes 150 after an inflow of 100, and 50 - 80 = -30 after an outflow of 80.
                if (bill.CashflowDirection == CashflowDirection.In)
                {
                    cashBox.CashAmount += bill.ActualAmount;
                }
                else
                {
                    cashBox.CashAmount -= bill.ActualAmount;
                }

                // A negative result aborts before SaveCashBox, so in the -30 example the box row
                // keeps its old amount and the message reports insufficient balance.
                if (cashBox.CashAmount.isLessThan(0))
                {
                    throw new Exception("当前账户余额不足无法完成操作");
                }

                SaveCashBox(cashBox);
                // After the box row is saved, the shared CashCollect summary is given the same new
                // amount so both agree.
                GalvaDor.Core.CashCollect.Instance.UpdateCashAmountForCashBox(cashBox.Id, cashBox.CashAmount);
            }
            //银行账户
            if (PayMethod.IsTransfer(bill.PayMethod))
            {
                // For transfer payments the same target id is looked up as a bank account instead
                // of a cash box.
                Bank model = LoadBank(bill.FinancialTarget.Id);

                if (model == null)
                {
                    throw new Exception("关联的银行账户不存在: " + QuoteValue(bill.FinancialTarget.Id));
                }

                // Same arithmetic as the cash box branch, applied to the bank's Amount.
                if (bill.CashflowDirection == CashflowDirection.In)
                {
                    model.Amount += bill.ActualAmount;
                }
                else
                {
                    model.Amount -= bill.ActualAmount;
                }

                // A negative bank balance aborts before SaveBank, leaving the bank row and the
                // CashCollect figure unchanged.
                if (model.Amount.isLessThan(0))
                {
                    throw new Exception("当前账户余额不足无法完成操作");
                }

                SaveBank(model);
                GalvaDor.Core.CashCollect.Instance.UpdateAmountForBank(model.Id, model.Amount);
            }

            if (GalvaDor.Core.PayMethod.IsPrepayment(bill.PayMethod))
            {
                // Prepayment is accepted only on inflow bills, and only when a client is attached.
                if (bill.CashflowDirection != GalvaDor.Core.CashflowDirection.In)
                {
                    throw new InvalidOperationException("【支付方式】（预付费）与单据类型不符（现付单）");
                }
                if (bill.Client == null)
                {
                    throw new InvalidOperationException("未指定关联客户");
                }

                // The client's running prepayment deduction grows by this bill's deduction part;
                // for example, 200 already used plus 50 gives 250.
                bill.Client.PrepayDeductionAmount += bill.PrepayDeductionOfActualAmount;
                SaveClient(bill.Client);

                // The cash part of a prepayment bill is added to the cash box by
                // CashOfActualAmount, not by ActualAmount; this branch only adds, and it has no
                // balance check.
                CashBox box = LoadCashBox(bill.FinancialTarget.Id);

                if (box == null)
                {
                    throw new Exception("关联的个人钱箱不存在: " + QuoteValue(bill.FinancialTarget.Id));
                }

                box.CashAmount += bill.CashOfActualAmount;

                SaveCashBox(box);
                GalvaDor.Core.CashCollect.Instance.UpdateCashAmountForCashBox(box.Id, box.CashAmount);
            }

            // Reached only when every applicable step has succeeded; the received flag is set on
            // the object before its state is recorded.
            bill.IsReceived = true;
            SaveObjectState(bill);
        }

        /// <summary>
        /// 删除现金账单
        /// </summary>
        public void DeleteCashBill(CashBill bill)
        {
            // A null bill is ignored here rather than rejected, unlike in SaveCashBill.
            if (bill == null)
            {
                return;
            }

            //操作记录
            XpoBuffer.XpoOperationLog xpoOperationLog = XpoBuffer.XpoOperationLog.DeleteOperation(bill);
            // The delete log always records the cash amount under the received label, whatever the
            // direction; a positive prepayment amount is added as a second entry.
            xpoOperationLog.AddChangeValue("现收金额", bill.CashOfActualAmount.Format(2).ToString());
            if (bill.PrepayDeductionOfActualAmount.isGreaterThan(0))
            {
                xpoOperationLog.AddChangeValue("预付费金额", bill.PrepayDeductionOfActualAmount.Format(2).ToString());
            }

            AddOperationLog(xpoOperationLog);

            //调账单
            DeleteTransferBillByParentId(bill.Id);

            //还原余额
            if (PayMethod.IsCash(bill.PayMethod) && bill.FinancialTarget != null)
            {
                // Reversal mirrors SaveCashBill: an inflow is taken back out of the box and an
                // outflow is put back, each by ActualAmount.
                CashBox cashBox = LoadCashBox(bill.FinancialTarget.Id);
                if (bill.CashflowDirection == CashflowDirection.In)
                {
                    cashBox.CashAmount -= bill.ActualAmount;
                }
                else
                {
                    cashBox.CashAmount += bill.ActualAmount;
                }

                // Only a non-negative result is saved; a box at 60 that reverses an inflow of 100
                // would reach -40 and throw, so the box keeps 60.
                if (cashBox.CashAmount.isGreaterThanOrEqualTo(0))
                {
                    SaveCashBox(cashBox);
                    GalvaDor.Core.CashCollect.Instance.UpdateCashAmountForCashBox(cashBox.Id, cashBox.CashAmount);
                }
                else
                {
                    throw new System.InvalidOperationException("当前钱箱余额不足");
                }
            }
            if (PayMethod.IsTransfer(bill.PayMethod) && bill.FinancialTarget != null)
            {
                // The bank branch uses the same reversal and the same non-negative check on
                // Amount.
                Bank model = LoadBank(bill.FinancialTarget.Id);
                if (bill.CashflowDirection == CashflowDirection.In)
                {
                    model.Amount -= bill.ActualAmount;
                }
                else
                {
                    model.Amount += bill.ActualAmount;
                }

                if (model.Amount.isGreaterThanOrEqualTo(0))
                {
                    SaveBank(model);
                    GalvaDor.Core.CashCollect.Instance.UpdateAmountForBank(model.Id, model.Amount);
                }
                else
                {
                    throw new System.InvalidOperationException("账户余额不足，请检查");
                }
            }
            // Prepayment reversal undoes both effects of the save: the client's deduction total
            // drops by the deduction part and the cash box drops by CashOfActualAmount.
            if (GalvaDor.Core.PayMethod.IsPrepayment(bill.PayMethod))
            {
                // Unlike the save path, a missing client, target or box is skipped here instead of
                // raising an error.
                if (bill.Client != null)
                {
                    bill.Client.PrepayDeductionAmount -= bill.PrepayDeductionOfActualAmount;
                    SaveClient(bill.Client);
                }

                if (bill.FinancialTarget != null)
                {
                    CashBox box = LoadCashBox(bill.FinancialTarget.Id);

                    if (box != null)
                    {
                        box.CashAmount -= bill.CashOfActualAmount;

                        // A box at 30 that reverses a cash part of 50 would drop to -20, so the
                        // method throws instead of saving.
                        if (box.CashAmount.isGreaterThanOrEqualTo(0))
                        {
                            SaveCashBox(box);
                            GalvaDor.Core.CashCollect.Instance.UpdateCashAmountForCashBox(box.Id, box.CashAmount);
                        }
                        else
                        {
                            throw new System.InvalidOperationException("当前钱箱余额不足");
                        }
                    }
                }
            }
            //删除账单
            ExecuteFormat("DELETE FROM `cash_bill` WHERE `cash_bill_id` = {0}", QuoteValue(bill.Id));
            // The row delete is followed by a pending-change entry of kind Remove for this bill's
            // id.
            AddPendingChange("cash_bill", TableChange.ActionCode.Remove, bill.Id);
        }

        /// <summary>
        /// 加载外协单信息。
        /// </summary>
        /// <param name="outSourcedTaskId">外协单号。</param>
        /// <returns>表示具体外协单信息的对象。</returns>
        public OutSourcedTask LoadOutSourcedTask(string outSourcedTaskId)
        {
            // Looks the task up by id and builds it fully from the first row; when no row matches,
            // the method returns null.
            using (DataTable table = QueryFormat("SELECT * FROM `out_sourced_task` WHERE `out_sourced_task_id` = {0}", QuoteValue(outSourcedTaskId)))
            {
                if (table.Rows.Count > 0)
                {
                    return LoadOutSourcedTask(table.Rows[0]);
                }
            }

            return null;
        }

        /// <summary>
        /// 解析外协单对象。
        /// </summary>
        /// <param name="row">存在外协单对象信息的数据行。</param>
        /// <returns>表示外协单的对象。</returns>
        private OutSourcedTask LoadOutSourcedTask(DataRow row)
        {
            // Row-level full loader: the task's own fields come from LoadOutSourcedTaskImperfect,
            // and this method adds the child records.
            if (row == null)
            {
                return null;
            }

            OutSourcedTask outSourcedTask = LoadOutSourcedTaskImperfect(row);
            // Overrides the false flag set by the shallow loader, because this path goes on to
            // load the contact, processes, cash bills and credit bill.
            outSourcedTask.Persistence.IsComplete = true;
            

            //加载嵌入的联系人
            using (DataTable dataTable = QueryFormat("SELECT * FROM `order_contact` WHERE `parent_id` = {0}", QuoteValue(outSourcedTask.Id)))
            {
                // Only the first order_contact row for this task becomes the embedded contact,
                // even if several rows match.
                if (dataTable.Rows.Count > 0)
                {
                    OrderContact contact = LoadOrderContact(dataTable.Rows[0]);
                    outSourcedTask.AddEmbeddedContact(contact);
                }
            }

            //解析关联的外协单流程
            outSourcedTask.RemoveAllProcesses();

            // The processes were cleared just before, so the object ends up holding exactly the
            // rows found for task_id; each process gets the task as Parent before it is added.
            using (DataTable processTable = QueryFormat("SELECT * FROM `out_sourced_process` WHERE `task_id` = {0}", QuoteValue(outSourcedTask.Id)))
            {
                foreach (DataRow processRow in processTable.Rows)
                {
                    OutSourcedProcess outSourcedProcess = LoadOutSourcedProcess(processRow);
                    outSourcedProcess.Parent = outSourcedTask;
                    outSourcedTask.AddProcess(outSourcedProcess);
                }
            }

            //解析关联的账单, 支持合并关联
            outSourcedTask.RemoveAllCashBills();

            // cash_bill rows are matched by parent_id and read shallowly with
            // LoadCashBillImperfect; null results are skipped, and the rest point back to the task
            // as Parent.
            using (DataTable dataTable = QueryFormat("SELECT * FROM `cash_bill` WHERE `parent_id` = {0}", QuoteValue(outSourcedTask.Id)))
            {
                foreach (DataRow row2 in dataTable.Rows)
                {
                    CashBill cashBill = LoadCashBillImperfect(row2);
                    if (cashBill != null)
                    {
                        cashBill.Parent = outSourcedTask;
                        outSourcedTask.AddCashBill(cashBill);
                    }
                }
            }

            //解析关联等记账单
            using (DataTable creditTable = QueryFormat("SELECT * FROM `credit_bill` WHERE `parent_id` = {0}", QuoteValue(outSourcedTask.Id)))
            {
                // At most one credit bill is attached: the first row matching parent_id, with the
                // task as its Parent.
                if (creditTable.Rows.Count > 0)
                {
                    CreditBill creditBill = LoadCreditBillImperfect(creditTable.Rows[0]);
                    creditBill.Parent = outSourcedTask;
                    outSourcedTask.CreditBill = creditBill;
                }
            }

            return outSourcedTask;
        }

        /// <summary>
        /// 加载简单的外协单，其中不包含任何子对象.
        /// </summary>
        /// <param name="row">包含外协单数据的数据行。</param>
        /// <returns>一个外协单信息对象。若行对象为空则返回null。</returns>
        private OutSourcedTask LoadOutSourcedTaskImperfect(DataRow row)
        {
            // Builds only the task's own fields plus its supplier and contact; processes, bills
            // and embedded contacts are not loaded.
            if (row == null)
            {
                return null;
            }

            // The ids are read first because the supplier and contact lookups below need them.
            string taskId = row["out_sourced_task_id"].ToString();
            string supplierId = row["supplier_id"].ToString();
            string contactId = row["contact_id"].ToString();


            //加载外协单
            OutSourcedTask outSourcedTask = new OutSourcedTask
            {
                Id = row["out_sourced_task_id"].ToString(),
                OrderId = row["order_id"].ToString(),
                Name = row["name"].ToString(),
                SignedBy = row["signed_by"].ToString(),
                SignedDate = DateUtil.ToNullableDateTime(row["signed_date"]),
                DeliveryDate = DateUtil.ToNullableDateTime(row["delivery_date"]),
                Machine = row["machine"].ToString(),
                State = row["state"].ToString(),
                Remark = row["remark"].ToString(),
                IsFinished = Convert.ToBoolean(row["is_finished"]),
            };

            // Left false here; the full row loader sets it to true after this returns.
            outSourcedTask.Persistence.IsComplete = false;

            //加载关联的供应商
            outSourcedTask.Supplier = LoadSupplier(supplierId);

            //加载联系人
            IContact contact = LoadContact(supplierId, contactId);
            // The contact id is first resolved as a contact of the supplier, with the supplier as
            // parent. If that finds nothing, it is tried as an order contact of this task, with
            // the task as parent; if both fail, Contact is null.
            if (contact != null)
            {
                contact.Parent = outSourcedTask.Supplier;
            }
            else
            {
                contact = LoadOrderContact(taskId, contactId);
                if (contact != null)
                {
                    contact.Parent = outSourcedTask;
                }
            }
            outSourcedTask.Contact = contact;

            //重新计算价格
            double totalPrice = Convert.ToDouble(row["total_price"]);
            // The stored total_price is assigned only when it differs from what the new object
            // already reports; a row value of 1200.5 against a reported 0 sets TotalPrice to
            // 1200.5, while an equal value leaves it untouched.
            if (!totalPrice.isEqualTo(outSourcedTask.TotalPrice))
            {
                outSourcedTask.TotalPrice = totalPrice;
            }

            return outSourcedTask;
        }

        /// <summary>
        /// 加载外协单对象集合。
        /// </summary>
        /// <param name="filter">条件对象。</param>
        /// <param name="paging">分页对象。</param>
        /// <returns>表示外协单对象集合的列表。</returns>
        public OutSourcedTaskCollection LoadOutSourcedTasks(GalvaDor.Database.Filtering.Criteria filter = null, GalvaDor.Database.IPaging paging = null)
        {
            // The base query covers every task; a filter adds a WHERE clause on a new line.
            StringBuilder commandText = new StringBuilder("SELECT * FROM `out_sourced_task`");

            if (!object.ReferenceEquals(filter, null))
            {
                commandText.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());
            }

            if (paging != null)
            {
                // The count query is derived from the same text before the paging clause is added,
                // so "SELECT * FROM `out_sourced_task`" becomes "SELECT COUNT(0) FROM
                // `out_sourced_task`" with the same WHERE clause, and the total ignores page
                // limits. It runs only when paging is supplied.
                string countCommandText = commandText.ToString().Replace("*", "COUNT(0)");
                paging.ResultRecordCount = this.QueryOne<long>(countCommandText);
            }

            if (paging != null)
            {
                commandText.AppendLine().Append(paging.ToSqlString());
            }

            using (DataTable dataTable = this.Query(commandText.ToString()))
            {
                OutSourcedTaskCollection results = new OutSourcedTaskCollection();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Each row goes through the full loader, which runs further queries per task
                    // for the contact, processes, cash bills and credit bill.
                    results.Add(this.LoadOutSourcedTask(dataRow));
                }

                return results;
            }
        }

        /// <summary>
        /// 加载外协工作单对象集合。
        /// </summary>
        /// <param name="filter">条件对象。</param>
        /// <param name="paging">分页对象。</param>
        /// <returns>表示外协工作单对象集合的列表。</returns>
        public OutSourcedTaskCollection LoadWorkOutSourcedTasks(GalvaDor.Database.Filtering.Criteria filter = null, GalvaDor.Database.IPaging paging = null)
        {
            StringBuilder commandText = new StringBuilder("SELECT * FROM `out_sourced_task`");
            // Work tasks are the unfinished ones (is_finished '0'); any filter is joined to that
            // condition with AND.
            commandText.Append(" WHERE (`is_finished` = '0')");

            if (!ReferenceEquals(filter, null))
            {
                commandText.AppendFormat(" AND ({0})", filter.ToSqlString());
            }

            // Counted before the ORDER BY and paging clauses are appended. Unlike in
            // LoadOutSourcedTasks, this count query runs even when paging is null, and its result
            // is stored only when paging exists.
            string countCommandText = commandText.ToString().Replace("*", "COUNT(0)");

            long count = this.QueryOne<long>(countCommandText);

            // Newest signed date first; the ordering is placed before the paging clause in the SQL
            // text.
            commandText.Append(" ORDER BY `signed_date` DESC");

            if (paging != null)
            {
                commandText.AppendFormat(" {0}", paging.ToSqlString());

                paging.ResultRecordCount = count;
            }

            using (DataTable dataTable = Query(commandText.ToString()))
            {
                OutSourcedTaskCollection results = new OutSourcedTaskCollection();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // Work tasks are fully loaded, with their children.
                    results.Add(LoadOutSourcedTask(dataRow));
                }

                return results;
            }
        }

        /// <summary>
        /// 加载历史外协单对象集合。
        /// </summary>
        /// <param name="filter">条件对象。</param>
        /// <param name="paging">分页对象。</param>
        /// <returns>表示历史外协单对象集合的列表。</returns>
        public OutSourcedTaskCollection LoadHistoryOutSourcedTasks(GalvaDor.Database.Filtering.Criteria filter = null, GalvaDor.Database.IPaging paging = null)
        {
            StringBuilder commandText = new StringBuilder("SELECT * FROM `out_sourced_task`");
            // History is the finished set (is_finished '1'), with the same count, ordering and
            // paging steps as LoadWorkOutSourcedTasks.
            commandText.Append(" WHERE (`is_finished` = '1')");

            if (!ReferenceEquals(filter, null))
            {
                commandText.AppendFormat(" AND ({0})", filter.ToSqlString());
            }

            string countCommandText = commandText.ToString().Replace("*", "COUNT(0)");
            long count = this.QueryOne<long>(countCommandText);

            commandText.Append(" ORDER BY `signed_date` DESC");

            if (paging != null)
            {
                commandText.AppendFormat(" {0}", paging.ToSqlString());
                paging.ResultRecordCount = count;
            }

            using (DataTable dataTable = Query(commandText.ToString()))
            {
                OutSourcedTaskCollection results = new OutSourcedTaskCollection();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // History rows use the shallow loader, so the returned tasks carry no
                    // processes, cash bills, credit bill or embedded contact and are marked
                    // incomplete.
                    results.Add(LoadOutSourcedTaskImperfect(dataRow));
                }

                return results;
            }

        }

        /// <summary>
        /// 保存外协单信息。
        /// </summary>
        /// <param name="outSourcedTask">代表外协单的对象。</param>
        public void SaveOutSourcedTask(OutSourcedTask outSourcedTask)
        {
            // A null task is rejected before any id is generated or any row is touched.
            if (outSourcedTask == null)
            {
                throw new System.NullReferenceException();
            }

            if (System.String.IsNullOrEmpty(outSourcedTask.Id))
            {
                outSourcedTask.Id = this.GenerateId(typeof(OutSourcedTask));
            }

            // Checked before the child rows are deleted below, so a refused save leaves the
            // processes and contacts in the database as they were.
            if (!this.CanSaveObject(outSourcedTask))
            {
                throw new System.Exception("当前对象已发生修改无法保存，请重新打开");
            }

            #region 处理外协单相关流程

            // Processes are replaced wholesale: every row for the task is deleted and each process
            // in AllProcesses is written again, so a process absent from the collection is removed
            // from the database.
            this.ExecuteFormat("DELETE FROM `out_sourced_process` WHERE `task_id` = {0}", QuoteValue(outSourcedTask.Id));

            foreach (OutSourcedProcess process in outSourcedTask.AllProcesses)
            {
                this.SaveOutSourcedProcess(process);
            }

            #endregion

            #region 保存嵌入的联系人

            // Embedded contacts follow the same delete-then-rewrite rule, keyed by parent_id.
            this.ExecuteFormat("DELETE FROM `order_contact` WHERE `parent_id` = {0}", QuoteValue(outSourcedTask.Id));

            foreach (OrderContact contact in outSourcedTask.EmbeddedContacts)
            {
                SaveOrderContact(contact);
            }

            #endregion

            #region 保存外协单对象
            // The task row is written last. Supplier and contact are stored by id only, and this
            // method does not save the task's cash bills or credit bill.
            ReplaceOrInsert("out_sourced_task", "out_sourced_task_id", new Dictionary<string, object>
            {
                { "out_sourced_task_id", outSourcedTask.Id },
                { "order_id", outSourcedTask.OrderId },
                { "supplier_id", outSourcedTask.SupplierId },
                { "contact_id", outSourcedTask.ContactId },
                { "total_price", outSourcedTask.TotalPrice },
                { "name", outSourcedTask.Name },
                { "signed_by", outSourcedTask.SignedBy },
                { "signed_date", outSourcedTask.SignedDate },
                { "delivery_date", outSourcedTask.DeliveryDate },
                { "machine", outSourcedTask.Machine },
                { "state", outSourcedTask.State },
                { "is_finished", outSourcedTask.IsFinished },
                { "remark", outSourcedTask.Remark },
            });
            #endregion

            // The saved state is recorded only after the task row has been written.
            this.SaveObjectState(outSourcedTask);
        }

        /// <summary>
        /// 删除外协单。
        /// </summary>
        /// <param name="outSourcedTask">被删除的外协单。</param>
        public void DeleteOutSourcedTask(OutSourcedTask outSourcedTask)
        {
            //对象验证
            if (outSourcedTask.AllCashBills.Count > 0)
            {
                // Deletion is refused while cash bills are attached; the check reads the object's
                // in-memory collection, so it reflects what was loaded into the object.
                throw new InvalidOperationException("当前外协单关联有现付单，请先删除");
            }
            // A linked credit bill likewise blocks deletion.
            if (outSourcedTask.CreditBill != null)
            {
                throw new InvalidOperationException("当前外协单关联有应付记账单，请先删除");
            }

            //删除外协单
            this.ExecuteFormat("DELETE FROM `out_sourced_task` WHERE `out_sourced_task_id` = {0}", QuoteValue(outSourcedTask.Id));
            // The task's removal is recorded as a pending change for its id.
            this.AddPendingChange("out_sourced_task", TableChange.ActionCode.Remove, outSourcedTask.Id);

            //删除关联里的子流程
            this.ExecuteFormat("DELETE FROM `out_sourced_process` WHERE `task_id` = {0}", QuoteValue(outSourcedTask.Id));
            // The process delete's pending change is recorded without a row id.
            this.AddPendingChange("out_sourced_process", TableChange.ActionCode.Remove);
        }


        /// <summary>
        /// 更新外协单状态
        /// </summary>
        public XpoBuffer.XpoOperationLog SaveOutSourceState(OutSourcedTask task)
        {
            // Only writes a change-operation log that carries the total passed through Format(2);
            // the task itself is not saved here, and the log object is returned to the caller.
            XpoBuffer.XpoOperationLog xpo = XpoBuffer.XpoOperationLog.ChangeOperation(task);
            xpo.AddChangeValue("总金额", task.TotalPrice.Format(2).ToString());
            this.AddOperationLog(xpo);
            return xpo;
        }

        /// <summary>
        /// 加载物料类别。
        /// </summary>
        /// <param name="materialSortId">物料类别内码标识。</param>
        /// <returns>专用于描述物料类别对象。</returns>
        public MaterialSort LoadMaterialSort(string materialSortId)
        {
            // Looks up one sort by id; when no row matches, the method returns null.
            using (DataTable table = QueryFormat("SELECT * FROM `material_sort` WHERE `material_sort_id` = {0}", QuoteValue(materialSortId)))
            {
                if (table.Rows.Count > 0)
                {
                    return LoadMaterialSort(table.Rows[0]);
                }
            }

            return null;
        }

        /// <summary>
        /// 加载具体的物料类别。
        /// </summary>
        /// <param name="materialSortRow">用于描述具体的物料类别对象的数据行。</param>
        /// <returns>专用于描述物料类别对象。</returns>
        private MaterialSort LoadMaterialSort(DataRow materialSortRow)
        {
            if (materialSortRow == null)
            {
                return null;
            }
            else
            {
                // Builds a sort from its id, parent id and name; Sequence is not read from the
                // row.
                return new MaterialSort() { 
                    Id = materialSortRow["material_sort_id"].ToString(),
                    ParentId = materialSortRow["parent_material_sort_id"].ToString(), 
                    Name = materialSortRow["name"].ToString() };
            }
        }

        /// <summary>
        /// 加载物料类别。
        /// </summary>
        /// <returns>专用于描述物料类别对象的集合。</returns>
        public MaterialSortCollection LoadMaterialSorts()
        {
            string cmdText = "SELECT * FROM `material_sort`";

            // Loads every sort with no filter or ordering, one object per row.
            using (DataTable table = Query(cmdText))
            {
                MaterialSortCollection results = new MaterialSortCollection();
                foreach (DataRow row in table.Rows)
                {
                    results.Add(LoadMaterialSort(row));
                }

                return results;
            }
        }

        /// <summary>
        /// 保存物料类别。
        /// </summary>
        /// <param name="materialSortId">类别内码标识。</param>
        /// <param name="parentMaterialSortId">父级编码。</param>
        /// <param name="name">物料类别名称。</param>
        public void SaveMaterialSort(string materialSortId, string parentMaterialSortId, string name, int sequence)
        {
            // Writes all four columns through ReplaceOrInsert, with no key column name passed.
            ReplaceOrInsert("material_sort", null, new Dictionary<string, object>()
            {
                { "material_sort_id", materialSortId },
                { "parent_material_sort_id", parentMaterialSortId},
                { "name", name },
                { "sequence", sequence }
            });
        }

        /// <summary>
        /// 保存物料类别。
        /// </summary>
        /// <param name="materialSort">物料类别对象。</param>
        public void SaveMaterialSort(MaterialSort materialSort)
        {
            if (materialSort == null)
            {
                throw new NullReferenceException();
            }

            // Unpacks the object into the field overload; a null sort has already been rejected
            // above.
            SaveMaterialSort(materialSort.Id, materialSort.ParentId, materialSort.Name, materialSort.Sequence);
        }

        /// <summary>
        /// 删除物料类别。
        /// </summary>
        /// <param name="materialSortId">物料类别的编号。</param>
        public void DeleteMaterialSort(string materialSortId)
        {
            // Removes the sort itself, then the sorts whose parent is this id (one level down),
            // then the materials filed directly under this id.
            ExecuteFormat("DELETE FROM `material_sort` WHERE `material_sort_id` = {0}", QuoteValue(materialSortId));
            ExecuteFormat("DELETE FROM `material_sort` WHERE `parent_material_sort_id` = {0}", QuoteValue(materialSortId));
            ExecuteFormat("DELETE FROM `material` WHERE `material_sort_id` = {0}", QuoteValue(materialSortId));

            // Pending changes are recorded for the sort by its id and for the material table
            // without a row id.
            AddPendingChange("material_sort", TableChange.ActionCode.Remove, materialSortId);
            AddPendingChange("material", TableChange.ActionCode.Remove);
        }

        /// <summary>
        /// 删除物料类别。
        /// </summary>
        /// <param name="materialSort">物料类别的对象。</param>
        public void DeleteMaterialSort(MaterialSort materialSort)
        {
            if (materialSort == null)
            {
                throw new NullReferenceException();
            }

            // A null sort is rejected first; otherwise the call goes to the id overload.
            DeleteMaterialSort(materialSort.Id);
        }

        /// <summary>
        /// 删除物料盘点单。
        /// </summary>
        /// <param name="bill">指定物料盘点单对象。</param>
        public void DeleteMaterialInventoryBill(MaterialInventoryBill bill)
        {
        }


        /// <summary>
        /// 保存物料盘点单。
        /// </summary>
        /// <param name="bill">物料盘点单对象。</param>
        public void SaveMaterialInventoryBill(MaterialInventoryBill bill, bool isCreate)
        {
            // A null bill is rejected before any id is generated.
            if (bill == null)
            {
                throw new NullReferenceException();
            }

            if (string.IsNullOrEmpty(bill.Id))
            {
                // An empty id gets a generated one, but whether the change is logged as Add or
                // Update is decided by isCreate below.
                bill.Id = GenerateId(typeof(MaterialInventoryBill));
            }

            if (!CanSaveObject(bill))
            {
                // Refuses the save before the header or detail rows are written.
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            //保存账单
            ReplaceOrInsert("material_inventory", "material_inventory_id", new Dictionary<string, object>
            {
                { "material_inventory_id", bill.Id },
                { "material_inventory_name", bill.Name },
                { "handled_by", bill.HandledBy },
                { "time", bill.Time },
                { "audit_time", bill.AuditTime },
                { "audit_handle", bill.AuditHandle },
                { "is_audited", bill.IsAudited },
                { "total_price", bill.TotalPrice },
                { "remark", bill.Remark }
            });

            //保存详单
            SaveMaterialConsumes(bill.Materials);

            // The state is recorded after both the header row and the detail lines have been
            // written.
            SaveObjectState(bill);
            // isCreate picks the pending-change kind, so the caller, not the empty-id check above,
            // decides between Add and Update.
            AddPendingChange("material_inventory", isCreate ? TableChange.ActionCode.Add : TableChange.ActionCode.Update, bill.Id);
        }

        /// <summary>
        /// 获取指定编号的物料盘点单对象。
        /// </summary>
        /// <param name="id">物料盘点单对象的编号。</param>
        /// <param name="loadFully">是否初始化详单数据。</param>
        /// <returns>指定编号的物料盘点单对象，如果不存在则返回<c>null</c>。</returns>
        public MaterialInventoryBill LoadMaterialInventoryBill(string id, bool loadFully = false)
        {
            // Uses the first matching row, and loadFully decides whether the detail lines are
            // loaded too; no match returns null.
            DataTable dataTable = QueryFormat("SELECT * FROM `material_inventory` WHERE `material_inventory_id` = {0}", QuoteValue(id));
            if (dataTable.Rows.Count > 0)
            {
                return LoadMaterialInventoryBill(dataTable.Rows[0], loadFully);
            }

            return null;
        }

        /// <summary>
        /// 初始化物料盘点单对象。
        /// </summary>
        /// <param name="row">物料盘点单数据行，若为<c>null</c>则不进行任何操作。</param>
        /// <param name="loadFully">是否初始化详单数据。</param>
        /// <returns>以指定的数据行初始化的物料盘点单对象。</returns>
        private MaterialInventoryBill LoadMaterialInventoryBill(DataRow row, bool loadFully)
        {
            if (row == null)
            {
                return null;
            }

            MaterialInventoryBill consume = new MaterialInventoryBill()
            {
                Id = row["material_inventory_id"].ToString(),
                Name = row["material_inventory_name"].ToString(), 
                HandledBy = row["handled_by"].ToString(),
                Time = DateUtil.ToNullableDateTime(row["time"]),
                AuditTime = DateUtil.ToNullableDateTime(row["audit_time"]),
                AuditHandle = row["audit_handle"].ToString(),
                IsAudited = Convert.ToBoolean(row["is_audited"]),
                TotalPrice = Convert.ToDouble(row["total_price"]),
                Remark = row["remark"].ToString(),
            };

            // Details are fetched only when loadFully is true, and Persistence.IsComplete mirrors
            // that flag, so a header-only bill is marked incomplete.
            if (loadFully)
            {
                consume.Materials = LoadMaterialConsumes(consume.Id);
            }

            consume.Persistence.IsComplete = loadFully;

            return consume;
        }

        /// <summary>
        /// 加载物料盘点单对象集合。
        /// </summary>
        /// <param name="filter">条件对象。</param>
        /// <param name="paging">分页对象。</param>
        /// <returns>表示物料盘点单对象集合的列表。</returns>
        public MaterialInventoryBillCollection LoadMaterialInventoryBills(GalvaDor.Database.Filtering.Criteria filter = null, GalvaDor.Database.IPaging paging = null)
        {
            StringBuilder commandText = new StringBuilder("SELECT * FROM `material_inventory`");

            if (!ReferenceEquals(filter, null))
            {
                commandText.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());
            }

            string countCommandText = commandText.ToString().Replace("*", "COUNT(0)");
            // The count query is built before paging is appended and always runs; its result is
            // stored only when paging is supplied.
            long count = this.QueryOne<long>(countCommandText);

            if (paging != null)
            {
                commandText.AppendLine().Append(paging.ToSqlString());
                paging.ResultRecordCount = count;
            }

            using (DataTable dataTable = this.Query(commandText.ToString()))
            {
                MaterialInventoryBillCollection results = new MaterialInventoryBillCollection();
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    // List entries are header-only (loadFully false), so each bill's Materials are
                    // not loaded and the bill is marked incomplete.
                    results.Add(this.LoadMaterialInventoryBill(dataRow, false));
                }

                return results;
            }
        }

    }


}
