/*
 * Builds identifiers from per-period counters in the serial_number table, turns .NET values into
 * MySQL literals and REPLACE statements, and loads, saves and deletes supplier categories, order
 * features, notifications, material consumptions, materials and user permission rows. Each public
 * Load runs a SELECT and maps rows through a private DataRow overload. Each Save first fills in a
 * missing id (from GenerateKey, GenerateId or a highest-plus-one lookup), then writes through
 * ReplaceOrInsert or a hand-built REPLACE and reports the change with AddPendingChange. Because
 * statements are built as strings, values go into the SQL text through QuoteValue or
 * EscapeStringForSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Util = GalvaDor.Util;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;

namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
        /// <summary>
        /// Builds a typed id from the IdGenerationAttribute on the type: the attribute's Name picks
        /// the counter column in serial_number, and its Prefix is put in front of the key. For
        /// example, prefix "M" and a counter of 42 give "M" + six-digit day stamp + "000042".
        /// </summary>
        public string GenerateId(Type type)
        {
            // Without the attribute, both the counter name and the prefix fall back to empty
            // strings.
            var attrib = Util.ReflectionUtil.GetAttribute<IdGenerationAttribute>(type);
            var name = attrib != null ? attrib.Name : string.Empty;
            var prefix = attrib != null ? attrib.Prefix : string.Empty;

            var id = GenerateKey(name);
            return string.Format("{0}{1}", prefix, id);
        }

        /// <summary>
        /// Order features and notifications both take their ids from here, so they share one "misc"
        /// counter sequence.
        /// </summary>
        public string GenerateMiscKey()
        {
            return GenerateKey("misc");
        }
        
        /// <summary>
        /// Returns a six-digit yyMMdd stamp followed by a six-digit, zero-padded counter drawn from
        /// the column named by field, in the serial_number row for the current period. The period
        /// is set by SoftConfig.DateLimit.
        /// </summary>
        public string GenerateKey(string field)
        {
            SoftConfig softConfig = SoftConfig.CurrSoftConfig();
            // The period key defaults to one day (yyyyMMdd) and is widened to yyyyMM or yyyy by
            // the settings. With a monthly limit, numbering keeps rising across the days of a
            // month, even though the returned id still carries the day.
            string indexType = LoginInfo.Instance.SystemDateTime.ToString("yyyyMMdd");
            if (softConfig.DateLimit == IndexLimit.Month)
                indexType = LoginInfo.Instance.SystemDateTime.ToString("yyyyMM");
            if (softConfig.DateLimit == IndexLimit.Year)
                indexType = LoginInfo.Instance.SystemDateTime.ToString("yyyy");
            // Only reads whether the period row exists. The counter itself is taken atomically by
            // the UPDATE below.
            DataTable dt = QueryFormat("SELECT * FROM `serial_number` WHERE `date` = '{0}'", indexType);

            using (dt) {
                // The row for the period must exist before the UPDATE below, or the UPDATE would
                // match nothing and the number would not be kept. Another client may add it first.
                if (dt.Rows.Count == 0) ExecuteFormat("INSERT IGNORE INTO `serial_number` (`date`) VALUES ('{0}')", indexType);
                // The stored value in the field's column is raised by 1 and read back in one
                // statement on one connection, so two clients never get the same number. With a
                // new row for the period, numbering starts at 1.
                var serialNumber = QueryOneFormat<int>("UPDATE `serial_number` SET `{0}` = LAST_INSERT_ID(`{0}` + 1) WHERE `date` = '{1}'; SELECT LAST_INSERT_ID()", field, indexType);
                // The {0,6} format right-aligns the number in six characters, and the spaces are
                // then replaced by zeros: 42 becomes "000042". A number above 999999 is not cut,
                // so the key grows by a digit.
                var ids = string.Format("{0,6}", serialNumber).Replace(' ', '0');
                // The stamp uses the same system date as the period key, so the day part and the
                // counter row agree.
                var id = LoginInfo.Instance.SystemDateTime.ToString("yyMMdd") + ids;
                return id;
            }
        }

        /// <summary>
        /// Empties the order, task, bill, log and notification tables and zeroes the bank, cash box
        /// and client prepayment balances. Tables not named here, such as materials, categories and
        /// permissions, keep their rows. Truncating serial_number makes GenerateKey start again at
        /// 1 for every period.
        /// </summary>
        public void InitSystemData()
        {
            //初始化序号表
            TruncateTable("serial_number");
            //订单数据
            TruncateTable("order");
            //任务流水
            TruncateTable("task");
            // Task and out-sourced task flows go together with their process tables, so no flow
            // row is left pointing at a removed task.
            TruncateTable("process");
            TruncateTable("out_sourced_task");
            //外发任务流水
            TruncateTable("out_sourced_process");
            //员工出工记录
            TruncateTable("employee_score");
            //收现金单
            TruncateTable("cash_bill");
            //赊账单
            TruncateTable("credit_bill");
            //赊账结算单
            TruncateTable("credit_bill_settlement");
            //对账单
            TruncateTable("settlement_bill");
            //转账单
            TruncateTable("transfer_accounts");
            //消息
            TruncateTable("notification");
            //银行余额清零
            ExecuteFormat("UPDATE `{0}` SET `{1}` = 0", "bank", "amount");
            //现金箱余额清零
            ExecuteFormat("UPDATE `{0}` SET `{1}` = 0", "cash_box", "amount");
            //提成预付订单款
            TruncateTable("prepay_bill");
            //提成余款退款订单款
            TruncateTable("refund_bill");
            //客户预付余额清零
            Execute("UPDATE `client` SET `prepay_amount` = 0, `prepay_deduction_amount` = 0, `prepay_refund_amount` = 0");
            //操作人组
            TruncateTable("operation_group");
            //操作流水
            TruncateTable("operation_log");
        }

        /// <summary>
        /// The name is put between backticks as given and is not escaped, so only fixed table names
        /// from this class are passed in.
        /// </summary>
        private void TruncateTable(string TableName)
        {
            ExecuteFormat("TRUNCATE TABLE `{0}`", TableName);
        }

        /// <summary>
        /// Drops every table listed by SHOW TABLE STATUS for the current database, one DROP per
        /// row, including serial_number and the permission tables.
        /// </summary>
        public void DeleteAllTable()
        {
            // The Name column of SHOW TABLE STATUS holds each table's name.
            DataTable dt = QueryFormat("show table status");
            foreach (DataRow row in dt.Rows)
            {
                ExecuteFormat("drop table `{0}`", row["Name"].ToString());
            }
        }
        
        // Since Mysql ODBC don't want to allow us to use prepared statements in Execte/Query,
        // So instead we try to make it work for some simple cases.
        private void ReplaceOrInsert(string tableName, string idColumn, Dictionary<string, object> keyValues)
        {
            // A missing table name stops the write before any SQL is built.
            if(string.IsNullOrEmpty(tableName))
                throw new InvalidOperationException("新增或更新数据库时未指定表名");

            // The id is read from the dictionary entry named by idColumn. When there is no id
            // column or no matching entry, id stays null.
            var id = (!string.IsNullOrEmpty(idColumn) && keyValues.ContainsKey(idColumn)) ? keyValues[idColumn].ToString() : null;
            // The existence check runs before the REPLACE so the later change report can tell an
            // insert from an update. When id is null the check is skipped, exists is true and the
            // change is reported as an update with a null id.
            var exists = (id == null) || ExistsFormat("SELECT {0} FROM {1} WHERE {0} = {2}",
                    QuoteColumn(idColumn), QuoteTable(tableName), QuoteValue(id));

            // REPLACE deletes any row with the same primary or unique key and inserts the new one.
            // Columns left out of keyValues therefore get their defaults and are not kept from the
            // old row.
            var cmd = string.Format("REPLACE INTO {0}", QuoteTable(tableName));

            var colsSb = new StringBuilder();
            colsSb.Append("(");
            // Columns and values are both taken by enumerating the same unmodified dictionary, so
            // the nth column lines up with the nth value.
            foreach(var keyValue in keyValues) {
                colsSb.Append(QuoteColumn(keyValue.Key));
                colsSb.Append(", ");
            }
            // Removes the trailing ", " after the last column. keyValues must hold at least one
            // pair, or there is no separator to remove.
            colsSb.Remove(colsSb.Length - 2, 2);
            colsSb.Append(")");

            var valsSb = new StringBuilder();
            valsSb.Append("VALUES (");
            foreach(var keyValue in keyValues) {
                valsSb.Append(QuoteValue(keyValue.Value));
                valsSb.Append(", ");
            }
            valsSb.Remove(valsSb.Length - 2, 2);
            valsSb.Append(")");

            // For example, a call with notification_id "X" and text "hi" gives REPLACE INTO
            // `notification` (`notification_id`, `text`) VALUES ('X', 'hi').
            var sqlStatement = string.Format("{0} {1} {2}", cmd, colsSb, valsSb);
            Execute(sqlStatement);

            AddPendingChange(tableName, exists ? TableChange.ActionCode.Update : TableChange.ActionCode.Add, id);
        }

        /// <summary>
        /// Turns one value into a SQL literal. A null or DBNull value becomes the bare word NULL,
        /// and any type not handled below throws.
        /// </summary>
        private string QuoteValue(object value)
        {
            if (value == null || value is DBNull)
                return "NULL";

            // Numbers are written in single quotes as well, and MySQL converts the quoted text to
            // the column's numeric type.
            if (value is byte || value is sbyte || value is short || value is ushort ||
                value is int || value is uint || value is long || value is ulong ||
                value is float || value is double || value is decimal)
                    return string.Format("'{0}'", value);

            if (value is string) {
                var str = (string)value;
                return string.Format("'{0}'", EscapeStringForSql(str));
            }

            if (value is DateTime) {
                var date = (DateTime)value;
                // The format gives MySQL's DATETIME text form. Milliseconds are dropped.
                return string.Format("'{0}'", date.ToString("yyyy-MM-dd HH:mm:ss"));
            }

            // A boolean is stored as '1' or '0'. The loading flag of notifications is written this
            // way.
            if (value is bool)
                return string.Format("'{0}'", Convert.ToInt32(value));
            if (value is byte[])
                return string.Format("'{0}'", value);

            if (value is TimeSpan) {
                var ts = (TimeSpan)value;
                // Each part is zero-padded to two digits: 9 h 5 min 7 s becomes '09:05:07'.
                return string.Format("'{0}:{1}:{2}'", ts.Hours.ToString().PadLeft(2, '0'), ts.Minutes.ToString().PadLeft(2, '0'), ts.Seconds.ToString().PadLeft(2, '0'));
            }

            throw new Exception(string.Format("Unhandled data type: {0}", value.GetType()));
        }

        public string QuoteTable(string tableName)
        {
            return QuoteColumn(tableName);
        }

        /// <summary>
        /// Wraps a name in backticks unless it is null, empty or already starts with one: name
        /// becomes `name`, and `name` is left as it is. QuoteTable reuses this rule for table
        /// names.
        /// </summary>
        public string QuoteColumn(string columnName)
        {
            if(!string.IsNullOrEmpty(columnName) && !columnName.StartsWith("`"))
                return string.Format("`{0}`", columnName);
            return columnName;
        }

        /// <summary>
        /// Puts a backslash in front of quotes and backslashes and writes control characters as
        /// backslash plus letter, so the text can sit inside single quotes. For example, O'Neil
        /// becomes O\'Neil. Null and empty input come back unchanged.
        /// </summary>
        private static string EscapeStringForSql(string str)
        {
            if (string.IsNullOrEmpty(str))
                return str;

            var res = new StringBuilder();
            foreach (var c in str) {
                switch (c) {
                    case '\\':
                        res.AppendFormat(@"\\");
                        break;
                    case '\r':
                        res.AppendFormat(@"\r");
                        break;
                    case '\n':
                        res.AppendFormat(@"\n");
                        break;
                    case '\a':
                        res.AppendFormat(@"\a");
                        break;
                    case '\b':
                        res.AppendFormat(@"\b");
                        break;
                    case '\f':
                        res.AppendFormat(@"\f");
                        break;
                    case '\t':
                        res.AppendFormat(@"\t");
                        break;
                    case '\v':
                        res.AppendFormat(@"\v");
                        break;
                    case '\"':
                        res.AppendFormat("\\\"");
                        break;
                    case '\'':
                        res.AppendFormat("\\\'");
                        break;
                    default:
                        res.Append(c);
                        break;
                }
            }
            return res.ToString();
        }

        #region 供应商分类

        /// <summary>
        /// Returns the first matching row as a category, or null when no row has that id.
        /// </summary>
        public SupplierCategory LoadSupplierCategory(string supplierGroupId)
        {
            using (DataTable dt = QueryFormat("SELECT * FROM `supplier_category` WHERE `supplier_category_id` = '{0}'", EscapeStringForSql(supplierGroupId))) {
                if (dt.Rows.Count > 0)
                    return LoadSupplierCategory(dt.Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// Builds the category from two columns. Any other columns of the row are ignored.
        /// </summary>
        private SupplierCategory LoadSupplierCategory(DataRow row)
        {
            if (row == null)
                return null;

            return new SupplierCategory(
                row["supplier_category_id"].ToString(), //供应商分类ID
                row["name"].ToString()      //名称
            );
        }

        /// <summary>
        /// The filter's SQL goes into the WHERE clause as it is. Paging, when given, adds a
        /// LIMIT-style clause and receives the total number of matches.
        /// </summary>
        public SupplierCategoryCollection LoadSupplierCategories(Criteria filter = null, IPaging paging = null)
        {
            var sbSql = new StringBuilder("SELECT * FROM `supplier_category`");

            if (!ReferenceEquals(filter, null))
                sbSql.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());

            if (paging != null) {
                // The count query is the same SELECT with the star turned into COUNT(0). It is
                // built before the paging clause is added, so it counts every match and not just
                // one page.
                var countSql = sbSql.ToString().Replace("*", "COUNT(0)");
                paging.ResultRecordCount = QueryOne<long>(countSql);
            }

            if (paging != null) {
                sbSql.AppendLine().Append(paging.ToSqlString());
            }

            using (DataTable dt = Query(sbSql.ToString())) {
                var list = new SupplierCategoryCollection();
                foreach (DataRow row in dt.Rows) {
                    list.Add(LoadSupplierCategory(row));
                }
                return list;
            }
        }

        /// <summary>
        /// Saving null does nothing. The id check comes first so that a new category has an id
        /// before CanSaveObject and the write.
        /// </summary>
        public void SaveSupplierCategory(SupplierCategory supplierCategory)
        {
            if (supplierCategory == null)
                return;

            if (string.IsNullOrEmpty(supplierCategory.Id)) {
                // Takes the first row in descending id order, which is the highest existing id,
                // and adds one: highest 7 gives 8.
                var lastId = QueryOneFormat<int>("SELECT `supplier_category_id` FROM `supplier_category` ORDER BY `supplier_category_id` DESC");
                lastId++;
                supplierCategory.Id = lastId.ToString();
            }
            
            // If CanSaveObject refuses, an exception with a message asking to reopen the object is
            // thrown and nothing is written.
            if (!CanSaveObject(supplierCategory)) {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            ReplaceOrInsert("supplier_category", "supplier_category_id", new Dictionary<string, object> {
                {"supplier_category_id", supplierCategory.Id},
                {"name", supplierCategory.Name}
            });

            // SaveObjectState runs only after the row is written, so a failed write leaves the
            // object's saved state as it was.
            SaveObjectState(supplierCategory);
        }

        public void DeleteSupplierCategory(SupplierCategory supplierCategory)
        {
            if (supplierCategory == null)
                return;

            DeleteSupplierCategory(supplierCategory.Id);
        }

        /// <summary>
        /// Deletes by id and reports a Remove change. The change is reported even when no row
        /// matched.
        /// </summary>
        public void DeleteSupplierCategory(string supplierCategoryId)
        {
            string query = string.Format("DELETE FROM `supplier_category` WHERE `supplier_category_id` = '{0}'", EscapeStringForSql(supplierCategoryId));
            Execute(query);

            AddPendingChange("supplier_category", TableChange.ActionCode.Remove, supplierCategoryId);
        }

        #endregion 供应商分类

        #region 订单特点

        public OrderFeature LoadOrderFeature(string featureId)
        {
            var query = string.Format("SELECT * FROM `order_feature` WHERE `order_feature_id` = '{0}'", EscapeStringForSql(featureId));
            using (DataTable dt = Query(query)) {
                if (dt.Rows.Count > 0)
                    return LoadOrderFeature(dt.Rows[0]);
            }
            return null;
        }

        private OrderFeature LoadOrderFeature(DataRow featureRow)
        {
            if (featureRow == null)
                return null;

            var feature = new OrderFeature();
            feature.Id = featureRow["order_feature_id"].ToString();
            feature.Name = featureRow["name"].ToString();
            // Color.FromName turns the stored name back into a color. A name it does not know
            // gives a color that has that name but no colour value.
            feature.Color = System.Drawing.Color.FromName(featureRow["color"].ToString());

            return feature;
        }

        public OrderFeatureCollection LoadOrderFeatures()
        {
            var query = "SELECT * FROM `order_feature`";

            using (DataTable dt = Query(query)) {
                var set = new OrderFeatureCollection();
                foreach (DataRow row in dt.Rows) {
                    set.Add(LoadOrderFeature(row));
                }
                return set;
            }
        }

        /// <summary>
        /// Unlike SaveSupplierCategory, a null feature throws. A missing id is filled from the
        /// shared misc counter.
        /// </summary>
        public void SaveOrderFeature(OrderFeature feature)
        {
            if (feature == null) {
                throw new NullReferenceException();
            }

            if (string.IsNullOrEmpty(feature.Id)) {
                feature.Id = GenerateMiscKey();
            }

            if (!CanSaveObject(feature)) {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            ReplaceOrInsert("order_feature", "order_feature_id", new Dictionary<string, object> {
                {"order_feature_id", feature.Id},
                {"name", feature.Name},
                {"color", feature.Color.Name}
            });

            SaveObjectState(feature);
        }

        public void DeleteOrderFeature(OrderFeature feature)
        {
            if (feature == null) {
                throw new NullReferenceException();
            }
            DeleteOrderFeature(feature.Id);
        }

        public void DeleteOrderFeature(string featureId)
        {
            string query = string.Format("DELETE FROM `order_feature` WHERE `order_feature_id` = '{0}'", EscapeStringForSql(featureId));
            Execute(query);

            AddPendingChange("order_feature", TableChange.ActionCode.Remove, featureId);
        }

        #endregion 订单特点

        #region 消息

        /// <summary>
        /// Loads every notification sent by the logged-in employee. The employee list is loaded
        /// once, and each row resolves sender and receiver names from it.
        /// </summary>
        public NotificationCollection LoadNotificationsForSender()
        {
            var list = new NotificationCollection();
            var employees = LoadSafeEmployees();
            var query = string.Format("SELECT * FROM `notification` WHERE `sender_id` = '{0}'", EscapeStringForSql(LoginInfo.Instance.EmployeeId));
            using (DataTable dt = Query(query)) {
                foreach (DataRow row in dt.Rows) {
                    list.Add(LoadNotification(row, employees));
                }
            }
            return list;
        }

        /// <summary>
        /// When isAll is false, only rows whose loading flag is 0 are returned, that is,
        /// notifications the receiver has not yet marked as loaded.
        /// </summary>
        public NotificationCollection LoadNotificationsForReceiver(bool isAll)
        {
            var employees = LoadSafeEmployees();
            string query;
            if (isAll)
                query = string.Format("SELECT * FROM `notification` WHERE `receiver_id` = '{0}'", EscapeStringForSql(LoginInfo.Instance.EmployeeId));
            else
                query = string.Format("SELECT * FROM `notification` WHERE `receiver_id` = '{0}' AND `loading` = '0'", EscapeStringForSql(LoginInfo.Instance.EmployeeId));

            using (DataTable dt = Query(query))
            {
                var list = new NotificationCollection();
                foreach (DataRow row in dt.Rows)
                {
                    list.Add(LoadNotification(row, employees));
                }
                return list;
            }
        }

        private Notification LoadNotification(DataRow row, EmployeeCollection employees)
        {
            if (row == null)
                return null;
            
            // SendTime goes through ToNullableDateTime, and loading is read as a boolean from the
            // stored 0/1.
            var res = new Notification {Id = row["notification_id"].ToString(), Text = row["text"].ToString(), ReceiverId = row["receiver_id"].ToString(), SenderId = row["sender_id"].ToString(), Loaded = Convert.ToBoolean(row["loading"]), OrderId = row["order_id"].ToString(), SendTime = Util.DateUtil.ToNullableDateTime(row["send_time"])};
            res.Persistence.IsComplete = true;
            // If an id has no matching employee, that name stays unset and the notification is
            // still returned.
            var sender = employees.FirstOrDefault(e => e.Id == res.SenderId);
            if (sender != null)
                res.SenderName = sender.Name;
            var receiver = employees.FirstOrDefault(e => e.Id == res.ReceiverId);
            if (receiver != null)
                res.ReceiverName = receiver.Name;
            
            return res;
        }

        /// <summary>
        /// Writes directly without CanSaveObject or SaveObjectState. A missing id is filled from
        /// the shared misc counter.
        /// </summary>
        public void SaveNotification(Notification notification)
        {
            if (notification == null)
                return;

            if (string.IsNullOrEmpty(notification.Id))
            {
                notification.Id = GenerateMiscKey();
            }

            ReplaceOrInsert("notification", "notification_id", new Dictionary<string, object> {
                {"notification_id", notification.Id},
                {"text", notification.Text},
                {"sender_id", notification.SenderId},
                {"receiver_id", notification.ReceiverId},
                {"loading", notification.Loaded},
                {"order_id", notification.OrderId},
                {"send_time", notification.SendTime}
            });
        }

        #endregion 消息

        #region 配料

        /// <summary>
        /// Returns the consumption lines whose parent_id matches, in the order the query returns
        /// them. An id with no lines gives an empty collection.
        /// </summary>
        public MaterialConsumeCollection LoadMaterialConsumes(string parentId)
        {
            var dt = QueryFormat("SELECT * FROM `material_consume` WHERE `parent_id` = '{0}'", EscapeStringForSql(parentId));
            var list = new MaterialConsumeCollection();
            foreach (DataRow row in dt.Rows) {
                var consume = LoadMaterialConsume(row);
                list.Add(consume);
            }
            return list;
        }

        private MaterialConsume LoadMaterialConsume(DataRow row)
        {
            var consume = new MaterialConsume();
            consume.Id = row["material_consume_id"].ToString();
            consume.MaterialId = row["material_id"].ToString();
            // This direct cast unboxes the column value. It works only if the database value
            // arrives as the enum's underlying type, which is how SaveMaterialConsume writes it
            // with (int).
            consume.Type = (ConsumeType)row["material_consume_type"];
            consume.Name = row["material_name"].ToString();
            consume.Unit = row["material_unit"].ToString();
            consume.PackUnit = row["material_pack_unit"].ToString();
            consume.CountUnit = row["material_count_unit"].ToString();
            consume.Brand = row["material_brand"].ToString();
            consume.Specification = row["material_specification"].ToString();
            consume.Consume = Convert.ToDouble(row["material_consume"]);
            consume.Price = Convert.ToDouble(row["material_price"]);
            consume.Remark = row["remark"].ToString();

            return consume;
        }

        /// <summary>
        /// Saves each line in turn through ReplaceOrInsert. Lines of the parent that are absent
        /// from the list are not deleted.
        /// </summary>
        public void SaveMaterialConsumes(MaterialConsumeCollection list)
        {
            foreach (var consume in list) {
                SaveMaterialConsume(consume);
            }
        }

        /// <summary>
        /// A new line gets a prefixed id from the IdGenerationAttribute on MaterialConsume.
        /// </summary>
        private void SaveMaterialConsume(MaterialConsume consume)
        {
            if (string.IsNullOrEmpty(consume.Id)) {
                consume.Id = GenerateId(typeof(MaterialConsume));
            }

            ReplaceOrInsert("material_consume", "material_consume_id", new Dictionary<string, object> {
                {"material_consume_id", consume.Id},
                {"material_id", consume.MaterialId},
                {"parent_id", consume.Parent != null ? consume.Parent.Id : null},
                {"material_consume_type", (int) consume.Type},
                {"material_name", consume.Name},
                {"material_unit", consume.Unit},
                {"material_pack_unit", consume.PackUnit},
                {"material_count_unit", consume.CountUnit},
                {"material_brand", consume.Brand},
                {"material_specification", consume.Specification},
                {"material_consume", consume.Consume},
                {"material_price", consume.Price},
                {"remark", consume.Remark}
            });
        }

        #endregion 配料

        #region 物料

        /// <summary>
        /// Returns the material with that id, or null when no row matches.
        /// </summary>
        public Material LoadMaterial(string materialId)
        {
            var query = string.Format("SELECT * FROM `material` WHERE `material_id` = '{0}'", EscapeStringForSql(materialId));
            using (DataTable dt = Query(query)) {
                if (dt.Rows.Count > 0)
                    return LoadMaterial(dt.Rows[0]);
            }
            return null;
        }
        
        private Material LoadMaterial(DataRow materialRow)
        {
            if (materialRow == null)
                return null;

            var material = new Material();
            material.Id = materialRow["material_id"].ToString();
            material.Name = materialRow["name"].ToString();
            material.Brand = materialRow["brand"].ToString();
            // PackUnit is read from the unit column, which SaveMaterial also writes from PackUnit.
            material.PackUnit = materialRow["unit"].ToString();
            material.Specification = materialRow["specification"].ToString();
            material.CountUnit = materialRow["count_unit"].ToString();
            material.CostPrice = Convert.ToDouble(materialRow["cost_price"]);
            material.MarketPrice = Convert.ToDouble(materialRow["market_price"]);
            // Consume, CountConsume, PackRatio and InventorySpan are narrowed to Int16, so stored
            // values outside −32768 to 32767 throw an OverflowException.
            material.Consume = Convert.ToInt16(materialRow["consume"]);
            material.CountConsume = Convert.ToInt16(materialRow["count_consume"]);
            material.PackRatio = Convert.ToInt16(materialRow["pack_ratio"]);
            material.Remark = materialRow["remark"].ToString();
            material.MaterialSortId = materialRow["material_sort_id"].ToString();
            material.InventorySpan = Convert.ToInt16(materialRow["inventory_span"].ToString());
            // last_inventory_time may be NULL and then stays null on the material.
            material.LastInventoryTime = Util.DateUtil.ToNullableDateTime(materialRow["last_inventory_time"]);
            
            return material;
        }

        /// <summary>
        /// The count query always runs, but its total is kept only when paging is given. It is
        /// taken before the paging clause is added, so it counts all matches.
        /// </summary>
        public MaterialCollection LoadMaterials(Criteria filter = null, IPaging paging = null)
        {
            var sbSql = new StringBuilder("SELECT * FROM `material`");

            if (!ReferenceEquals(filter, null))
                sbSql.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());
                        
            var countSql = sbSql.ToString().Replace("*", "COUNT(0)");
            var count = QueryOne<long>(countSql);

            if (paging != null) {
                sbSql.AppendLine().Append(paging.ToSqlString());
                paging.ResultRecordCount = count;
            }

            using (DataTable dt = Query(sbSql.ToString())) {
                var list = new MaterialCollection();
                foreach (DataRow row in dt.Rows) {
                    list.Add(LoadMaterial(row));
                }
                return list;
            }
        }

        public void SaveMaterial(Material material)
        {
            if (material == null) {
                throw new NullReferenceException();
            }

            if (string.IsNullOrEmpty(material.Id)) {
                // A new material gets a prefixed id from the IdGenerationAttribute on Material
                // before the CanSaveObject check.
                material.Id = GenerateId(typeof(Material));
            }

            if (!CanSaveObject(material)) {
                throw new Exception("当前对象已发生修改无法保存，请重新打开");
            }

            // The dictionary lists every column, so the REPLACE writes the whole row and keeps no
            // stored value.
            ReplaceOrInsert("material", "material_id", new Dictionary<string, object> {
                {"material_id", material.Id},
                {"material_sort_id", material.MaterialSortId},
                {"name", material.Name},
                {"brand", material.Brand},
                {"specification", material.Specification},
                {"unit", material.PackUnit},
                {"count_unit", material.CountUnit},
                {"cost_price", material.CostPrice},
                {"market_price", material.MarketPrice},
                {"pack_ratio", material.PackRatio},
                {"consume", material.Consume},
                {"count_consume", material.CountConsume},
                {"last_inventory_time", material.LastInventoryTime},
                {"inventory_span", material.InventorySpan},
                {"remark", material.Remark}
            });
            SaveObjectState(material);
        }

        /// <summary>
        /// Throws on null and then deletes by id. The material's consumption lines in
        /// material_consume are not touched here.
        /// </summary>
        public void DeleteMaterial(Material material)
        {
            if (material == null) {
                throw new NullReferenceException();
            }

            string query = string.Format("DELETE FROM `material` WHERE `material_id` = '{0}'", EscapeStringForSql(material.Id));
            Execute(query);

            AddPendingChange("material", TableChange.ActionCode.Remove, material.Id);
        }
        #endregion 物料

        /// <summary>
        /// Fills the four permission holders on SecurityStrategy from their tables and makes the
        /// logged-in employee the default user. It should run after login, because EmployeeId is
        /// read at that moment.
        /// </summary>
        public void LoadSecurityStrategy()
        {
            SecurityStrategy.GlobalAccessPermissions = LoadGaps();
            SecurityStrategy.ObjectAccessPermissions = LoadOaps();
            SecurityStrategy.PropertyAccessPermissions = LoadPaps();
            SecurityStrategy.MiscAccessPermissions = LoadMaps();
            SecurityStrategy.DefaultUserId = LoginInfo.Instance.EmployeeId;
        }

        /// <summary>
        /// Writes the four permission sets back in the same order they are loaded. Each row is
        /// written with REPLACE, so rows held in memory overwrite stored ones but stored rows are
        /// not deleted.
        /// </summary>
        public void SaveSecurityStrategy()
        {
            SaveGaps(SecurityStrategy.GlobalAccessPermissions);
            SaveOaps(SecurityStrategy.ObjectAccessPermissions);
            SavePaps(SecurityStrategy.PropertyAccessPermissions);
            SaveMaps(SecurityStrategy.MiscAccessPermissions);
        }

        #region 全局权限信息

        /// <summary>
        /// 获取指定员工的全局权限信息
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public GlobalAccessPermission LoadGap(string userId)
        {
            // A user with no row gives null, not an empty permission.
            var query = string.Format("SELECT * FROM `user_permission_global` WHERE `user_id` = '{0}'", EscapeStringForSql(userId));
            using (DataTable dt = Query(query)) {
                if (dt.Rows.Count > 0)
                    return LoadGap(dt.Rows[0]);
            }
            return null;
        }

        private GlobalAccessPermission LoadGap(DataRow gapRow)
        {
            if (gapRow == null)
                return null;

            // access holds the GlobalAccess flags as an integer and is cast straight back to the
            // enum.
            return new GlobalAccessPermission {
                UserId = gapRow["user_id"].ToString(),                      //员工ID
                Access = (GlobalAccess)Convert.ToInt32(gapRow["access"])    //访问权限标记
            };
        }

        public GlobalAccessPermissionCollection LoadGaps()
        {
            var query = "SELECT * FROM `user_permission_global`";
            using (DataTable dt = Query(query)) {
                var list = new GlobalAccessPermissionCollection();
                foreach (DataRow row in dt.Rows) {
                    list.Add(LoadGap(row));
                }
                return list;
            }
        }

        /// <summary>
        /// 保存指定员工的全局权限信息
        /// 仅用于初始化权限
        /// </summary>
        /// <param name="gaps"></param>
        public void SaveGaps(IEnumerable<GlobalAccessPermission> gaps)
        {
            foreach (var gap in gaps)
            {
                SaveGap(gap);
            }
        }

        /// <summary>
        /// 保存指定员工的全局权限信息
        /// 仅在管理权限时有效
        /// </summary>
        /// <param name="gap"></param>
        public void SaveGap(GlobalAccessPermission gap)
        {
            // user_id is the key REPLACE matches on, so one row per user is kept and the new
            // access value overwrites the old one.
            var query = string.Format("REPLACE INTO `user_permission_global` (`user_id`, `access`) VALUES ('{0}', '{1}')",
                EscapeStringForSql(gap.UserId), (int)gap.Access);
            Execute(query);
            // The change is reported without an id, so it names only the table.
            AddPendingChange("user_permission_global", TableChange.ActionCode.Update, null);
        }

        #endregion 全局权限信息

        #region 对象访问权限

        /// <summary>
        /// 获取指定员工对指定对象的访问权限信息
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="className"></param>
        /// <returns></returns>
        public ObjectAccessPermission LoadOap(string userId, string className)
        {
            // Both user and class name are needed to find the row. A pair with no row gives null.
            var query = string.Format("SELECT * FROM `user_permission_class` WHERE `user_id` = '{0}' AND `class_name` = '{1}'", EscapeStringForSql(userId), EscapeStringForSql(className));
            using (DataTable dt = Query(query)) {
                if (dt.Rows.Count > 0)
                    return LoadOap(dt.Rows[0]);
            }
            return null;
        }

        private ObjectAccessPermission LoadOap(DataRow oapRow)
        {
            if (oapRow == null)
                return null;

            return new ObjectAccessPermission
            {
                UserId = oapRow["user_id"].ToString(),      //员工ID
                ClassName = oapRow["class_name"].ToString(),   //类型名
                Access = (ObjectAccess)Convert.ToInt32(oapRow["access"]),       //访问权限标记
                Sequence = Convert.ToInt32(oapRow["sequence"])      //顺序号
            };
        }

        public ObjectAccessPermissionCollection LoadOaps()
        {
            // Sorting by user and then sequence gives each user's entries together and in their
            // set order.
            var query = "SELECT * FROM `user_permission_class` ORDER BY `user_id`, `sequence`";
            using (DataTable dt = Query(query))
            {
                var list = new ObjectAccessPermissionCollection();
                foreach (DataRow row in dt.Rows)
                {
                    list.Add(LoadOap(row));
                }
                return list;
            }
        }

        /// <summary>
        /// 保存指定员工的对象访问权限信息
        /// 仅用于初始化权限
        /// </summary>
        /// <param name="oaps"></param>
        public void SaveOaps(IEnumerable<ObjectAccessPermission> oaps)
        {
            foreach (var oap in oaps)
            {
                SaveOap(oap);
            }
        }

        /// <summary>
        /// 保存指定员工的对象访问权限信息
        /// 仅在管理权限时有效
        /// </summary>
        /// <param name="oap"></param>
        public void SaveOap(ObjectAccessPermission oap)
        {
            // The row is replaced on its key, and access and sequence are written as plain
            // integers. A change for the table is reported without an id.
            var query = string.Format("REPLACE INTO `user_permission_class` (`user_id`, `class_name`, `access`, `sequence`) VALUES ('{0}', '{1}', '{2}', '{3}')",
                EscapeStringForSql(oap.UserId), EscapeStringForSql(oap.ClassName), (int)oap.Access, oap.Sequence);
            Execute(query);
            AddPendingChange("user_permission_class", TableChange.ActionCode.Update, null);
        }

        #endregion 对象访问权限
    }
}
