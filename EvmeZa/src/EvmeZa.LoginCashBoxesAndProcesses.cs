/*
 * Gives one database class the rules for employee sign-in and admin checks, manual cash bills that
 * move money between cash boxes and banks, cash box maintenance with operation logs, process
 * records priced from their standard process, and receivable credit bills. Reads go through Query
 * or QueryFormat, and private row mappers turn each DataRow into a domain object. Writes check
 * CanSaveObject, upsert with ReplaceOrInsert keyed on the id column, then call SaveObjectState.
 * Deletes queue an AddPendingChange. Balance changes are also pushed into the shared
 * CashCollect.Instance, and new transfer bills take their handler and time from
 * LoginInfo.Instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using EvmeZa.XpoBuffer;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;
using GalvaDor.Util;
using DataTable = System.Data.DataTable;
using Exception = System.Exception;
using OperationLog = EvmeZa.XpoBuffer.XpoOperationLog;
using IPaging = GalvaDor.Database.IPaging;
namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
        #region 员工管理相关

        /// <summary>
        /// 移除员工
        /// </summary>
        /// <param name="employee"></param>
        public void DeleteEmployee(Employee employee)
        {
            // A null employee is ignored without querying. Otherwise the work goes to the id
            // overload.
            if (employee != null)
            {
                DeleteEmployee(employee.Id);
            }
        }

        /// <summary>
        /// 移除员工
        /// </summary>
        /// <param name="employeeId"></param>
        public void DeleteEmployee(string employeeId)
        {
            // The employee row is removed first, and its removal is queued under its id. Then
            // every permission row whose user_id equals this employee id is removed from the
            // global, class and property tables.
            ExecuteFormat("DELETE FROM `employee` WHERE `employee_id` = {0}", QuoteValue(employeeId));

            AddPendingChange("employee", TableChange.ActionCode.Remove, employeeId);

            ExecuteFormat("DELETE FROM `user_permission_global` WHERE `user_id` = {0}", QuoteValue(employeeId));
            ExecuteFormat("DELETE FROM `user_permission_class` WHERE `user_id` = {0}", QuoteValue(employeeId));
            ExecuteFormat("DELETE FROM `user_permission_property` WHERE `user_id` = {0}", QuoteValue(employeeId));

            // Only one pending change is queued for the three permission tables: on
            // user_permission_class, with a null key instead of an id.
            AddPendingChange("user_permission_class", TableChange.ActionCode.Remove, null);
        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="nickname"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public Employee Login(string nickname, string password)
        {
            // Nickname and password must both equal the stored values, and rows with the '1' style
            // locked or dismissed flags are excluded because only '0' is accepted. Both values
            // pass through QuoteValue before being placed in the SQL.
            using (DataTable dataTable = QueryFormat("SELECT * FROM `employee` WHERE `nickname` = {0} AND `password` = {1} AND `is_locked` = '0' AND `is_dimissed` = '0';", QuoteValue(nickname), QuoteValue(password)))
            {
                // When several rows match, the first row returned is used. When none match, the
                // method falls through to null.
                if (dataTable.Rows.Count > 0)
                {
                    return LoadEmployee(dataTable.Rows[0]);
                }
            }

            return null;
        }

        /// <summary>
        /// 是否管理员
        /// </summary>
        /// <returns></returns>
        public bool IsAdmin(Employee employee)
        {
            // A null employee is never an administrator, and no query is run for it.
            if (employee == null)
            {
                return false;
            }

            // Compares the employee's own stored nickname and password against the administrator
            // row.
            return IsAdmin(employee.Nickname, employee.Password);
        }

        /// <summary>
        /// 是否管理员
        /// </summary>
        /// <returns></returns>
        public bool IsAdmin(string loginName, string password)
        {
            // The administrator is the employee row with id '0', and only that row is compared.
            using (DataTable dataTable = Query(@"SELECT * FROM `employee` WHERE `employee_id` = '0'"))
            {
                if (dataTable.Rows.Count > 0)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    // Both comparisons ignore case through ToLower, so "Admin"/"ABC" matches a
                    // stored "admin"/"abc". A null loginName or password raises
                    // NullReferenceException at ToLower.
                    if ((dataRow["nickname"].ToString().ToLower() == loginName.ToLower() &&
                         dataRow["password"].ToString().ToLower() == password.ToLower()))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 检验管理员密码
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool CheckAdminPassword(string password)
        {
            // Null is the only input that yields false. Every other outcome is either true or an
            // exception.
            if (password == null)
            {
                return false;
            }

            // Reads only the password column of the administrator row (id '0').
            using (DataTable dataTable = Query(@"SELECT `password` FROM `employee` WHERE `employee_id` = '0'"))
            {
                // Exactly one administrator row is required. Zero or several rows skip to the
                // exception that reports the admin password as invalid.
                if (dataTable.Rows.Count == 1)
                {
                    DataRow dataRow = dataTable.Rows[0];
                    // The comparison ignores case. A mismatch throws "管理员密码错误" instead of
                    // returning false, so callers must catch it to tell a wrong password apart.
                    if (dataRow["password"].ToString().ToLower() == password.ToLower())
                    {
                        return true;
                    }

                    throw new Exception("管理员密码错误");
                }

                throw new Exception("管理员密码失效，请完成数据备份后重装软件");
            }
        }

        /// <summary>
        /// 检查用户密码是否正确
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public bool CheckUserPassword(string userName, string password)
        {
            // Unlike Login, this ignores the locked and dismissed flags. It returns true when at
            // least one row has this nickname and password.
            using (DataTable dataTable = QueryFormat(@"SELECT * FROM `employee` WHERE `nickname` = {0} AND `password` = {1}", QuoteValue(userName), QuoteValue(password)))
            {
                return dataTable.Rows.Count > 0;
            }
        }
        #endregion


        #region 现金手工账单相关

        public void DeleteCashSubjectBill(CashBill bill)
        {
        }

        /// <summary>
        /// 保存现金账单
        /// 
        /// 【 逻辑说明 】
        /// 1、保存账单
        /// 2、生成间转账单
        /// 3、触发账款变更，保存钱箱或者银行
        /// 4、标记账单已入账
        /// </summary>
        /// <param name="bill"></param>
        public void SaveCashSubjectBill(CashBill bill)
        {
            // A null bill is rejected before any id is generated or any row is written.
            if (bill == null)
                throw new NullReferenceException();

            // The id is assigned first because both the cash_subject row and the transfer bill's
            // BillId below depend on it.
            if (string.IsNullOrEmpty(bill.Id))
            {
                bill.Id = GenerateId(typeof(CashBill));
            }

            // FinancialTarget is required: its Id is stored as financial_target and picks the cash
            // box or bank whose balance changes.
            if (bill.FinancialTarget == null)
                throw new Exception("不存在有效的现金账户，请新建或选择");

            // Rejects a bill whose stored state has changed since it was opened, as the message
            // says. Nothing is written yet at this point.
            if (!CanSaveObject(bill))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            // Columns written for the bill. The direction is stored as its int value and the
            // account only by Id. LoadCashSubjectBill reads the same column names back.
            var dict = new Dictionary<string, object>
            {
                {"cash_bill_id", bill.Id},
                {"parent_id", bill.ParentId},
                {"name", bill.Name},
                {"supposed_amount", bill.SupposedAmount},
                {"actual_amount", bill.ActualAmount},
                {"time", bill.Time},
                {"handled_by", bill.HandledBy},
                {"cash_flow_direction", (int)bill.CashflowDirection},
                {"pay_method", bill.PayMethod},
                {"financial_target", bill.FinancialTarget.Id},     //账户
                {"invoice", bill.Invoice},
                {"transfer_account_type", bill.TransferAccountType},
                {"remark", bill.Remark},
                {"parent_name", bill.ParentName},
                {"parent_signed_date", bill.ParentSignedate},
                {"contact_name", bill.ContactName},
                {"client_supplier", bill.ClientOrSupplier}
			};

            // This upsert is issued before the account lookups and balance checks below, so their
            // exceptions are thrown after the bill row has been written.
            ReplaceOrInsert("cash_subject", "cash_bill_id", dict);

            #region 已经支付了现金需要修改账户余额

            #region 生成现金账户账单

            //生成间转账单
            var transferBill = new TransferAccountBill();
            // The transfer bill gets its own id and links back through BillId. The handler and
            // time come from the current login, not from the bill's HandledBy and Time.
            transferBill.Id = GenerateId(typeof(TransferAccountBill));
            transferBill.BillId = bill.Id;
            transferBill.HandBy = LoginInfo.Instance.Name;
            transferBill.TransferAccountType = bill.TransferAccountType;
            transferBill.Amount = bill.ActualAmount;
            // The payment label is always "现金", whatever bill.PayMethod holds.
            transferBill.PayMent = "现金";
            transferBill.Time = LoginInfo.Instance.SystemDateTime;
            transferBill.Remark = bill.Remark;

            // Money coming in makes the account the transfer destination
            // (TransferId/TransferName). Money going out makes it the source
            // (AccountId/AccountName). The other side is left unset.
            if (bill.CashflowDirection == CashflowDirection.In)
            {
                transferBill.TransferId = bill.FinancialTarget.Id;
                transferBill.TransferName = bill.FinancialTarget.ToString();
            }
            else
            {
                transferBill.AccountId = bill.FinancialTarget.Id;
                transferBill.AccountName = bill.FinancialTarget.ToString();
            }

            // The transfer bill is saved before any balance is changed or checked.
            SaveTransferAccountBill(transferBill);

            #endregion

            #region 现金账户变更

            // Cash pay methods adjust the cash box whose id equals FinancialTarget.Id. A missing
            // box throws, with the quoted id in the message.
            if (PayMethod.IsCash(bill.PayMethod))
            {
                var cashBox = LoadCashBox(bill.FinancialTarget.Id);

                if (cashBox == null)
                {
                    throw new Exception($"关联的个人钱箱不存在: {QuoteValue(bill.FinancialTarget.Id)}");
                }

                // Example: a box holding 100 with an incoming bill of 30 becomes 130. An outgoing
                // bill of 130 gives -30 and fails the check below.
                if (bill.CashflowDirection == CashflowDirection.In)
                {
                    cashBox.CashAmount += bill.ActualAmount;
                }
                else
                {
                    cashBox.CashAmount -= bill.ActualAmount;
                }

                // The check runs on the loaded copy after the change but before SaveCashBox, so a
                // negative result never reaches cash_box or CashCollect.
                if (cashBox.CashAmount.isLessThan(0.0))
                {
                    throw new Exception("当前账户余额不足无法完成操作");
                }

                // SaveCashBox also logs the old and new amount, because the box already has an id.
                // CashCollect is updated only after that save returns.
                SaveCashBox(cashBox);

                CashCollect.Instance.UpdateCashAmountForCashBox(cashBox.Id, cashBox.CashAmount);
            }

            #endregion

            #region 银行账户变更

            // Transfer pay methods run the same sequence against a bank account. This is a
            // separate if, so any pay method for which both IsCash and IsTransfer return true
            // would change both accounts.
            if (PayMethod.IsTransfer(bill.PayMethod))
            {
                var bank = LoadBank(bill.FinancialTarget.Id);

                if (bank == null)
                {
                    throw new Exception($"关联的银行账户不存在: {QuoteValue(bill.FinancialTarget.Id)}");
                }

                if (bill.CashflowDirection == CashflowDirection.In)
                {
                    bank.Amount += bill.ActualAmount;
                }
                else
                {
                    bank.Amount -= bill.ActualAmount;
                }

                // Same rule as for cash boxes: a balance below zero throws before SaveBank, so the
                // bank row keeps its old amount.
                if (bank.Amount.isLessThan(0.0))
                {
                    throw new Exception("当前账户余额不足无法完成操作");
                }

                SaveBank(bank);

                // Keeps the shared CashCollect totals in step with the bank amount that was just
                // saved.
                CashCollect.Instance.UpdateAmountForBank(bank.Id, bank.Amount);
            }

            #endregion

            #region 预付款变更

            if (PayMethod.IsPrepayment(bill.PayMethod))
            {

            }

            #endregion

            #endregion

            // 回收款单该账单已经被入账无法改变（避免修改账户时现金账户出错）使得前后端都可以处理现金账户修改
            // 是否入账控制的是账单本身是否产生作用，此处修改为已入账
            bill.IsReceived = true;
            //保存账单回收款信息
            SaveObjectState(bill);
        }

        /// <summary>
        /// 加载手工现金账单集合
        /// </summary>
        /// <returns></returns>
        public CashBillCollection LoadCashSubjectBillCollection()
        {
            // Loads every cash_subject row, with no filter or ordering. Each row also triggers one
            // cash box or bank lookup inside the row mapper.
            var dataTable = QueryFormat("SELECT * FROM `cash_subject`");
            var cashBillCollection = new CashBillCollection();

            foreach (DataRow row in dataTable.Rows)
            {
                cashBillCollection.Add(LoadCashSubjectBill(row));
            }

            return cashBillCollection;
        }

        /// <summary>
        /// 加载手工现金账单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CashBill LoadCashSubjectBill(string id)
        {
            // Returns the first row with this id, or null when there is none.
            var dataTable = QueryFormat("SELECT * FROM `cash_subject` WHERE `cash_bill_id` = {0}", QuoteValue(id));

            if (dataTable.Rows.Count > 0)
            {
                return LoadCashSubjectBill(dataTable.Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// 加载手工现金账单
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        CashBill LoadCashSubjectBill(DataRow row)
        {
            // A null row maps to null instead of throwing.
            if (row == null)
                return null;

            // Loaded bills always get IsReceived = true, matching what SaveCashSubjectBill sets
            // before saving state. The direction is cast directly from the stored column value.
            var cashBill = new CashBill
            {
                Id = row["cash_bill_id"].ToString(),
                ParentId = row["parent_id"].ToString(),
                ParentName = row["parent_name"].ToString(),
                ParentSignedate = DateUtil.ToNullableDateTime(row["parent_signed_date"]),
                CashflowDirection = (CashflowDirection)row["cash_flow_direction"],
                ContactName = row["contact_name"].ToString(),
                ClientOrSupplier = row["client_supplier"].ToString(),
                Name = row["name"].ToString(),
                TransferAccountType = row["transfer_account_type"].ToString(),
                SupposedAmount = Convert.ToDouble(row["supposed_amount"]),
                ActualAmount = Convert.ToDouble(row["actual_amount"]),
                Time = DateUtil.ToNullableDateTime(row["time"]),
                HandledBy = row["handled_by"].ToString(),
                PayMethod = row["pay_method"].ToString(),
                Invoice = row["invoice"].ToString(),
                Remark = row["remark"].ToString(),
                IsReceived = true
            };

            // The persistence flag is set before FinancialTarget is resolved, so it is set even
            // when the account lookup below finds nothing.
            cashBill.Persistence.IsComplete = true;

            // The account type is chosen by an exact match on the literal "现金": that gives a cash
            // box, and every other pay method is looked up as a bank. This is a plain string test,
            // not the PayMethod.IsCash call used when saving. A missing account leaves
            // FinancialTarget null.
            if (cashBill.PayMethod == "现金")//现金支付
            {
                cashBill.FinancialTarget = LoadCashBox(row["financial_target"].ToString());
            }
            else//其他支付
            {
                cashBill.FinancialTarget = LoadBank(row["financial_target"].ToString());
            }

            return cashBill;
        }


        #endregion

        #region 钱箱相关

        /// <summary>
        /// 加载钱箱
        /// </summary>
        /// <param name="boxId"></param>
        /// <returns></returns>
        public CashBox LoadCashBox(string boxId)
        {
            // Returns the first cash_box row with this id, or null when there is none.
            using (DataTable dataTable = QueryFormat("SELECT * FROM `cash_box` WHERE `cash_box_id` = {0}", QuoteValue(boxId)))
            {
                if (dataTable.Rows.Count > 0)
                {
                    return LoadCashBox(dataTable.Rows[0]);
                }
            }

            return null;
        }

        /// <summary>
        /// 加载钱箱
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public CashBox LoadCashBox(DataRow row)
        {
            // A null row maps to null.
            if (row == null)
                return null;

            // Every loaded box is bound to the shared CashCollect.Instance. Its amount column is
            // converted to double.
            return new CashBox(CashCollect.Instance)
            {
                Id = row["cash_box_id"].ToString(),
                Name = row["name"].ToString(),
                CashAmount = Convert.ToDouble(row["amount"])
            };
        }

        /// <summary>
        /// 加载钱箱集合
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public CashBoxCollection LoadCashBoxes(Criteria filter = null, IPaging paging = null)
        {
            var sql = new StringBuilder("SELECT * FROM `cash_box`");

            // The filter text is wrapped in parentheses after WHERE. ReferenceEquals bypasses any
            // == overload on Criteria.
            if (!ReferenceEquals(filter, null))
                sql.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());

            if (paging != null)
            {
                // The count query is built from the filtered SQL before paging is appended, so the
                // count covers all matching rows, not one page. For example, "SELECT * FROM
                // `cash_box`" becomes "SELECT COUNT(0) FROM `cash_box`".
                var countSql = sql.ToString().Replace("*", "COUNT(0)");
                paging.ResultRecordCount = QueryOne<long>(countSql);
            }

            // The paging clause is appended last, after the WHERE clause.
            if (paging != null)
                sql.AppendLine().Append(paging.ToSqlString());

            using (var dataTable = Query(sql.ToString()))
            {
                var cashBoxes = new CashBoxCollection();
                foreach (DataRow row in dataTable.Rows)
                    cashBoxes.Add(LoadCashBox(row));
                return cashBoxes;
            }
        }

        /// <summary>
        /// 保存钱箱
        /// </summary>
        /// <param name="cashBox"></param>
        public void SaveCashBox(CashBox cashBox)
        {
            // A null box is rejected before any id is generated or any log is created.
            if (cashBox == null)
                throw new NullReferenceException();

            OperationLog log = null;
            // A box with an empty id counts as new. It gets a fresh id and an add log whose
            // ObjectId has the name appended, e.g. an ObjectId of X becomes "X[Main]" for a box
            // named Main.
            if (string.IsNullOrEmpty(cashBox.Id))
            {
                cashBox.Id = GenerateId(typeof(CashBox));
                log = OperationLog.AddOperation(cashBox);
                log.ObjectId = log.ObjectId + "[" + cashBox.Name + "]";
                AddOperationLog(log);
            }
            else
            {
                // An existing box is read back from cash_box to log the stored amount against the
                // new one, both formatted to two decimals. The id must exist, otherwise oldCashBox
                // is null and AddChangeValue throws.
                var oldCashBox = LoadCashBox(cashBox.Id);
                log = OperationLog.ChangeOperation(cashBox);
                log.ObjectId = log.ObjectId + "[" + cashBox.Name + "]";
                log.AddChangeValue("钱箱金额", oldCashBox.CashAmount.Format(2).ToString(), cashBox.CashAmount.Format(2).ToString());
                AddOperationLog(log);
            }

            // The operation log for either branch has already been added when this guard runs.
            if (!CanSaveObject(cashBox))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            var dict = new Dictionary<string, object>
            {
                {"cash_box_id", cashBox.Id},
                {"name", cashBox.Name},
                {"amount", cashBox.CashAmount}
            };

            // Upsert keyed by cash_box_id, with the id, name and amount as the only stored fields.
            ReplaceOrInsert("cash_box", "cash_box_id", dict);

            // Object state is recorded only after the row has been written.
            SaveObjectState(cashBox);
        }

        /// <summary>
        /// 删除钱箱
        /// </summary>
        /// <param name="box"></param>
        public void DeleteCashBox(CashBox box)
        {
            if (box == null)
                throw new NullReferenceException();

            // The delete log keeps the final amount as the old value and an empty string as the
            // new value.
            var log = OperationLog.DeleteOperation(box);
            log.AddChangeValue("钱箱金额", box.CashAmount.Format(2).ToString(), "");
            AddOperationLog(log);

            // The private id overload removes the row and queues the pending change.
            DeleteCashBox(box.Id);

        }

        /// <summary>
        /// 删除钱箱
        /// </summary>
        /// <param name="cashBoxId"></param>
        private void DeleteCashBox(string cashBoxId)
        {
            // Deletes by id and queues the removal under that id so other consumers of pending
            // changes see it.
            ExecuteFormat("DELETE FROM `cash_box` WHERE `cash_box_id` = {0}", QuoteValue(cashBoxId));

            AddPendingChange("cash_box", TableChange.ActionCode.Remove, cashBoxId);
        }

        #endregion


        #region 基础设定项的工序相关操作
        /// <summary>
        /// 加载作业
        /// </summary>
        /// <param name="processId"></param>
        /// <returns></returns>
        public Process LoadProcess(string processId)
        {
            // Returns the first process row with this id, or null when there is none.
            using (DataTable dataTable = QueryFormat("SELECT * FROM `process` WHERE `process_id` = {0}", QuoteValue(processId)))
            {
                if (dataTable.Rows.Count > 0)
                {
                    return LoadProcess(dataTable.Rows[0]);
                }
            }

            return null;
        }

        /// <summary>
        /// 加载作业
        /// </summary>
        /// <returns></returns>
        Process LoadProcess(DataRow row)
        {
            // A null row maps to null.
            if (row == null)
                return null;

            // Column mapping notes. user_price fills UserPrice, but SaveProcess writes
            // process.Price into that column. Default_coefficient is read with a capital D and
            // written as default_coefficient. mast_sort_name fills MastSortId. duration_limit
            // holds whole seconds, e.g. 5400 becomes 1h30m.
            var process = new Process
            {
                Id = row["process_id"].ToString(),
                StandardProcessId = row["standard_process_id"].ToString(),
                Sequence = Convert.ToInt32(row["sequence"]),
                Name = row["name"].ToString(),
                StandardProcessName = row["standard_name"].ToString(),
                SortMastName = row["sort_mast_name"].ToString(),
                SortSubName = row["sort_sub_name"].ToString(),
                BasePrice = Convert.ToDouble(row["base_price"].ToString()),
                UserDefinedPrice = Convert.ToDouble(row["user_defined_price"]),
                UserPrice = Convert.ToDouble(row["user_price"]),
                Unit = row["unit"].ToString(),

                Discount = Convert.ToDouble(row["discount"]),

                Sort = Convert.ToInt32(row["sort"]),
                Specification = row["specification"].ToString(),
                Feature = row["feature"].ToString(),
                HandledBy = row["handled_by"].ToString(),
                State = row["state"].ToString(),
                Remark = row["remark"].ToString(),
                StartTime = DateUtil.ToNullableDateTime(row["start_time"]),
                EndTime = DateUtil.ToNullableDateTime(row["end_time"]),
                DurationLimit = TimeSpan.FromSeconds(Convert.ToInt32(row["duration_limit"])),

                ConversionScore = Convert.ToDouble(row["conversion_score"]),
                ConversionPrice = Convert.ToDouble(row["conversion_price"]),
                DefaultCoefficient = Convert.ToDouble(row["Default_coefficient"]),

                SelectMode = (SelectMode)Convert.ToInt16(row["select_mode"]),
                WorkScore = row["work_score"].ToString(),
                MastSortId = row["mast_sort_name"].ToString(),
                QualityCheckScore = Convert.ToDouble(row["quality_check_score"]),
                Workloads = WorkloadCollection.FromString(row["workloads"].ToString()),
                IsPrintable = Convert.ToBoolean(row["is_printable"]),
                CustomRemark1 = row["custom_remark1"].ToString(),
                CustomRemark2 = row["custom_remark2"].ToString(),
                CustomRemark3 = row["custom_remark3"].ToString(),
                CustomRemark4 = row["custom_remark4"].ToString(),
                CustomSelectList1 = row["custom_select_list1"].ToString(),
                CustomSelectList2 = row["custom_select_list2"].ToString(),
                CustomSelectList3 = row["custom_select_list3"].ToString(),
                CustomSelectList4 = row["custom_select_list4"].ToString()
			};

            // The stored expression wins. When it is empty, the numeric consume column is turned
            // into text instead, e.g. 2.5 becomes "2.5", formatted with the current culture.
            var consumeExpression = Convert.ToString(row["consume_expression"]);
            if (string.IsNullOrEmpty(consumeExpression))
            {
                var consume = Convert.ToDouble(row["consume"]);
                process.ConsumeExpression = consume.ToString();
            }
            else
            {
                process.ConsumeExpression = row["consume_expression"].ToString();
            }

            // LockUserPrice is set after all fields are assigned and before the standard pricing
            // is copied in.
            process.LockUserPrice = true;

            //加载定价策略
            StandardProcess standardProcess = LoadStandardProcess(process.StandardProcessId);
            // When the linked standard process exists, its quantity tiers and negotiated prices
            // replace the process's own. When it does not exist, the collections are left as the
            // Process constructor made them.
            if (standardProcess != null)
            {
                //若有定价策略，对数量区间进行变更
                process.AllQuantifiedPrices.Clear();
                // Each tier is wrapped in a new QuantifiedPrice before AddQuantifiedPrice, not
                // added as the standard process's own instance.
                foreach (var quantifiedPrice in standardProcess.AllQuantifiedPrices)
                    process.AddQuantifiedPrice(new QuantifiedPrice(quantifiedPrice));

                // Negotiated prices are cleared, then set again one key and value at a time
                // through SetNegotiatedPrice.
                process.AllNegotiatedPrices.Clear();
                foreach (var negotiatedPrice in standardProcess.AllNegotiatedPrices)
                    process.SetNegotiatedPrice(negotiatedPrice.Key, negotiatedPrice.Value);
            }

            return process;
        }

        /// <summary>
        /// 加载作业集合
        /// </summary>
        /// <returns></returns>
        public ProcessCollection LoadProcesses()
        {
            // Processes come back ordered by sequence, ascending. Each row also costs one
            // LoadStandardProcess lookup.
            var query = "SELECT * FROM `process` ORDER BY `sequence` ASC";
            using (DataTable dataTable = Query(query))
            {
                var processes = new ProcessCollection();
                foreach (DataRow row in dataTable.Rows)
                {
                    processes.Add(LoadProcess(row));
                }
                return processes;
            }
        }

        /// <summary>
        /// 保存作业
        /// </summary>
        /// <param name="process"></param>
        public void SaveProcess(Process process)
        {
            // A null process is rejected before any id is generated.
            if (process == null)
            {
                throw new NullReferenceException();
            }

            if (string.IsNullOrEmpty(process.Id))
            {
                process.Id = GenerateId(typeof(Process));
            }

            // An empty standard process id is stored as "-1" instead of empty.
            if (string.IsNullOrEmpty(process.StandardProcessId))
            {
                process.StandardProcessId = "-1";
            }

            // Order and Task must both be present, though only OrderId and TaskId are written.
            // Order is checked before the CanSaveObject guard and Task after it.
            var order = process.Order;
            if (order == null)
                throw new NullReferenceException();

            if (!CanSaveObject(process))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            var task = process.Task;
            if (task == null)
                throw new NullReferenceException();

            // user_price takes process.Price, not UserPrice. is_out_sourced is always 0.
            // duration_limit truncates to whole seconds, so 90.7 s is stored as 90.
            var dict = new Dictionary<string, object>
            {
                { "process_id",process.Id },
                { "task_id", process.TaskId },
                { "order_id",process.OrderId },
                { "standard_process_id",process.StandardProcessId },
                { "sequence", process.Sequence },

                { "name", process.Name },
                { "standard_name", process.StandardProcessName },
                { "sort_mast_name", process.SortMastName },
                { "sort_sub_name", process.SortSubName },
                { "unit", process.Unit },

                { "base_price", process.BasePrice },
                { "user_price", process.Price },
                { "user_defined_price", process.UserDefinedPrice },

                { "discount", process.Discount },
                { "consume", process.Consume },
                { "consume_expression", process.ConsumeExpression },
                { "handled_by", process.HandledBy },
                { "sort", process.Sort },
                { "specification", process.Specification },
                { "feature", process.Feature },
                { "state",  process.State },
                { "is_out_sourced",  0 },
                { "remark", process.Remark },
                { "work_score", process.WorkScore },
                { "quality_check_score", process.QualityCheckScore },
                { "workloads", process.Workloads.ToString() },
                { "start_time", process.StartTime },
                { "end_time", process.EndTime },
                { "duration_limit", (int)process.DurationLimit.TotalSeconds },

                {"is_printable", process.IsPrintable},

                {"conversion_score", process.ConversionScore},
                {"conversion_price", process.ConversionPrice},
                {"default_coefficient", process.DefaultCoefficient},

                {"select_mode", (int)process.SelectMode},
                {"mast_sort_name", process.MastSortId },
                {"custom_remark1", process.CustomRemark1},
                {"custom_remark2", process.CustomRemark2},
                {"custom_remark3", process.CustomRemark3},
                {"custom_remark4", process.CustomRemark4},
                {"custom_select_list1", process.CustomSelectList1},
                {"custom_select_list2", process.CustomSelectList2},
                {"custom_select_list3", process.CustomSelectList3},
				{"custom_select_list4", process.CustomSelectList4}
			};

            // Upsert keyed by process_id, then object state is recorded. Pricing tiers are not
            // written here.
            ReplaceOrInsert("process", "process_id", dict);
            SaveObjectState(process);
        }
        #endregion

        #region 权责相关
        /// <summary>
        /// 加载应收账款集合
        /// 
        /// 【 逻辑介绍 】
        /// 以账款filter时，sql语句格式如：
        /// SELECT * 
        /// FROM `credit_bill` AS `cb`
        /// [ LEFT JOIN (
        ///      SELECT 
        ///          `credit_bill_id`, 
        ///          sum(`payoff_amount`) AS `_collected_amount_` 
        ///      FROM `credit_bill_settlement` 
        ///      GROUP BY `credit_bill_id`
        ///)
        /// AS `cbs`
        /// ON `cb`.`credit_bill_id` = `cbs`.`credit_bill_id` ]
        /// 
        /// [WHERE (condition1 AND condition2 ...)]
        ///【 AND `cb`.`direction` = '{0}'}
        ///
        /// [WHERE (`cb`.
        ///     [ 
        ///         `credit_amount` = `cbs`.`_collected_amount_`
        ///         OR `credit_amount` <> `cbs`.`_collected_amount_`
        ///         OR `cbs`.`_collected_amount_` IS NULL
        ///     ]
        ///  
        /// )
        /// 
        /// ORDER BY `cb`.`credit_time` DESC
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="paging"></param>
        /// <returns></returns>
        public CreditBillCollection LoadCreditInBills(Criteria filter = null, IPaging paging = null)
        {
            // The alias cb lets the joined settlement totals (cbs) and the direction condition
            // refer to credit_bill columns without ambiguity.
            var sql = new StringBuilder("SELECT * FROM `credit_bill` AS `cb`");

            // Assigned inside the filter branch. It appends the settlement join and its WHERE
            // directly into sql.
            ProcessCollectedAmountCriteriaAction setProcessCollectedAmountCriteriaAction = null;

            if (!ReferenceEquals(filter, null))
            {
                // 是否收款额条件
                var isCheckCollectedAmount = new IsCollectedAmountCriteriaAction(theCriteria =>
                {
                    // Recognises a binary node comparing collected_amount with credit_amount
                    // through = or <>, on either side. For example, collected_amount =
                    // credit_amount matches, while collected_amount > credit_amount does not and
                    // is handled like any other condition.
                    var binaryCriteria = theCriteria as BinaryOperator;

                    if (!ReferenceEquals(binaryCriteria, null))
                    {
                        var left = binaryCriteria.LeftOperand as QueryColumnOperand;
                        var right = binaryCriteria.RightOperand as QueryColumnOperand;

                        return
                            // 当前节点是否收款条件
                            (!ReferenceEquals(left, null) && left.ColumnName == "collected_amount" ||
                             !ReferenceEquals(right, null) && right.ColumnName == "collected_amount") &&
                            // 当前节点是否账款比较条件
                            (!ReferenceEquals(left, null) && left.ColumnName == "credit_amount" ||
                             !ReferenceEquals(right, null) && right.ColumnName == "credit_amount") &&
                            // 当前节点是否相等条件或不等条件
                            (binaryCriteria.OperatorType == BinaryOperatorType.Equal || binaryCriteria.OperatorType == BinaryOperatorType.NotEqual);
                    }

                    return false;
                });

                // 过滤包含了收款额的比较节点以此设置联合带入收款额
                if (setProcessCollectedAmountCriteriaAction == null)
                {
                    // Appends a LEFT JOIN that sums payoff_amount per credit bill. Equal keeps
                    // fully collected bills. NotEqual keeps bills whose sum differs or that have
                    // no settlement rows at all, because their sum is NULL. Example: credit 100
                    // with payoffs 60 and 40 sums to 100 and matches Equal; a bill with no payoffs
                    // matches NotEqual only through IS NULL.
                    setProcessCollectedAmountCriteriaAction = theCriteria =>
                    {
                        var binaryCriteria = theCriteria as BinaryOperator;
                        if (!ReferenceEquals(binaryCriteria, null))
                        {
                            sql.Append(" LEFT JOIN (");
                            sql.Append("  SELECT `credit_bill_id`, sum(`payoff_amount`) AS `_collected_amount_`");
                            sql.Append("  FROM `credit_bill_settlement`");
                            sql.Append("  GROUP BY `credit_bill_id`");
                            sql.Append(") AS `cbs`");
                            sql.Append(" ON `cb`.`credit_bill_id` = `cbs`.`credit_bill_id`");

                            // The predicate only lets Equal and NotEqual through, so one of these
                            // two WHERE clauses is always appended after the join.
                            if (binaryCriteria.OperatorType == BinaryOperatorType.Equal)
                            {
                                sql.Append(" WHERE (`cb`.`credit_amount` = `cbs`.`_collected_amount_`)");
                            }
                            else if (binaryCriteria.OperatorType == BinaryOperatorType.NotEqual)
                            {
                                sql.Append(" WHERE (`cb`.`credit_amount` <> `cbs`.`_collected_amount_`");
                                sql.Append(" OR `cbs`.`_collected_amount_` IS NULL)");
                            }
                            // 相等不考虑浮点转为字符串的精度差
                            // 无效相等考虑收款额为0（包含了）的情况
                        }
                    };
                }

                // 处理收款额条件
                var action = setProcessCollectedAmountCriteriaAction;

                // For a group filter, collected-amount nodes write the join and WHERE into sql at
                // once. All other operands are gathered and handed to AppendCreditBillOperands
                // afterwards, so the join text always comes before them.
                var theGroupOperator = filter as GroupOperator;
                if (!ReferenceEquals(theGroupOperator, null))
                {
                    var coll = new CriteriaCollection();

                    foreach (var criteria in theGroupOperator.Operands)
                    {
                        // The node is either turned into join SQL or kept for
                        // AppendCreditBillOperands, never both.
                        if (isCheckCollectedAmount(criteria))
                        {
                            action(criteria);
                        }
                        else
                        {
                            coll.Add(criteria);
                        }
                    }

                    AppendCreditBillOperands(sql, theGroupOperator, coll);
                }
                else if (isCheckCollectedAmount(filter))
                {
                    // A filter that is a single collected-amount comparison produces only the join
                    // and its WHERE.
                    action(filter);
                }
                else
                {
                    // Any other single filter is prefixed with `cb`., so its SQL text must begin
                    // with a column name, e.g. "`credit_time` > x" becomes "`cb`.`credit_time` >
                    // x".
                    sql.AppendFormat(" WHERE (`cb`.{0})", filter.ToSqlString());
                }
            }

            //应收类型
            sql.AppendFormat(" {0} (`cb`.`direction` = '{1}')", sql.ToString().Contains("WHERE") ? "AND" : "WHERE", (int)CashflowDirection.In);

            // Before this line, the receivable direction was added with AND when the text already
            // held WHERE, or with WHERE otherwise. The count runs on that text, before ORDER BY
            // and paging, and it runs even when no paging is given.
            var countSql = sql.ToString().Replace("*", "COUNT(0)");

            var count = QueryOne<long>(countSql);

            // The newest credit bills come first.
            sql.Append(" ORDER BY `cb`.`credit_time` DESC");

            // Paging goes after ORDER BY. ResultRecordCount is set only when a paging object was
            // passed.
            if (paging != null)
            {
                sql.AppendFormat(" {0}", paging.ToSqlString());
                paging.ResultRecordCount = count;
            }


            // Each row is mapped through LoadCreditBillImperfect, in the order of credit_time
            // descending.
            using (var dataTable = Query(sql.ToString()))
            {
                var debits = new CreditBillCollection();
                foreach (DataRow row in dataTable.Rows)
                {
                    debits.Add(LoadCreditBillImperfect(row));
                }
                return debits;
            }
        }
        #endregion
    }
}
