/*
 * Extends a MySQL database class with transaction bookkeeping, a per-object save-time check, and
 * row mapping for material usage bills, order progress, server state, custom remark types,
 * negotiated prices, outsourced processes and material flows. BeginTransaction records a transient
 * master object, clears the pending change map and may open a static operation log group. Save
 * methods append TableChange entries to that map. Commit raises Changed with the map and saves the
 * group, while Rollback empties the Ids of recorded objects and discards both the changes and the
 * group. Bill-style saves generate an empty Id, check CanSaveObject against the object_state
 * table, write the row, then stamp the save time through SaveObjectState. The class subscribes to
 * its own Changed event so that changes to permission tables reload the security strategy.
 */
using System;
using System.Data;
using System.Collections.Generic;
using GalvaDor.Util;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Core;
using System.Linq;
using EvmeZa.XpoBuffer;
using System.Text;
using YgServer.Authorization;

namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
        #region 成员变量
        /// <summary>
        /// 如果提交时出错，回滚时要对对象的Id值进行清空
        /// </summary>
        private List<CoreObject> RollBackList;

        /// <summary>
        /// Collects table changes made during a transaction. BeginTransaction and Rollback clear
        /// it, but Commit does not, so after a commit it still holds that transaction's changes
        /// until the next BeginTransaction.
        /// </summary>
        private readonly DbChangeMap _pendingChanges = new DbChangeMap();
        #endregion

        #region 构造函数

        /// <summary>
        /// Subscribing here means every raise of Changed runs this_Changed, whether it comes from a
        /// local Commit or from NetChangeDB.
        /// </summary>
        public EvmeZa()
        {
            this.Changed += new ChangedHandler(this_Changed);
        }

        /// <summary>
        /// Chains to the parameterless constructor so this instance also gets the Changed
        /// subscription.
        /// </summary>
        public EvmeZa(string host, string username, string password, string database)
            : this()
        {
            //调用底层方法
            this.ConnectionString = this.BuildConnectionString(host, username, password, database);
        }

        #endregion

        #region 属性
        /// <summary>
        /// Static, so one group is shared by every EvmeZa instance. Opening, saving or discarding
        /// it in one instance affects log writes made through all of them.
        /// </summary>
        private static XpoOperationGroup OperationGroup
        {
            get;
            set;
        }

        #endregion

        #region 操作日志
        /// <summary>
        /// 添加操作日志
        /// </summary>
        /// <param name="log"></param>
        public void AddOperationLog(XpoOperationLog log)
        {
            // When no group is open, the log entry is dropped without error. This happens when the
            // transaction began without an operation type, or after Commit or Rollback has reset
            // the group.
            if (OperationGroup != null)
                OperationGroup.AddOperationLog(log);
        }
        #endregion

        #region 数据库事务

        /// <summary>
        /// 开始事务
        /// </summary>
        public void BeginTransaction(string OperationType, CoreObject mastObj)
        {
            // A new list is made for each transaction. A transient master object is recorded
            // because save methods give an empty-Id object a new Id before writing it, and
            // Rollback must undo that.
            RollBackList = new List<CoreObject>();
            //判断传入的对象是否为新增对象，如果为新增对象，则加入到RollBackList中
            if (mastObj != null && mastObj.Persistence.IsTransient)
                RollBackList.Add(mastObj);
            base.BeginTransaction(mastObj);
            // Discards changes left over from the previous committed transaction, so Changed only
            // reports this transaction's work.
            ClearPendingChanges();
            // A null operation type opens no group, so this transaction writes no operation log.
            if (OperationType != null)
                OperationGroup = new XpoOperationGroup(OperationType);
        }

        /// <summary>
        /// Used when no operation log is wanted. It opens no OperationGroup.
        /// </summary>
        public override void BeginTransaction(CoreObject mastObj = null)
        {
            // Same bookkeeping as the overload that takes an operation type.
            RollBackList = new List<CoreObject>();
            //判断传入的对象是否为新增对象，如果为新增对象，则加入到RollBackList中
            if (mastObj != null && mastObj.Persistence.IsTransient)
                RollBackList.Add(mastObj);
            // This overload leaves OperationGroup as it is. A group opened earlier, possibly by
            // another instance, therefore stays active and is saved by the next Commit.
            base.BeginTransaction(mastObj);
            ClearPendingChanges();
        }

        public override void Commit()
        {
            // The base commit runs first. If it throws, RollBackList is kept, no event is raised
            // and the group is not saved, so the caller can still call Rollback.
            base.Commit();
            RollBackList = null;
            // Subscribers receive the live _pendingChanges map itself, and it stays filled until
            // the next BeginTransaction or Rollback clears it.
            FireChangedEvent();
            // OperationGroup is static, so its entries are shared by every EvmeZa instance. It is
            // cleared after saving so a later Commit does not save the same group again.
            if (OperationGroup != null)
            {
                OperationGroup.Save();
                OperationGroup = null;
            }
        }

        /// <summary>
        /// Behaves like Commit, but stamps the log group with MastId before saving it. When no
        /// group is open, MastId is ignored.
        /// </summary>
        public void Commit(string MastId)
        {
            base.Commit();
            RollBackList = null;
            FireChangedEvent();
            if (OperationGroup != null)
            {
                OperationGroup.MastId = MastId;
                OperationGroup.Save();
                OperationGroup = null;
            }
        }

        /// <summary>
        /// 事务回滚
        /// </summary>
        public override void Rollback()
        {
            // Empties the Id of each transient object recorded at BeginTransaction. A retried save
            // then sees an empty Id and calls GenerateId again, instead of keeping an Id whose row
            // was never committed.
            foreach (CoreObject obj in RollBackList)
            {
                obj.Id = string.Empty;
            }
            RollBackList = null;
            base.Rollback();
            ClearPendingChanges();
            // The group is dropped without being saved, so operation logs from a rolled-back
            // transaction are never written.
            OperationGroup = null;
        }
        #endregion

        #region 其他

        /// <summary>
        /// 判断是否可以保存一个对象，主要根据保存的时间
        /// </summary>
        /// <param name="obj">要保存的对象</param>
        /// <returns></returns>
        public bool CanSaveObject(CoreObject obj)
        {
            // A null object is reported as not saveable, and no query is made.
            if (obj == null)
                return false;
            //查询该对象状态表中保存的时间
            DataTable data = QueryFormat("SELECT * FROM `object_state` WHERE `object_id` = '{0}'", EscapeSqlString(obj.Id));
            try
            {
                // A missing state row means the object was never stamped by SaveObjectState, or
                // ClearObjectState has truncated the table, so saving is allowed. For example, a
                // stored 10:00:05 against an object SaveTime of 10:00:05 allows the save. A stored
                // 10:00:09 from another client's save makes the check false, and the save methods
                // then throw.
                if (data != null && data.Rows.Count > 0)
                {
                    DateTime saveTime = Convert.ToDateTime(data.Rows[0]["save_time"]);
                    // save_time is stored to the whole second, so the object's own last save reads
                    // back equal or earlier.
                    return saveTime <= obj.Persistence.SaveTime;
                }
                return true;
            }
            finally
            {
                // Disposing in finally releases the table even if Convert.ToDateTime throws on the
                // save_time value.
                if (data != null)
                    data.Dispose();
            }
        }

        public void SaveObjectState(CoreObject obj)
        {
            if (obj == null)
                return;
            // The time comes from LoginInfo.Instance.SystemDateTime rather than the local clock.
            // The same variable is written to the table and to the object, so a later
            // CanSaveObject compares the values this call wrote.
            DateTime saveTime = LoginInfo.Instance.SystemDateTime;
            // 这里直接将时间保存到CoreObject，是考虑到可能对象Save之后又被修改保存，导致数据库中的时间会晚于对象中的时间。
            // 此时增加等待时间并不能解决并发异常，所以还是直接赋值好。
            ReplaceOrInsert("object_state", "object_id",
                new Dictionary<string, object>
                {
                    {"object_id", obj.Id},
                    {"save_time", saveTime}
                });
            // Set only after ReplaceOrInsert returns. If the write throws, the object keeps its
            // previous SaveTime.
            obj.Persistence.SaveTime = saveTime;
        }
        #endregion

        #region 数据变更处理

        /// <summary>
        /// 与数据库变更有关的委托类型
        /// </summary>
        /// <param name="changes"></param>
        public delegate void ChangedHandler(DbChangeMap changes);
        /// <summary>
        /// 当数据库发生变更时引发的事件
        /// </summary>
        public event ChangedHandler Changed;

        /// <summary>
        /// 网络更新
        /// </summary>
        /// <param name="changeMap"></param>
        public void NetChangeDB(DbChangeMap changeMap)
        {
            // Raises Changed with a map received from elsewhere and leaves _pendingChanges alone.
            // this_Changed and other subscribers react to it as they do to a local commit.
            if (Changed != null)
                Changed(changeMap);
        }

        /// <summary>
        /// 单纯的查询数据库中表的数量（主要用于监控）
        /// </summary>
        /// <param name="TableName"></param>
        public int QueryDBCount(string TableName)
        {
            //查询数据
            DataTable data = QueryFormat("select count(*) as count from `{0}`", EscapeSqlIdentifier(TableName));
            // Returns -1 when the query yields no table or no row, which keeps that case apart
            // from an empty table's count of 0.
            if (data != null && data.Rows.Count > 0)
                return Convert.ToInt32(data.Rows[0]["count"]);
            return -1;
        }
        #endregion

        #region 安全相关

        /// <summary>
        /// Raised by this_Changed after LoadSecurityStrategy has reloaded permissions.
        /// </summary>
        public event Action SecurityStrategyChanged;

        #endregion

        #region 专用方法
        /// <summary>
        /// 转义字符串常量中的特殊字符
        /// </summary>
        private static string EscapeSqlString(object value)
        {
            if (value == null)
                return string.Empty;
            // Backslashes are doubled before quotes are escaped, so the backslash added before
            // each quote is not doubled again. For example, a'b\ becomes a'b\\ and then a\'b\\.
            // The result is meant to go between single quotes, and a null value yields an empty
            // string.
            return value.ToString().Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// 转义反引号包围的标识符
        /// </summary>
        private static string EscapeSqlIdentifier(string name)
        {
            if (name == null)
                return string.Empty;
            // Doubles each backtick so the name can sit between backticks. For example, my`tab
            // becomes my``tab, and null becomes an empty string.
            return name.Replace("`", "``");
        }

        /// <summary>
        /// Raised on every commit, even when the map holds no changes.
        /// </summary>
        private void FireChangedEvent()
        {
            if (Changed != null)
                Changed(_pendingChanges);
        }

        private void AddPendingChange(string tableName, TableChange.ActionCode action, string recordId = null)
        {
            // recordId may be null. The change is appended under tableName in the shared map.
            _pendingChanges.AppendChange(tableName, new TableChange(action, recordId));
        }
        private void ClearPendingChanges()
        {
            _pendingChanges.Clear();
        }

        /// <summary>
        /// 当数据库发生变化时做相应的事件处理。
        /// </summary>
        /// <param name="changes"></param>
        private void this_Changed(DbChangeMap changes)
        {
            // A change to any of these user, role and permission tables reloads the security
            // strategy. This covers both locally committed changes and maps passed to NetChangeDB.
            if (changes.Contains("user_role")
                || changes.Contains("user_to_user_role")
                || changes.Contains("user_role_permission_class")
                || changes.Contains("user_role_permission_property")
                || changes.Contains("user_permission_class")
                || changes.Contains("user_permission_property"))
            {
                // The strategy is reloaded before the event is raised, so handlers of
                // SecurityStrategyChanged already see the new permissions.
                LoadSecurityStrategy();
                if (SecurityStrategyChanged != null)
                    SecurityStrategyChanged();
            }
        }
        #endregion

        public void MaterialStockChange(MaterialFlow bill, bool isUndo)
        {

        }

        public void MaterialStockChange(MaterialUsageBill bill, bool isUndo)
        {

        }

        public void MaterialStockChange(MaterialInventoryBill bill, bool isUndo)
        {

        }

        /// <summary>
        /// 删除一个领料单
        /// </summary>
        /// <param name="bill">要删除的领料单</param>
        public void DeleteMaterialUsage(MaterialUsageBill bill)
        {
        }

        /// <summary>
        /// 保存一个领料单
        /// </summary>
        /// <param name="bill">要保存的领料单，可能是新建对象</param>
        /// <param name="isCreate">用于记录同步队列中的操作类型</param>
        public void SaveMaterialUsage(MaterialUsageBill bill, bool isCreate)
        {
            if (bill == null)
            {
                // Throws before any Id is generated or any row is written.
                throw new NullReferenceException();
            }

            // The Id is assigned before CanSaveObject so the state lookup uses the real key. A new
            // bill has no state row yet and so passes the check.
            if (string.IsNullOrEmpty(bill.Id))
                bill.Id = this.GenerateId(typeof(MaterialUsageBill));

            //是否可以保存
            if (!this.CanSaveObject(bill))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            //用于插入或替换的值
            Dictionary<string, object> parms = new Dictionary<string, object>
            {
                {"material_usage_id", bill.Id},
                {"material_usage_name", bill.Name},
                {"order_id", bill.OrderId},
                {"order_name", bill.OrderName},
                {"handled_by", bill.HandledBy},
                {"time", bill.Time},
                {"audit_time", bill.AuditTime},
                {"audit_handle", bill.AuditHandle},
                {"is_audited", bill.IsAudited},
                {"total_price", bill.TotalPrice},
                {"remark", bill.Remark},
            };

            //执行替换或插入操作（MySQL的扩展语法，相当于"IF NOT EXISTS ... UPDATE ... ELSE INSERT ..."）
            this.ReplaceOrInsert("material_usage", "material_usage_id", parms);

            //保存材料列表
            this.SaveMaterialConsumes(bill.Materials);

            // The save time is stamped after the bill row and its materials are written. If an
            // earlier step throws, the stored and in-memory save times stay unchanged.
            this.SaveObjectState(bill);

            // The caller's isCreate flag decides between Add and Update, because ReplaceOrInsert
            // is not used to tell an insert from an update.
            this.AddPendingChange("material_usage", isCreate ? TableChange.ActionCode.Add : TableChange.ActionCode.Update, bill.Id);
        }

        /// <summary>
        /// 读取领料单信息
        /// </summary>
        public MaterialUsageBill LoadMaterialUsage(string billId, bool loadFully)
        {
            // billId is escaped, and a null id is queried as an empty string.
            DataTable data = QueryFormat("SELECT * FROM `material_usage` WHERE `material_usage_id` = '{0}'", EscapeSqlString(billId));
            if (data.Rows.Count > 0)
            {
                return LoadMaterialUsage(data.Rows[0], loadFully);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// loadFully decides whether Materials is loaded with an extra query, and IsComplete
        /// records that choice. List loading passes false.
        /// </summary>
        private MaterialUsageBill LoadMaterialUsage(DataRow row, bool loadFully)
        {
            if (row == null)
            {
                return null;
            }
            // Nullable dates go through DateUtil. is_audited and total_price are converted with
            // Convert, which does not accept DBNull, so those columns must hold values.
            MaterialUsageBill bill = new MaterialUsageBill()
            {
                Id = row["material_usage_id"].ToString(),
                Name = row["material_usage_name"].ToString(),
                OrderId = row["order_id"].ToString(),
                OrderName = row["order_name"].ToString(),
                HandledBy = row["handled_by"].ToString(),
                Time = DateUtil.ToNullableDateTime(row["time"]),
                AuditTime = DateUtil.ToNullableDateTime(row["audit_time"]),
                AuditHandle = row["audit_handle"].ToString(),
                IsAudited = Convert.ToBoolean(row["is_audited"]),
                TotalPrice = Convert.ToDouble(row["total_price"]),
                Remark = row["remark"].ToString()
            };

            if (loadFully)
            {
                bill.Materials = this.LoadMaterialConsumes(bill.Id);
            }
            //标识是否为完整对象
            bill.Persistence.IsComplete = loadFully;

            return bill;
        }

        /// <summary>
        /// 读取多个领料单信息
        /// </summary>
        public MaterialUsageBillCollection LoadMaterialUsages(Criteria filter = null, IPaging paging = null)
        {
            // When filter is given, its SQL text is wrapped in parentheses after WHERE.
            StringBuilder sql = new StringBuilder("SELECT * FROM `material_usage`");
            if (!ReferenceEquals(filter, null))
            {
                sql.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());
            }

            //总记录个数
            string sqlCount = sql.ToString().Replace("*", "COUNT(0)");
            // The count query is made from the select text by replacing the asterisk, so SELECT *
            // FROM `material_usage` WHERE (...) becomes SELECT COUNT(0) FROM `material_usage`
            // WHERE (...). It counts every filtered row, ignoring paging.
            long recordCount = QueryOne<long>(sqlCount);

            //如果需要分页，构造分页SQL                          
            if (paging != null)
            {
                // The paging clause is appended after the count is taken, so ResultRecordCount
                // holds the total of all matching rows rather than the size of this page.
                sql.AppendLine().Append(paging.ToSqlString());
                paging.ResultRecordCount = recordCount;
            }
            using (DataTable data = Query(sql.ToString()))
            {
                MaterialUsageBillCollection coll = new MaterialUsageBillCollection();
                foreach (DataRow row in data.Rows)
                {
                    // Listed bills are loaded without materials and marked incomplete.
                    coll.Add(LoadMaterialUsage(row, false));
                }
                return coll;
            }
        }

        public OrderProgress LoadOrderProgress(int progressId)
        {
            // progressId is an int, so it is formatted into the quotes directly without
            // EscapeSqlString.
            DataTable data = QueryFormat("SELECT * FROM `order_progress` WHERE `order_progress_id` = '{0}'", progressId);
            // The using block disposes the table even when the method returns from inside it.
            using (data)
            {
                if (data.Rows.Count > 0)
                {
                    return LoadOrderProgress(data.Rows[0]);
                }
            }
            return null;
        }

        private OrderProgress LoadOrderProgress(DataRow progressRow)
        {
            if (progressRow == null)
            {
                return null;
            }
            return new OrderProgress
            {
                Id = Convert.ToInt32(progressRow["order_progress_id"]),
                Name = progressRow["name"].ToString(),
            };
        }

        public OrderProgressCollection LoadOrderProgresses()
        {
            string sql = "SELECT * FROM `order_progress`";
            using (DataTable data = Query(sql))
            {
                OrderProgressCollection coll = new OrderProgressCollection();
                foreach (DataRow row in data.Rows)
                {
                    coll.Add(LoadOrderProgress(row));
                }
                return coll;
            }
        }

        public void SaveOrderProgress(OrderProgress progress)
        {
            if (progress == null)
            {
                throw new NullReferenceException();
            }
            // Existence is checked before the write, so the Add or Update choice reflects the
            // table as it was. After the insert, progress.Id changes and a check would then find
            // the row.
            bool exists = this.ExistsFormat("SELECT `order_progress_id` FROM `order_progress` WHERE `order_progress_id` = '{0}'", progress.Id);
            // NullId means a new progress. The database assigns the id through auto-increment, and
            // the new id is read back into progress.Id, so the queued change carries it.
            if (progress.Id == OrderProgress.NullId)
            {
                // Both statements run in one batch, and the returned table holds the SELECT
                // result, so Rows[0][0] is the id the insert just generated.
                using (DataTable data = QueryFormat("INSERT INTO `order_progress` (`name`) VALUES ('{0}'); SELECT LAST_INSERT_ID()", EscapeSqlString(progress.Name)))
                {
                    progress.Id = Convert.ToInt32(data.Rows[0][0]);
                }
            }
            else
            {
                // REPLACE INTO writes the row under the given id whether or not it already exists.
                this.ExecuteFormat("REPLACE INTO `order_progress` (`order_progress_id`, `name`) VALUES ('{0}', '{1}')", progress.Id, EscapeSqlString(progress.Name));
            }
            // For example, an existing id 7 is queued as Update with key "7", while a new progress
            // is queued as Add with the id read back from the insert.
            this.AddPendingChange("order_progress", exists ? TableChange.ActionCode.Update : TableChange.ActionCode.Add, progress.Id.ToString());
        }

        public void DeleteOrderProgress(OrderProgress progress)
        {
            if (progress == null)
            {
                throw new NullReferenceException();
            }
            // Throws on null, then deletes by id.
            this.DeleteOrderProgress(progress.Id);
        }

        public void DeleteOrderProgress(int progressId)
        {
            this.ExecuteFormat("DELETE FROM `order_progress` WHERE `order_progress_id` = '{0}'", progressId);
            // The Remove change is queued whether or not a row matched the id.
            this.AddPendingChange("order_progress", TableChange.ActionCode.Remove, progressId.ToString());
        }

        /// <summary>
        /// 清空对象状态表
        /// </summary>
        public void ClearObjectState()
        {
            // After truncation, CanSaveObject finds no state row for any object and allows every
            // save.
            TruncateTable("object_state");
        }

        public bool CheckServerLogin()
        {
            return false;
        }


        public void SaveServerExit(ServerState state)
        {
            // Truncating first leaves server_state holding exactly the one row written next, which
            // LoadServerState reads as Rows[0].
            TruncateTable("server_state");
            ReplaceOrInsert("server_state", "soft_ver",
                 new Dictionary<string, object>
                {                    
                    {"soft_ver", state.SoftVer},//软件版本
                    {"dog_ver", (int)state.DogVer},//加密狗版本
                    {"login_time", state.LoginTime},                    
                    {"exit_time", state.ExitTime},
                });
        }


        public ServerState LoadServerState()
        {
            // Only the first row is read. SaveServerExit keeps the table at one row.
            DataTable data = Query("select * from server_state");
            if (data.Rows.Count > 0)
            {
                DataRow row = data.Rows[0];
                ServerState state = new ServerState()
                {
                    SoftVer = row["soft_ver"].ToString(),
                    DogVer = (DogVer)Convert.ToInt16(row["dog_ver"]),
                    ExitTime = DateUtil.ToNullableDateTime(row["exit_time"]),
                    LoginTime = DateUtil.ToNullableDateTime(row["login_time"]),
                };               
                return state;
            }
            return null;
        }
        
        /// <summary>
        /// 保存颜色和备注类型
        /// </summary>
        public void SaveCustomRemark()
        {
            // Each key of the remark list is written as that remark's remark_tag.
            foreach (KeyValuePair<int, CustomProcessRemark> item in CustomRemark.List())
            {
                this.SaveCustomProcessRemark(item.Value, item.Key);
            }
        }


        private void SaveCustomProcessRemark(CustomProcessRemark remark, int tag)
        {
            // Keyed on remark_tag, so each tag has at most one row and saving again overwrites it.
            this.ReplaceOrInsert("custom_remark_type", "remark_tag",
                new Dictionary<string, object>
                {
                    {"remark_tag", tag},
                    {"custom_remark_name", remark.Caption},
                    {"is_showing", remark.IsShowing},
                    {"is_selectitem", remark.IsSelectItem},
                });
        }

        private CustomProcessRemark LoadCustomProcessRemark(int tag)
        {
            // Returns null when no row exists for the tag.
            DataTable data = QueryFormat("select * from `custom_remark_type` where `remark_tag` = '{0}'", tag);
            if (data != null && data.Rows.Count > 0)
            {
                DataRow row = data.Rows[0];
                return new CustomProcessRemark
                {
                    Caption = row["custom_remark_name"].ToString(),
                    IsShowing = Convert.ToBoolean(row["is_showing"]),
                    IsSelectItem = Convert.ToBoolean(row["is_selectitem"])
                };
            }
            return null;
        }

        public void InitCustomRemark()
        {
            CustomProcessRemark remark = null;
            // Tags 1 through 4 are loaded. A tag without a row is skipped, so if rows exist only
            // for 1 and 3, only those two are added to CustomRemark.
            for (int i = 1; i < 5; i++)
            {
                remark = LoadCustomProcessRemark(i);
                if (remark != null)
                {
                    CustomRemark.AddCustomProcessRemark(i, remark);
                }
            }
        }

        #region CreditBill

        public CreditBillCollection LoadCreditSubjectCollection()
        {
            return null;
        }

        public CreditBill LoadCreditSubject(string id)
        {
            return null;
        }

        public void SaveCreditSubject(CreditBill bill)
        {

        }

        public void DeleteCreditSubject(CreditBill bill)
        {

        }
        #endregion

        #region 打印时需要更新打印次数

        /// <summary>
        /// 保存打印信息
        /// </summary>
        /// <param name="obj">对象</param>
        public void SavePrintInfo(CoreObject obj)
        {
            // Objects without an Id are skipped because the UPDATE needs the key value.
            if (obj != null && !string.IsNullOrEmpty(obj.Id))
            {
                // Any exception from the name lookup or the update is swallowed. In that case the
                // print count is not written and no change is queued.
                try
                {
                    // The table and key column names come from CoreObject's mapping for the
                    // runtime type, and both are escaped as identifiers.
                    string tableName = CoreObject.GetTableName(obj.GetType());
                    string fieldName = CoreObject.GetFieldName(obj.GetType(), "Id");
                    //更新表，打印次数
                    ExecuteFormat("Update `{0}` SET `print_count` = '{1}' WHERE `{2}` = '{3}'",
                        EscapeSqlIdentifier(tableName), obj.PrintCount, EscapeSqlIdentifier(fieldName), EscapeSqlString(obj.Id));
                    // Queued only after the update statement has returned.
                    this.AddPendingChange(tableName, TableChange.ActionCode.Update, obj.Id);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 加载打印信息
        /// </summary>
        /// <param name="obj">要加载对象</param>
        /// <param name="row">要加载对象所在一行数据</param>
        public void LoadPrintInfo(ref CoreObject obj, DataRow row)
        {
            // The row must contain a print_count column, and Convert.ToInt32 requires a non-null
            // value there.
            if (obj != null && row != null)
                obj.PrintCount = Convert.ToInt32(row["print_count"]);
        }

        #endregion

        #region 标准工序单价

        /// <summary>
        /// 获取指定供应商在我方的所有协议价格
        /// </summary>
        /// <param name="clientId">供应商Id</param>
        /// <returns></returns>
        public NegotiatedPriceCollection LoadNegotiatedPrices(string clientId)
        {
            // Returns an empty collection when the client has no prices.
            string sql = string.Format("SELECT * FROM `standard_process_negotiated_price` WHERE `client_id` = '{0}'", EscapeSqlString(clientId));
            using (DataTable data = Query(sql))
            {
                NegotiatedPriceCollection coll = new NegotiatedPriceCollection();
                foreach (DataRow row in data.Rows)
                {
                    coll.Add(LoadNegotiatedPrice(row));
                }
                return coll;
            }
        }

        /// <summary>
        /// 获取某供应商某标准工序的协议价格
        /// </summary>
        /// <param name="clientId">供应商Id</param>
        /// <param name="standardProcessId">标准工序Id</param>
        /// <returns></returns>
        public NegotiatedPrice LoadNegotiatedPrice(string clientId, string standardProcessId)
        {
            // Both ids are escaped, and null values match empty strings.
            DataTable data = QueryFormat("SELECT * FROM `standard_process_negotiated_price` WHERE `client_id` = '{0}' AND `standard_process_id` = '{1}'", EscapeSqlString(clientId), EscapeSqlString(standardProcessId));
            using (data)
            {
                if (data.Rows.Count > 0)
                {
                    return LoadNegotiatedPrice(data.Rows[0]);
                }
            }
            return null;
        }


        private NegotiatedPrice LoadNegotiatedPrice(DataRow row)
        {
            if (row == null)
            {
                return null;
            }
            return new NegotiatedPrice()
            {
                ClientId = row["client_id"].ToString(),
                StandardProcessId = row["standard_process_id"].ToString(),
                Value = Convert.ToDouble(row["value"]),
            };
        }

        /// <summary>
        /// 保存标准工序协议单价
        /// </summary>
        /// <param name="clientId">供应商Id</param>
        /// <param name="standardProcessId">标准工序Id</param>
        /// <param name="price">协议价格</param>
        public void SaveNegotiatedPrice(string clientId, string standardProcessId, double price)
        {
            const string TableName = "standard_process_negotiated_price";
            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("client_id", clientId);
            param.Add("standard_process_id", standardProcessId);
            param.Add("value", price);

            // Unlike most save methods here, no object state is stamped and no table change is
            // queued.
            this.ReplaceOrInsert(TableName, null, param);
        }

        /// <summary>
        /// 删除某供应商某标准工序的协议价格
        /// </summary>
        /// <param name="clientId">供应商Id</param>
        /// <param name="standardProcessId">标准工序Id</param>
        /// <returns></returns>
        public void DeleteNegotiatedPrice(string clientId, string standardProcessId)
        {
            this.ExecuteFormat("DELETE FROM `standard_process_negotiated_price` WHERE `client_id` = '{0}' AND `standard_process_id` = '{1}'", EscapeSqlString(clientId), EscapeSqlString(standardProcessId));
            // The queued change carries only clientId as its record key, so subscribers learn
            // which client changed but not which process.
            this.AddPendingChange("standard_process_negotiated_price", TableChange.ActionCode.Remove, clientId);
        }
        #endregion

        #region OutSourcedProcess

        /// <summary>
        /// 加载外发加工项信息
        /// </summary>
        /// <param name="outSourcedProcessId">外发加工项Id</param>
        /// <returns>外发加工项实体</returns>
        public OutSourcedProcess LoadOutSourcedProcess(int outSourcedProcessId)
        {
            // The int id is formatted without quotes.
            DataTable data = QueryFormat("SELECT * FROM `out_sourced_process` WHERE `out_sourced_process_id` = {0}", outSourcedProcessId);
            using (data)
            {
                if (data.Rows.Count > 0)
                {
                    return LoadOutSourcedProcess(data.Rows[0]);
                }
            }
            return null;
        }

        private OutSourcedProcess LoadOutSourcedProcess(DataRow row)
        {
            if (row == null)
            {
                return null;
            }
            // 先读构造函数必备字段，再读其他字段
            string outSourcedProcessId = row["out_sourced_process_id"].ToString();
            // Both values must be present for Convert, because the constructor needs them before
            // the initializer runs.
            double price = Convert.ToDouble(row["price"]);
            OutSourcedProcess outSourProc = new OutSourcedProcess(outSourcedProcessId, price)
            {
                Name = row["name"].ToString(),
                Consume = Convert.ToDouble(row["consume"]),
                Unit = row["unit"].ToString(),
                Specification = row["specification"].ToString(),
                Sort = Convert.ToInt32(row["sort"]),
                Feature = row["feature"].ToString(),
                ConsumeExpression = row["consume_expression"].ToString(),
                HandledBy = row["handled_by"].ToString(),
                State = row["state"].ToString(),
                Remark = row["remark"].ToString(),
                IsPrintable = Convert.ToBoolean(row["is_printable"]),
            };
            return outSourProc;
        }

        private void SaveOutSourcedProcess(OutSourcedProcess outSourcedProcess)
        {
            if (outSourcedProcess == null)
            {
                throw new NullReferenceException();
            }
            // 外发加工项必须隶属于外发任务
            OutSourcedTask task = outSourcedProcess.Parent as OutSourcedTask;
            // A process whose Parent is not an OutSourcedTask is rejected before an Id is
            // generated, so it keeps an empty Id.
            if (task == null)
            {
                throw new NullReferenceException();
            }
            //外发加工项不存在时生成Id
            if (string.IsNullOrEmpty(outSourcedProcess.Id))
                outSourcedProcess.Id = GenerateId(typeof(OutSourcedProcess));

            //是否可以保存
            if (!CanSaveObject(outSourcedProcess))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            //用于插入或替换的值
            Dictionary<string, object> parms = new Dictionary<string, object>
            {
                {"out_sourced_process_id", outSourcedProcess.Id},
                {"task_id", outSourcedProcess.OutSourcedTaskId},
                {"name", outSourcedProcess.Name},
                {"unit", outSourcedProcess.Unit},
                {"consume", outSourcedProcess.Consume},
                {"consume_expression", outSourcedProcess.ConsumeExpression},
                {"price", outSourcedProcess.Price},
                {"handled_by", outSourcedProcess.HandledBy},
                {"specification", outSourcedProcess.Specification},
                {"sort", outSourcedProcess.Sort},
                {"feature", outSourcedProcess.Feature},
                {"state", outSourcedProcess.State},
                {"remark", outSourcedProcess.Remark},
                {"is_printable", outSourcedProcess.IsPrintable},
            };

            //执行替换或插入操作（MySQL的扩展语法，相当于"IF NOT EXISTS ... UPDATE ... ELSE INSERT ..."）
            this.ReplaceOrInsert("out_sourced_process", "out_sourced_process_id", parms);

            // No table change is queued for out_sourced_process, so Changed subscribers are not
            // told about this write.
            this.SaveObjectState(outSourcedProcess);
        }

        #endregion

        #region 物料流水账

        /// <summary>
        /// 加载物料流水账信息
        /// </summary>
        /// <param name="materialFlowId">物料流水账Id</param>
        /// <param name="isPerfect">是否为完整对象</param>
        /// <returns>物料流水账实体</returns>
        public MaterialFlow LoadMaterialFlow(string materialFlowId, bool isPerfect)
        {
            // The id is escaped before being placed between quotes.
            DataTable data = QueryFormat("SELECT * FROM `material_flow` WHERE `material_flow_id` = '{0}'", EscapeSqlString(materialFlowId));
            using (data)
            {
                if (data.Rows.Count > 0)
                {
                    return this.LoadMaterialFlow(data.Rows[0], isPerfect);
                }
            }
            return null;
        }

        private MaterialFlow LoadMaterialFlow(DataRow materialFlowRow, bool isPerfect)
        {
            if (materialFlowRow == null)
            {
                return null;
            }
            MaterialFlow materialFlow = new MaterialFlow()
            {
                Id = materialFlowRow["material_flow_id"].ToString(),
                MaterialFlowName = materialFlowRow["material_flow_name"].ToString(),
                SupplierId = materialFlowRow["supplier_id"].ToString(),
                SupplierName = materialFlowRow["supplier_name"].ToString(),
                ContactId = materialFlowRow["contact_id"].ToString(),
                ContactName = materialFlowRow["contact_name"].ToString(),
                HandledBy = materialFlowRow["handled_by"].ToString(),
                Time = DateUtil.ToNullableDateTime(materialFlowRow["time"]),
                Direction = (MaterialFlowDirection)Convert.ToInt32(materialFlowRow["direction"]),
                AuditHandle = materialFlowRow["audit_handle"].ToString(),
                IsAudited = Convert.ToBoolean(materialFlowRow["is_audited"]),
                AuditTime = DateUtil.ToNullableDateTime(materialFlowRow["audit_time"]),
                TotalPrice = Convert.ToDouble(materialFlowRow["total_price"]),
                Remark = materialFlowRow["remark"].ToString()
            };
            // 标识是否为完整对象
            materialFlow.Persistence.IsComplete = isPerfect;
            // A full load runs three more queries: the supplier by supplier_id, the contact by
            // supplier_id and contact_id, and the materials by this flow's Id.
            if (isPerfect == true)
            {
                materialFlow.Supplier = LoadSupplier(materialFlowRow["supplier_id"].ToString()); // 供应商是固有属性，直接查询并赋值
                materialFlow.Contact = LoadContact(materialFlowRow["supplier_id"].ToString(), materialFlowRow["contact_id"].ToString()); // 联系人是固有属性，直接查询并赋值
                materialFlow.Materials = LoadMaterialConsumes(materialFlow.Id); // 材料列表是依赖属性，直接查询并赋值
            }
            return materialFlow;
        }

        /// <summary>
        /// 读取物料流水账信息
        /// </summary>
        /// <param name="filter">筛选条件</param>
        /// <param name="paging">获取分页数据参数</param>
        /// <returns>物料流水账集合实体</returns>
        public MaterialFlowCollection LoadMaterialFlows(Criteria filter = null, IPaging paging = null)
        {
            // Builds the filter, count and paging the same way as LoadMaterialUsages.
            StringBuilder sql = new StringBuilder("SELECT * FROM `material_flow`");
            if (!ReferenceEquals(filter, null))
            {
                sql.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());
            }

            // 查询总数
            string sqlCount = sql.ToString().Replace("*", "COUNT(0)");
            // The total is counted from the filtered query before paging is appended.
            long recordCount = QueryOne<long>(sqlCount);

            //如果需要分页，构造分页SQL
            if (paging != null)
            {
                sql.AppendLine().Append(paging.ToSqlString());
                paging.ResultRecordCount = recordCount;
            }
            using (DataTable data = Query(sql.ToString()))
            {
                MaterialFlowCollection coll = new MaterialFlowCollection();
                foreach (DataRow row in data.Rows)
                {
                    // Listed flows skip the supplier, contact and material queries.
                    coll.Add(LoadMaterialFlow(row, false));
                }
                return coll;
            }
        }

        /// <summary>
        /// 保存物料流水账信息
        /// </summary>
        /// <param name="materialFlow">物料流水账信息实体</param>
        /// <param name="isCreate">是否为创建</param>
        public void SaveMaterialFlow(MaterialFlow materialFlow, bool isCreate)
        {
            // Follows the same sequence as SaveMaterialUsage: null check, Id generation, state
            // check, row write, materials, state stamp, then the queued change.
            if (materialFlow == null)
            {
                throw new NullReferenceException();
            }
            //物料流水账不存在时生成Id
            if (string.IsNullOrEmpty(materialFlow.Id))
                materialFlow.Id = GenerateId(typeof(MaterialFlow));

            //是否可以保存
            if (!CanSaveObject(materialFlow))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            //用于插入或替换的值
            Dictionary<string, object> parms = new Dictionary<string, object>
            {
                { "material_flow_id", materialFlow.Id },
                { "material_flow_name", materialFlow.MaterialFlowName },
                { "supplier_id", materialFlow.SupplierId },
                { "supplier_name", materialFlow.SupplierName },
                { "contact_id", materialFlow.ContactId },
                { "contact_name", materialFlow.ContactName },
                { "handled_by", materialFlow.HandledBy },
                { "time", materialFlow.Time },
                { "direction", (int)materialFlow.Direction },
                { "audit_handle", materialFlow.AuditHandle },
                { "is_audited", materialFlow.IsAudited },
                { "audit_time", materialFlow.AuditTime },
                { "total_price", materialFlow.TotalPrice },
                { "remark", materialFlow.Remark }
            };
            //执行替换或插入操作（MySQL的扩展语法，相当于"IF NOT EXISTS ... UPDATE ... ELSE INSERT ..."）
            this.ReplaceOrInsert("material_flow", "material_flow_id", parms);

            //保存材料列表
            this.SaveMaterialConsumes(materialFlow.Materials);

            // Stamped only after the flow row and its materials are written.
            this.SaveObjectState(materialFlow);
            // isCreate picks Add or Update for the change reported on commit.
            this.AddPendingChange("material_flow", isCreate ? TableChange.ActionCode.Add : TableChange.ActionCode.Update, materialFlow.Id);
        }
        #endregion
    }
}
