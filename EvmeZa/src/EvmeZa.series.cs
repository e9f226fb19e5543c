/*
 * Maps the task-sort tree, standard processes, orders and a two-row software setting to and from
 * MySQL tables, as part of the EvmeZa database class. Loaders query rows and turn each one into an
 * object through a private row method. That row method issues further queries for child data, such
 * as the tasks, bills and contacts of an order, or the sort path and price tiers of a standard
 * process. The order and standard-process savers fill in a missing Id and check CanSaveObject,
 * rewrite child rows by deleting and re-inserting them, write the main row through ReplaceOrInsert
 * and finish with SaveObjectState. Deletes remove rows directly and record a Remove change through
 * AddPendingChange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using Newtonsoft.Json;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Util;
using EvmeZa.XpoBuffer;
namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
        #region SoftConfig
        /// <summary>
        /// Writes two rows of soft_config, one from SoftConfig.Instance and one from
        /// SoftConfig.OldConfig, each under its own fixed config_id literal, so the current and old
        /// settings are stored side by side in one table.
        /// </summary>
        public void SaveSoftConfig()
        {
            // The second argument names the key column, and config_id is set to a constant, so
            // repeated saves always target the same row for each setting set.
            ReplaceOrInsert("soft_config", "config_id",
                new Dictionary<string, object>
                {
                    { "config_id", "ZDYG" },
                    { "config_time", SoftConfig.Instance.ConfigTime },
                    { "index_limit", SoftConfig.Instance.IndexLimit },
                    { "can_change_hanlder", SoftConfig.Instance.CanChangeHanlder }
                });
            // Same columns as the row above, filled from SoftConfig.OldConfig under a different
            // config_id.
            ReplaceOrInsert("soft_config", "config_id",
                new Dictionary<string, object>
                {
                    { "config_id", "OLDZDYG" },
                    { "config_time", SoftConfig.OldConfig.ConfigTime },
                    { "index_limit", SoftConfig.OldConfig.IndexLimit },
                    { "can_change_hanlder", SoftConfig.OldConfig.CanChangeHanlder }
                });
        }
        #endregion

        #region ProcessSort
        /// <summary>
        /// 生成任务分类的新Id
        /// </summary>
        /// <returns></returns>
        public string CreateProcessSortId()
        {
            // Ids are GUID strings in the default hyphenated form, so SaveProcessSort can create a
            // unique key on the client without asking the database.
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 加载全部任务分类
        /// </summary>
        /// <returns></returns>
        public ProcessSortCollection LoadProcessSorts()
        {
            // Ordering by sequence lets callers rely on the collection being in display order,
            // with parent and child sorts mixed in one flat list.
            const string sql = "SELECT * FROM `standard_process_sort` ORDER BY `sequence`";
            // The DataTable is disposed when the using block exits, after every row has already
            // been converted into a ProcessSort.
            using (DataTable table = Query(sql))
            {
                ProcessSortCollection col = new ProcessSortCollection();

                foreach (DataRow row in table.Rows)
                {
                    // Each row goes through the private row loader, which always returns a sort
                    // with its four CustomProcessData slots set.
                    col.Add(LoadProcessSort(row));
                }

                return col;
            }
        }

        /// <summary>
        /// 加载指定Id的任务分类
        /// </summary>
        /// <param name="processSortId">任务分类Id</param>
        /// <returns>任务分类</returns>
        public ProcessSort LoadProcessSort(string processSortId)
        {
            // Looks the sort up by its primary key, so at most the first returned row is used.
            using (DataTable table = QueryFormat("SELECT * FROM `standard_process_sort` WHERE `standard_process_sort_id` = '{0}'", processSortId))
            {
                if (table.Rows.Count > 0)
                {
                    return LoadProcessSort(table.Rows[0]);
                }
            }

            // An unknown id yields null rather than an exception, and callers such as
            // LoadStandardProcess pass that null on as the Sort value.
            return null;
        }

        /// <summary>
        /// 加载任务分类
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private ProcessSort LoadProcessSort(DataRow row)
        {
            // A null row returns null, so the public overload and LoadProcessSorts do not need
            // their own null checks.
            if (row == null)
            {
                return null;
            }

            // ParentId is read as text; a top-level sort holds "0" there, which is the value
            // GetProcessSortNameList and GetProcessMastSort stop on.
            ProcessSort processSort = new ProcessSort
            {
                Id = row["standard_process_sort_id"].ToString(),
                ParentId = row["parent_standard_process_sort_id"].ToString(),
                Name = row["name"].ToString(),
                Sequence = Convert.ToInt32(row["sequence"])
            };

            // Each of the four slots is always created, even when its column is empty, so
            // SaveProcessSortData can read SelectList from every slot of a loaded sort. The number
            // passed in matches the slot index, 1 to 4.
            processSort.CustomProcessData1 = new CustomProcessData(1);
            // An empty custom_remark column leaves the SelectList that CustomProcessData set up in
            // place; only non-empty text is parsed as a JSON list of SelectList items.
            if (!string.IsNullOrEmpty(row["custom_remark1"].ToString()))
            {
                processSort.CustomProcessData1.SelectList =
                    JsonConvert.DeserializeObject<BindingList<SelectList>>(row["custom_remark1"].ToString());
            }

            processSort.CustomProcessData2 = new CustomProcessData(2);
            if (!string.IsNullOrEmpty(row["custom_remark2"].ToString()))
            {
                processSort.CustomProcessData2.SelectList =
                    JsonConvert.DeserializeObject<BindingList<SelectList>>(row["custom_remark2"].ToString());
            }

            processSort.CustomProcessData3 = new CustomProcessData(3);
            if (!string.IsNullOrEmpty(row["custom_remark3"].ToString()))
            {
                processSort.CustomProcessData3.SelectList =
                    JsonConvert.DeserializeObject<BindingList<SelectList>>(row["custom_remark3"].ToString());
            }

            processSort.CustomProcessData4 = new CustomProcessData(4);
            if (!string.IsNullOrEmpty(row["custom_remark4"].ToString()))
            {
                processSort.CustomProcessData4.SelectList =
                    JsonConvert.DeserializeObject<BindingList<SelectList>>(row["custom_remark4"].ToString());
            }
            return processSort;
        }

        /// <summary>
        /// 保存指定的任务分类
        /// </summary>
        /// <param name="processSort"></param>
        public void SaveProcessSort(ProcessSort processSort)
        {
            // A null sort is rejected before any id is generated or any row is written.
            if (processSort == null)
            {
                throw new NullReferenceException();
            }

            // A new sort has no Id yet; giving it a GUID here means the object passed in carries
            // its database key once the call returns.
            if (string.IsNullOrEmpty(processSort.Id))
            {
                processSort.Id = CreateProcessSortId();
            }

            // The actual write is done by the private method, which needs Id to be set.
            SaveProcessSortData(processSort);
        }

        /// <summary>
        /// 保存任务分类数据
        /// </summary>
        /// <param name="sort"></param>
        private void SaveProcessSortData(ProcessSort sort)
        {
            // Keyed on standard_process_sort_id. Each custom slot's SelectList is stored as JSON
            // text, and LoadProcessSort parses it back with the same library.
            ReplaceOrInsert(
                "standard_process_sort", "standard_process_sort_id",
                new Dictionary<string, object>
                {
					{"standard_process_sort_id", sort.Id},
					{"parent_standard_process_sort_id", sort.ParentId},
					{"name", sort.Name},
					{"sequence", sort.Sequence},
                    {"custom_remark1", JsonConvert.SerializeObject(sort.CustomProcessData1.SelectList)},
                    {"custom_remark2", JsonConvert.SerializeObject(sort.CustomProcessData2.SelectList)},
                    {"custom_remark3", JsonConvert.SerializeObject(sort.CustomProcessData3.SelectList)},
                    {"custom_remark4", JsonConvert.SerializeObject(sort.CustomProcessData4.SelectList)}
                });
        }

        /// <summary>
        /// 删除指定Id的任务分类
        /// </summary>
        /// <param name="processSortId"></param>
        public void DeleteProcessSort(string processSortId)
        {
            // 先删除子分类（连同其子分类与工序）
            using (DataTable children = QueryFormat("SELECT `standard_process_sort_id` FROM `standard_process_sort` WHERE `parent_standard_process_sort_id` = '{0}'", processSortId))
                foreach (DataRow row in children.Rows)
                    DeleteProcessSort(row["standard_process_sort_id"].ToString());
            // 删除指定的任务分类
            ExecuteFormat("DELETE FROM `standard_process_sort` WHERE `standard_process_sort_id` = '{0}'", processSortId);
            // 删除以该任务分类为父类的任务分类
            ExecuteFormat("DELETE FROM `standard_process_sort` WHERE `parent_standard_process_sort_id` = '{0}'", processSortId);
            // The delete runs depth first. Children are read and deleted recursively before this
            // sort, so every grandchild and its processes go too. The second DELETE then clears
            // any rows whose parent is this id. One Remove change for the table is recorded at
            // each level of the recursion, without a row id.
            AddPendingChange("standard_process_sort", TableChange.ActionCode.Remove);

            // 删除该任务分类下的所有任务
            ExecuteFormat("DELETE FROM `standard_process` WHERE `standard_process_sort_id` = '{0}'", processSortId);
            // Standard processes are only removed for this sort's id, but because every recursive
            // call reaches this line, the processes of the whole subtree are deleted.
            AddPendingChange("standard_process", TableChange.ActionCode.Remove);
        }
        #endregion

        #region StandardProcess
        /// <summary>
        /// Walks from the given sort up through parent ids and collects the names, with the root
        /// first. For example, sort C with parent B, B with parent A, and A with parent "0" gives
        /// [A, B, C].
        /// </summary>
        public List<string> GetProcessSortNameList(string processSortId)
        {
            List<string> nameList = new List<string>();
            string sortId = processSortId;
            // "0" is the parent value of a top-level sort, so reaching it ends the walk; passing
            // "0" itself returns an empty list.
            while (sortId != "0")
            {
                using (DataTable table = QueryFormat(
                        "SELECT `name`, `parent_standard_process_sort_id` FROM `standard_process_sort` WHERE `standard_process_sort_id` = '{0}'",
                        sortId))
                {
                    if (table.Rows.Count > 0)
                    {
                        DataRow row = table.Rows[0];
                        // Inserting at index 0 reverses the bottom-up walk, so the list reads from
                        // the top level down.
                        nameList.Insert(0, row["name"].ToString());
                        sortId = row["parent_standard_process_sort_id"].ToString();
                    }
                    else
                    {
                        // A missing row also ends the walk, so an unknown id returns an empty list
                        // and a broken parent link returns just the names found so far.
                        break;
                    }
                }
            }

            // The result is never null; at worst it is empty.
            return nameList;
        }

        /// <summary>
        /// 获取工序的全名
        /// </summary>
        /// <param name="processSortId"></param>
        /// <param name="processName"></param>
        /// <param name="processSpecification"></param>
        /// <returns></returns>
        public List<string> GetStandardProcessFullName(string processSortId, string processName,
                                                       string processSpecification)
        {
            // The list starts with the sort names from root to leaf and is then extended with the
            // process name and specification.
            List<string> nameCollection = GetProcessSortNameList(processSortId);
            if (nameCollection == null)
            {
                nameCollection = new List<string>();
            }

            if (!string.IsNullOrEmpty(processName))
            {
                nameCollection.Add(processName);
            }

            if (!string.IsNullOrEmpty(processSpecification))
            {
                nameCollection.Add(processSpecification);
            }

            // A short list is padded with two empty strings, so callers can always index position
            // 0. For example, an unknown sort with no name and no specification gives ["", ""],
            // and a single sort name alone gives [A, "", ""].
            if (nameCollection.Count < 2)
            {
                nameCollection.Add("");
                nameCollection.Add("");
            }
            return nameCollection;
        }

        /// <summary>
        /// 获取工序类别
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetProcessMastSort(string id)
        {
            // Walks up the sort tree the same way GetProcessSortNameList does, but keeps only the
            // id of the last sort it found.
            string sortId = id;
            string masterSortId = "";
            while (sortId != "0")
            {
                using (DataTable table = QueryFormat("SELECT * FROM `standard_process_sort` WHERE `standard_process_sort_id` = '{0}'", sortId))
                {
                    if (table.Rows.Count > 0)
                    {
                        DataRow row = table.Rows[0];
                        // Each step overwrites the result, so after the loop it holds the topmost
                        // existing ancestor. For C to B to A to "0", it returns A's id.
                        masterSortId = row["standard_process_sort_id"].ToString();
                        sortId = row["parent_standard_process_sort_id"].ToString();
                    }
                    else
                    {
                        break;
                    }
                }
            }
            // Returns an empty string when the starting id is "0" or has no row.
            return masterSortId;
        }
        #endregion

        #region XpoOrder
        /// <summary>
        /// 加载接时间段内的工作单
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public OrderCollection LoadOrdersByDeliveryDate(DateTime startTime, DateTime endTime)
        {
            // Both bounds are strict, so an order whose delivery_date equals startTime or endTime
            // is not included.
            using (var table = QueryFormat(
                "SELECT * FROM `order` WHERE `delivery_date` > '{0}' AND `delivery_date` < '{1}'", startTime, endTime))
            {
                OrderCollection col = new OrderCollection();
                // A null or empty table yields an empty collection rather than null.
                if (table != null && table.Rows.Count > 0)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        var order = LoadOrder(row);
                        // LoadOrder returns null only for a null row, so this check keeps nulls
                        // out of the collection.
                        if (order != null)
                            col.Add(order);
                    }
                }
                return col;
            }
        }
        /// <summary>
        /// 加载指定Id的工作单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public Order LoadOrder(string orderId)
        {
            // Looks the order up by its primary key; LoadOrder(row) then fills in all related
            // data.
            using (DataTable table = QueryFormat("SELECT * FROM `order` WHERE `order_id` = '{0}'", orderId))
            {
                if (table.Rows.Count > 0)
                {
                    return LoadOrder(table.Rows[0]);
                }
            }
            // Returns null when no order has this id; SaveOrderState relies on that to skip the
            // comparison for a new order.
            return null;
        }

        /// <summary>
        /// 加载工作单及其关联数据（任务单、现收、记账、其他联系人）
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public Order LoadOrder(DataRow row)
        {
            // Builds a complete order. The basic row is loaded first, then tasks, cash bills, the
            // credit bill and embedded contacts, each with its own query keyed on the order id.
            if (row == null)
            {
                return null;
            }

            //加载不完整的工作单
            Order order = LoadOrderImperfect(row);
            // LoadOrderImperfect marks the order incomplete; this overrides that, because the rest
            // of this method loads the child collections.
            order.Persistence.IsComplete = true;

            // 加载所有任务单
            order.RemoveAllTasks();
            // The task list is cleared before loading so it holds exactly the stored task rows.
            using (DataTable table = QueryFormat("SELECT * FROM `task` WHERE `order_id` = '{0}'", order.Id))
            {
                foreach (DataRow row1 in table.Rows)
                {
                    order.AddTask(LoadTask(row1));
                }
            }

            //加载所有现收单
            order.RemoveAllCashBills();
            // Each cash bill is given the order as Parent before it is added, linking bill and
            // order both ways.
            using (var table = QueryFormat("SELECT * FROM `cash_bill` WHERE `parent_id` = '{0}'", order.Id))
            {
                foreach (DataRow row0 in table.Rows)
                {
                    CashBill ch = LoadCashBillImperfect(row0);
                    ch.Parent = order;
                    order.AddCashBill(ch);
                }
            }

            //加载所有记账单
            using (var table = QueryFormat("SELECT * FROM `credit_bill` WHERE `parent_id` = '{0}'", order.Id))
            {
                // Only the first credit_bill row for the order is used, because an order holds a
                // single CreditBill.
                if (table.Rows.Count > 0)
                {
                    CreditBill ch = LoadCreditBillImperfect(table.Rows[0]);
                    ch.Parent = order;
                    order.CreditBill = ch;
                }
            }

            // 加载其他联系人
            using (DataTable table = QueryFormat("SELECT * FROM `order_contact` WHERE `parent_id` = '{0}'", order.Id))
            {
                foreach (DataRow row2 in table.Rows)
                {
                    // Embedded contacts are added without clearing the list first; the order here
                    // is newly built by LoadOrderImperfect.
                    OrderContact orderContact = LoadOrderContact(row2);
                    orderContact.Parent = order;
                    order.AddEmbeddedContact(orderContact);
                }
            }
            return order;
        }
        /// <summary>
        /// 加载一个不完整的工作单，工作状态下的单据列表显示和订单计划下的单据列表均只支持不完整的订单
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private Order LoadOrderImperfect(DataRow row)
        {
            if (row == null)
            {
                return null;
            }

            // These three ids are read up front because the client and contact lookups below need
            // them.
            string orderId = row["order_id"].ToString();
            string clientId = row["client_id"].ToString();
            string contactId = row["contact_id"].ToString();

            Order order = new Order
            {
                Id = orderId,
                Name = row["name"].ToString(),
                Tag = row["tag"].ToString(),
                SignedDate = DateUtil.ToNullableDateTime(row["signed_date"]),
                DeliveryDate = DateUtil.ToNullableDateTime(row["delivery_date"]),
                SignedBy = row["signed_by"].ToString(),
                State = row["state"].ToString(),
                Progress = LoadOrderProgress(Convert.ToInt32(row["progress_id"])),
                Feature = LoadOrderFeature(row["feature_id"].ToString()),
                PrintRequirement = row["print_requirement"].ToString(),
                PostPrintRequirement = row["post_print_requirement"].ToString(),
                DeliveryRequirement = row["delivery_requirement"].ToString(),
                Remark = row["remark"].ToString(),
                IsFinished = Convert.ToBoolean(row["is_finished"]),
                IsDiscarded = Convert.ToBoolean(row["is_discarded"]),
                HandledBy = row["handled_by"].ToString(),
                IsDelivered = Convert.ToBoolean(row["is_delivered"]),
                实收 = Convert.ToDouble(row["real_total_price"]),
                标售 = Convert.ToDouble(row["base_total_price"]),
                实售 = Convert.ToDouble(row["user_total_price"]),
                QualityCheckWorker = LoadEmployee(row["quality_check_worker"].ToString())
            };

            // Marked incomplete because no tasks, bills or contacts are loaded here; only
            // LoadOrder sets this to true.
            order.Persistence.IsComplete = false;
            order.Client = LoadClient(clientId);
            // The contact is looked up first among the client's contacts, with the client as
            // Parent. Only if that fails is it looked up among the order's embedded contacts, with
            // the order as Parent. If both fail, order.Contact is null.
            IContact contact = LoadContact(clientId, contactId);
            if (contact != null)
            {
                contact.Parent = order.Client;
            }
            else
            {
                contact = LoadOrderContact(orderId, contactId);
                if (contact != null)
                    contact.Parent = order;
            }
            order.Contact = contact;

            order.实收 = Convert.ToDouble(row["real_total_price"]);

            // The cash and credit totals are summed from the bill tables on each load, not read
            // from the total_cash and total_credit columns that SaveOrder writes.
            order.已现收 = QueryOneFormat<double>("SELECT sum(`actual_amount`) FROM `cash_bill` WHERE `parent_id` = '{0}'", order.Id);
            order.已记账 = QueryOneFormat<double>("SELECT sum(`credit_amount`) FROM `credit_bill` WHERE `parent_id` = '{0}'", order.Id);
            return order;
        }

        /// <summary>
        /// 加载满足条件的工作中空工作单
        /// </summary>
        /// <param name="filter">过滤条件【若此参数为null，表示不对工作单进行条件过滤，直接返回所有工作中的任务单】</param>
        /// <param name="paging">分页条件【若此参数为null，表示不对工作单进行分页处理，直接返回条件过滤后所有的工作单】</param>
        /// <returns>满足条件的工作中的工作单</returns>
        public OrderCollection LoadWorkOrders(Criteria filter = null, IPaging paging = null)
        {
            // Open orders are those neither finished nor discarded; the caller's filter is
            // combined with that condition through AND.
            StringBuilder sb = new StringBuilder("SELECT * FROM `order`");
            sb.AppendLine().Append("WHERE (`is_finished` = 0 AND `is_discarded` = 0)");

            if (!ReferenceEquals(filter, null))
            {
                // The filter's SQL text is wrapped in parentheses so any OR inside it cannot
                // escape the open-order condition.
                sb.AppendLine().AppendFormat("  AND ({0})", filter.ToSqlString());
            }

            // The count query is built before ORDER BY and paging are appended, so it counts every
            // matching row, not just one page. For example, 230 matches with pages of 20 still
            // gives a count of 230.
            string countSql = sb.ToString().Replace("*", "COUNT(0)");
            long count = QueryOne<long>(countSql);
            // Orders come newest signed first, and the paging clause must follow this ORDER BY.
            sb.AppendLine().Append("ORDER BY `signed_date` DESC");

            if (paging != null)
            {
                sb.AppendLine().Append(paging.ToSqlString());
                // The total is handed back through the paging object, so the caller can work out
                // the number of pages.
                paging.ResultRecordCount = count;
            }

            using (DataTable table = Query(sb.ToString()))
            {
                OrderCollection userCollection = new OrderCollection();

                foreach (DataRow row in table.Rows)
                {
                    // Each row is loaded in full through LoadOrder, which runs several more
                    // queries per order.
                    userCollection.Add(LoadOrder(row));
                }

                return userCollection;
            }
        }

        /// <summary>
        /// 加载满足条件的历史空工作单
        /// </summary>
        /// <param name="filter">过滤条件【若此参数为null，表示不对工作单进行条件过滤，直接返回所有工作中的任务单】</param>
        /// <param name="paging">分页条件【若此参数为null，表示不对工作单进行分页处理，直接返回条件过滤后所有的工作单】</param>
        /// <returns>满足条件的历史的工作单</returns>
        public OrderCollection LoadHistoryOrders(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sb = new StringBuilder("SELECT * FROM `order`");
            // History orders are those finished or discarded, the complement of the condition in
            // LoadWorkOrders.
            sb.AppendLine().Append("WHERE (`is_finished` = 1 OR `is_discarded` = 1)");

            if (!ReferenceEquals(filter, null))
            {
                sb.AppendLine().AppendFormat("  AND ({0})", filter.ToSqlString());
            }

            // As in LoadWorkOrders, the count is taken before sorting and paging, so it is the
            // total number of matches.
            string countSql = sb.ToString().Replace("*", "COUNT(0)");
            long count = QueryOne<long>(countSql);

            // Appended on the same line with a leading space, rather than on a new line as in
            // LoadWorkOrders; the resulting SQL has the same meaning.
            sb.Append(" ORDER BY `signed_date` DESC");

            if (paging != null)
            {
                sb.AppendFormat(" {0}", paging.ToSqlString());
                paging.ResultRecordCount = count;
            }

            using (DataTable table = Query(sb.ToString()))
            {
                OrderCollection userCollection = new OrderCollection();

                foreach (DataRow row in table.Rows)
                {
                    userCollection.Add(LoadOrder(row));
                }

                return userCollection;
            }
        }
        /// <summary>
        /// 保存指定的工作单
        /// </summary>
        /// <param name="order"></param>
        public void SaveOrder(Order order)
        {
            // A null order is rejected before anything is written.
            if (order == null)
            {
                throw new NullReferenceException();
            }

            // A new order gets its id from GenerateId before the CanSaveObject check and before
            // any child rows that use order.Id are written.
            if (string.IsNullOrEmpty(order.Id))
            {
                order.Id = GenerateId(typeof(Order));
            }

            // Uses the state recorded by SaveObjectState on the last save, so a stale copy fails
            // here before any row is deleted.
            if (!CanSaveObject(order))
            {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            // The write-off limit applies only when the is_limited permission is present and true;
            // a missing value counts as false.
            var isLimitedObj = GalvaDor.Core.SecurityStrategy.GetMiscPermissionValue("odd_amount.is_limited", typeof(bool));
            var isLimited = isLimitedObj == null ? false : (bool)isLimitedObj;
            if (isLimited)
            {
                var limitAmountObj = GalvaDor.Core.SecurityStrategy.GetMiscPermissionValue("odd_amount.limit_amount", typeof(double));
                double limitAmount = limitAmountObj == null ? 0 : (double)limitAmountObj;
                // A limit of zero disables the check even when limiting is on.
                if (!limitAmount.isZero())
                {
                    var amount = order.抹零;
                    // For example, with a limit of 5.00 and 抹零 of 7.50 the save throws and nothing
                    // is written; with 抹零 of 5.00 the save goes on, because only an amount greater
                    // than the limit fails.
                    if (amount.isGreaterThan(limitAmount))
                    {
                        throw new Exception(
                            string.Format("订单抹零金额（{0:n2}）超出当前用户“最大抹零金额”权限值（{1:n2}）。\n下调订单抹零金额，或联系管理员上调当前用户“最大抹零金额”权限值后重试。",
                                            amount,
                                            limitAmount));
                    }
                }
            }

            // All stored tasks of the order are deleted and every task in AllTasks is saved again,
            // so tasks removed from the order disappear from the table.
            ExecuteFormat("DELETE FROM `task` WHERE `order_id` = '{0}'", order.Id);
            foreach (Task task in order.AllTasks)
            {
                SaveTask(task);
            }

            // Embedded contacts are replaced the same way, by deleting all of them and then saving
            // the current list.
            ExecuteFormat("DELETE FROM `order_contact` WHERE `parent_id` = '{0}'", order.Id);
            foreach (OrderContact orderContact in order.EmbeddedContacts)
            {
                SaveOrderContact(orderContact);
            }

            // Missing related objects are written as empty strings, or as OrderProgress.NullId for
            // progress, so the row never holds the id of a null object.
            ReplaceOrInsert("order", "order_id",
                new Dictionary<string, object>
                {
					{"order_id", order.Id},
					{"client_id", order.ClientId},
					{"client_name", order.ClientName},
					{"contact_id", order.ContactId},
					{"contact_name", order.Contact != null ? order.Contact.Name : ""},
					{"name", order.Name},
					{"tag", order.Tag},
					{"state", order.State},
					{"progress_id", order.Progress != null ? order.Progress.Id : OrderProgress.NullId},
					{"feature_id", order.Feature != null ? order.Feature.Id : ""},
					{"signed_by", order.SignedBy},
					{"signed_date", order.SignedDate},
					{"delivery_requirement", order.DeliveryRequirement},
					{"delivery_date", order.DeliveryDate},
					{"print_requirement", order.PrintRequirement},
					{"post_print_requirement", order.PostPrintRequirement},
					{"is_finished", order.IsFinished},
					{"remark", order.Remark},
					{"is_discarded", order.IsDiscarded},
					{"quality_check_worker", order.QualityCheckWorker != null ? order.QualityCheckWorker.Id : ""},
					{"handled_by", order.HandledBy},
					{"is_delivered", order.IsDelivered},
					{"base_total_price", order.标售},
					{"user_total_price", order.实售},
					{"real_total_price", order.实收},
                    {"total_cash", order.已现收},
                    {"total_credit", order.已记账},
                    {"odd_amount", order.抹零}
                });
            // Records the saved state that CanSaveObject checks on the next save.
            SaveObjectState(order);
        }
        
        /// <summary>
        /// 保存工作单状态变化
        /// </summary>
        /// <param name="order">要保存的任务单</param>
        public XpoOperationLog SaveOrderState(Order order)
        {
            // The old values come from the database, so this must run before the order is saved;
            // after a save, old and new values would match.
            Order oldOrder = LoadOrder(order.Id);
            XpoOperationLog operationLog = XpoOperationLog.ChangeOperation(order);
            // A log entry is only stored when a saved copy exists; for a new order the log is
            // still returned but has no change values.
            if (oldOrder != null && order != null)
            {
                // Each money field is logged as a pair of old and new values rounded to two
                // decimals.
                operationLog.AddChangeValue("标售", oldOrder.标售.Format(2).ToString(), order.标售.Format(2).ToString());
                operationLog.AddChangeValue("实售", oldOrder.实售.Format(2).ToString(), order.实售.Format(2).ToString());
                operationLog.AddChangeValue("抹零", oldOrder.抹零.Format(2).ToString(), order.抹零.Format(2).ToString());
                operationLog.AddChangeValue("实收", oldOrder.实收.Format(2).ToString(), order.实收.Format(2).ToString());
                operationLog.AddChangeValue("已收", oldOrder.已收.Format(2).ToString(), order.已收.Format(2).ToString());
                operationLog.AddChangeValue("未收", oldOrder.未收.Format(2).ToString(), order.未收.Format(2).ToString());
                this.AddOperationLog(operationLog);
            }
            // The log is returned whether or not it was stored, so the caller receives it in both
            // cases.
            return operationLog;
        }

        /// <summary>
        /// 删除指定的工作单
        /// </summary>
        /// <param name="order"></param>
        public void DeleteOrder(Order order)
        {
            // Only the order row's Remove change carries the order id; the task and process
            // changes are recorded for the whole table.
            ExecuteFormat("DELETE FROM `order` WHERE `order_id` = '{0}'", order.Id);
            AddPendingChange("order", TableChange.ActionCode.Remove, order.Id);

            ExecuteFormat("DELETE FROM `task` WHERE `order_id` = '{0}'", order.Id);
            AddPendingChange("task", TableChange.ActionCode.Remove);

            // Process rows are removed by order id as well, so no work steps of the deleted order
            // remain in that table.
            ExecuteFormat("DELETE FROM `process` WHERE `order_id` = '{0}'", order.Id);
            AddPendingChange("process", TableChange.ActionCode.Remove);
        } 
        #endregion

        #region StandardProcess
        /// <summary>
        /// 加载全部标准工序
        /// </summary>
        /// <returns></returns>
        public StandardProcessCollection LoadStandardProcesses()
        {
            // The join leaves out processes whose sort row does not exist, and the result is
            // ordered by sort sequence and then process sequence.
            const string sql = "SELECT `sp`.* FROM `standard_process` as `sp`, `standard_process_sort` as `sps` " +
                               "WHERE `sp`.`standard_process_sort_id`=`sps`.`standard_process_sort_id` " +
                               "ORDER BY `sps`.`sequence`, `sp`.`sequence`;";
            using (DataTable table = Query(sql))
            {
                StandardProcessCollection col = new StandardProcessCollection();
                foreach (DataRow row in table.Rows)
                {
                    // Each row triggers extra queries for its sort, its top-level sort, its name
                    // path and its two price tables.
                    col.Add(LoadStandardProcess(row));
                }
                return col;
            }
        }

        /// <summary>
        /// 加载指定Id的标准工序
        /// </summary>
        /// <param name="stdProcessId"></param>
        /// <returns></returns>
        public StandardProcess LoadStandardProcess(string stdProcessId)
        {
            // Returns null when the id is unknown.
            using (DataTable table = QueryFormat("SELECT * FROM `standard_process` WHERE `standard_process_id` = '{0}'", stdProcessId))
            {
                if (table.Rows.Count > 0)
                {
                    return LoadStandardProcess(table.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// 加载标准工序
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private StandardProcess LoadStandardProcess(DataRow row)
        {
            if (row == null)
            {
                return null;
            }

            // Sort is loaded as a full object, and MastSortId holds the id of the topmost ancestor
            // from GetProcessMastSort.
            StandardProcess temp = new StandardProcess()
            {
                Id = row["standard_process_id"].ToString(),
                Sort = LoadProcessSort(row["standard_process_sort_id"].ToString()),
                Name = row["name"].ToString(),
                MastSortId = GetProcessMastSort(row["standard_process_sort_id"].ToString()),
                Specification = row["specification"].ToString(),
                Unit = row["unit"].ToString(),
                BasePrice = Convert.ToDouble(row["price"]),
                WorkScore = row["work_score"].ToString(),
                QualityCheckScore = Convert.ToDouble(row["quality_check_score"]),
                Remark = row["remark"].ToString(),
                IsPrintable = Convert.ToBoolean(row["is_printable"]),
                ConversionPrice = Convert.ToDouble(row["conversion_price"]),
                ConversionScore = Convert.ToDouble(row["conversion_score"]),
                DefaultCoefficient = Convert.ToDouble(row["default_coefficient"]),
                SelectMode = (SelectMode)Convert.ToInt32(row["select_mode"]),
                Sequence = Convert.ToInt32(row["sequence"].ToString())
            };
            // The name list holds the sort path from root to leaf, then the name and
            // specification, and is padded to at least two entries.
            List<String> nameCollection = GetStandardProcessFullName(row["standard_process_sort_id"].ToString(), row["name"].ToString(), row["specification"].ToString());
            temp.FullName = string.Join(",", nameCollection);
            // Index 0 always exists because of the padding, and holds the top-level sort name, or
            // an empty string when no sort was found.
            temp.SortMastName = nameCollection[0];
            // A count of exactly 4 can only come from at least two sort levels, since the name and
            // specification add at most two entries, so index 1 is then the second-level sort
            // name. For example, [A, B, name, spec] gives B.
            if (nameCollection.Count == 4)
            {
                temp.SortSubName = nameCollection[1];
            }
            else
            {
                temp.SortSubName = "";
            }
            //数量阶梯价
            using (DataTable table = QueryFormat("SELECT * FROM `standard_process_quantified_price` WHERE `standard_process_id` = '{0}'", temp.Id))
            {
                // Quantity price tiers are attached through AddQuantifiedPrice, which receives the
                // process itself as the owner.
                foreach (DataRow row1 in table.Rows)
                {
                    temp.AddQuantifiedPrice(LoadQuantifiedPrice(row1, temp));
                }
            }

            //谈判价
            using (DataTable table = QueryFormat("SELECT * FROM `standard_process_negotiated_price` WHERE `standard_process_id` = '{0}'", temp.Id))
            {
                foreach (DataRow row1 in table.Rows)
                {
                    // Negotiated prices are stored per client id, with one value for each client
                    // row.
                    temp.SetNegotiatedPrice(row1["client_id"].ToString(), Convert.ToDouble(row1["value"]));
                }
            }

            return temp;
        }

        /// <summary>
        /// 保存指定的标准工序
        /// </summary>
        /// <param name="stp"></param>
        public void SaveStandardProcess(StandardProcess stp)
        {
            // A null process is ignored without error, unlike SaveOrder, which throws.
            if (stp == null)
            {
                return;
            }

            // The change kind is Update by default and becomes Add only when a new id has to be
            // generated, so later readers of the pending changes can tell inserts from edits.
            TableChange.ActionCode act = TableChange.ActionCode.Update;
            if (string.IsNullOrEmpty(stp.Id))
            {
                stp.Id = GenerateId(typeof(StandardProcess));
                act = TableChange.ActionCode.Add;
            }

            // Same stale-copy check as in SaveOrder, done before the price rows are deleted.
            if (!CanSaveObject(stp))
            {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            // Price tiers are fully replaced by deleting the stored tiers and then inserting one
            // row for each tier in AllQuantifiedPrices.
            ExecuteFormat("DELETE FROM `standard_process_quantified_price` WHERE `standard_process_id` = '{0}'", stp.Id);
            foreach (QuantifiedPrice price in stp.AllQuantifiedPrices)
            {
                ExecuteFormat("INSERT INTO `standard_process_quantified_price` (`standard_process_id`, `min_quantity`, `max_quantity`, `value`) VALUES ('{0}', '{1}', '{2}', '{3}')",
                    stp.Id, price.MinQuantity, price.MaxQuantity, price.Value);
            }
            // A price-table change is only recorded when at least one tier was written.
            if (stp.AllQuantifiedPrices != null && stp.AllQuantifiedPrices.Count > 0)
            {
                AddPendingChange("standard_process_quantified_price", act);
            }

            // Keyed on standard_process_id. SelectMode is stored as its integer value and read
            // back with a cast in LoadStandardProcess.
            ReplaceOrInsert("standard_process", "standard_process_id",
                new Dictionary<string, object>
                {
					{"standard_process_id", stp.Id},
					{"standard_process_sort_id", stp.SortId},
					{"name", stp.Name},
					{"unit", stp.Unit},
					{"price", stp.BasePrice},
					{"specification", stp.Specification},
					{"work_score", stp.WorkScore},
					{"quality_check_score", stp.QualityCheckScore},
					{"remark", stp.Remark},
					{"is_printable", stp.IsPrintable},
					{"conversion_price", stp.ConversionPrice},
					{"conversion_score", stp.ConversionScore},
					{"default_coefficient", stp.DefaultCoefficient},
					{"select_mode", (int)stp.SelectMode},
                    {"sequence", stp.Sequence}
                });

            // The change for the main table carries the process id and the kind chosen above.
            AddPendingChange("standard_process", act, stp.Id);

            // Records the saved state for the next CanSaveObject check.
            SaveObjectState(stp);
        }

        /// <summary>
        /// 删除指定的标准工序
        /// </summary>
        /// <param name="stp"></param>
        public void DeleteStandardProcess(StandardProcess stp)
        {
            if (stp == null)
            {
                return;
            }

            // A null process is ignored; otherwise the row is deleted and a Remove change with its
            // id is recorded.
            ExecuteFormat("DELETE FROM `standard_process` WHERE `standard_process_id` = '{0}'", stp.Id);
            AddPendingChange("standard_process", TableChange.ActionCode.Remove, stp.Id);
        }
        #endregion
    }
}
