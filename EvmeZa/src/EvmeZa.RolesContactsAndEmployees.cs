/*
 * Reads and writes permission rows for single users and for user roles, order contacts and
 * employees, all by building SQL text whose values are run through EscapeSqlValue and put in
 * single quotes. Each Load by key maps the first matching row through a private DataRow overload
 * or returns null, and each Load of a collection maps every row the same way. Saves use REPLACE or
 * ReplaceOrInsert and then call AddPendingChange for the table they touched. Saving a role or an
 * employee also seeds its permission tables from the permission_meta_* tables the first time, with
 * access 0. The role methods reuse the user permission types and carry the role id in their UserId
 * property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;
using GalvaDor.Database.Query;

namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each backslash and each
        /// single quote, so a\b'c becomes a\\b''c. Null comes back as null. Numbers and other
        /// objects go through Convert.ToString first, which formats them with the current culture.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            if (value == null) return null;

            return Convert.ToString(value).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fetches the one property permission for a user, class and property. If several rows
        /// match, only the first is mapped, and null is returned when none does. The row is mapped
        /// inside the using block, before the table is disposed.
        /// </summary>
        public PropertyAccessPermission LoadPap(string userId, string className, string propertyName)
        {
            using (DataTable papTable = QueryFormat(
                "SELECT * FROM `user_permission_property` WHERE `user_id` = '{0}' AND `class_name` = '{1}' " +
                    "AND `property_name` = '{2}'",
                EscapeSqlValue(userId), EscapeSqlValue(className), EscapeSqlValue(propertyName)))
            {
                if (papTable.Rows.Count > 0)
                {
                    return LoadPap(papTable.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Maps a user_permission_property row. Access is read as an int and cast to
        /// PropertyAccess, so the column must hold the numeric value SavePap writes. A DBNull in
        /// access or sequence makes Convert.ToInt32 throw.
        /// </summary>
        private PropertyAccessPermission LoadPap(DataRow papRow)
        {
            if (papRow == null) return null;

            PropertyAccessPermission pap = new PropertyAccessPermission
            {
                UserId = papRow["user_id"].ToString(),
                ClassName = papRow["class_name"].ToString(),
                PropertyName = papRow["property_name"].ToString(),
                Access = (PropertyAccess)Convert.ToInt32(papRow["access"]),
                Sequence = Convert.ToInt32(papRow["sequence"])
            };

            return pap;
        }

        public PropertyAccessPermissionCollection LoadPaps()
        {
            // Sorted by user_id, then sequence, so each user's permissions come out together and
            // in their sequence order.
            string commandText = "SELECT * FROM `user_permission_property` ORDER BY `user_id`, `sequence`";

            using (DataTable papTable = Query(commandText))
            {
                PropertyAccessPermissionCollection paps = new PropertyAccessPermissionCollection();

                foreach (DataRow papRow in papTable.Rows)
                {
                    paps.Add(LoadPap(papRow));
                }

                return paps;
            }
        }

        /// <summary>
        /// Writes each permission with its own statement, and each one records its own pending
        /// change.
        /// </summary>
        public void SavePaps(IEnumerable<PropertyAccessPermission> paps)
        {
            foreach (PropertyAccessPermission pap in paps)
            {
                SavePap(pap);
            }
        }

        public void SavePap(PropertyAccessPermission pap)
        {
            // REPLACE overwrites any row that shares a unique key with the new values and inserts
            // otherwise. Access is stored as its int value, which LoadPap casts back.
            ExecuteFormat(
                "REPLACE INTO `user_permission_property` (`user_id`, `class_name`, `property_name`, `access`, `sequence`) " +
                    "VALUES ('{0}', '{1}', '{2}', '{3}', '{4}')",
                EscapeSqlValue(pap.UserId), EscapeSqlValue(pap.ClassName), EscapeSqlValue(pap.PropertyName), (int)pap.Access, pap.Sequence);

            AddPendingChange("user_permission_property", TableChange.ActionCode.Update);
        }

        public MiscAccessPermissionCollection LoadMaps()
        {
            // The comma join keeps only permission rows whose name also appears in
            // permission_meta_misc, so a setting without a meta row is not loaded. The meta
            // value_type comes along under the alias _value_type_, which LoadMap reads.
            const string commandText = "SELECT `upm`.*, `pmm`.`value_type` AS `_value_type_`\r\n" +
                "                FROM `user_permission_misc` AS `upm`, `permission_meta_misc` AS `pmm`\r\n" +
                "                WHERE `upm`.`name` = `pmm`.`name`\r\n                ORDER BY `upm`.`user_id`";

            using (DataTable mapTable = Query(commandText))
            {
                MiscAccessPermissionCollection maps = new MiscAccessPermissionCollection();

                foreach (DataRow mapRow in mapTable.Rows)
                {
                    maps.Add(LoadMap(mapRow));
                }

                return maps;
            }
        }

        /// <summary>
        /// Value stays a string, and ExpectedValueType carries the meta type beside it.
        /// </summary>
        private MiscAccessPermission LoadMap(DataRow mapRow)
        {
            if (mapRow == null) return null;

            MiscAccessPermission map = new MiscAccessPermission
            {
                UserId = Convert.ToString(mapRow["user_id"]),
                Name = Convert.ToString(mapRow["name"]),
                Value = Convert.ToString(mapRow["value"]),
                ExpectedValueType = Convert.ToInt32(mapRow["_value_type_"])
            };

            return map;
        }

        public void SaveMaps(IEnumerable<MiscAccessPermission> maps)
        {
            foreach (MiscAccessPermission map in maps) SaveMap(map);
        }

        public void SaveMap(MiscAccessPermission map)
        {
            // Only user_id, name and value are written. The value type stays in
            // permission_meta_misc and is joined in again on load.
            ExecuteFormat(
                "REPLACE INTO `user_permission_misc` (`user_id`, `name`, `value`) VALUES ('{0}', '{1}', '{2}')",
                EscapeSqlValue(map.UserId), EscapeSqlValue(map.Name), EscapeSqlValue(map.Value));

            AddPendingChange("user_permission_misc", TableChange.ActionCode.Update);
        }

        /// <summary>
        /// Creates or overwrites the role row, then gives a role that has no permission rows yet a
        /// full set of them, all with access 0. Each seeding step runs only when the role has no
        /// rows in that table, so calling this again for an existing role changes only its name and
        /// keeps its permissions.
        /// </summary>
        public void SaveUserRole(int userRoleId, string userRoleName)
        {
            ExecuteFormat("REPLACE INTO `user_role` (`user_role_id`, `name`) VALUES ('{0}', '{1}')", userRoleId, EscapeSqlValue(userRoleName));
            // The role id is passed so that the change names the added row.
            AddPendingChange("user_role", TableChange.ActionCode.Add, userRoleId.ToString());

            if (!ExistsFormat("SELECT * FROM `user_role_permission_global` WHERE `user_role_id` = '{0}'", userRoleId))
            {
                ExecuteFormat("INSERT INTO `user_role_permission_global` (`user_role_id`, `access`) VALUES ('{0}', '{1}')",
                    userRoleId, 0);
            }

            // Adds one class row per permission_meta_class row, copying its class_name and
            // sequence. For meta rows (Order, 1) and (Employee, 2) and role 5, the statement gets
            // VALUES ('5', 'Order', '0', '1'),('5', 'Employee', '0', '2'). The meta table needs at
            // least one row, because the VALUES list is built only from its rows.
            if (!ExistsFormat("SELECT * FROM `user_role_permission_class` WHERE `user_role_id` = '{0}'", userRoleId))
            {
                using (DataTable classes = Query("SELECT * FROM `permission_meta_class` ORDER BY `sequence`"))
                {
                    // The meta values are escaped as well, since they are copied straight into the
                    // SQL text.
                    string[] classValues = classes.Cast<DataRow>().Select(r => string.Format("('{0}', '{1}', '{2}', '{3}')",
                        userRoleId, EscapeSqlValue(r["class_name"]), 0, EscapeSqlValue(r["sequence"]))).ToArray();

                    Execute("INSERT INTO `user_role_permission_class` (`user_role_id`, `class_name`, `access`, `sequence`) " +
                        "VALUES " + string.Join(",", classValues));
                }
            }

            // Applies the same seeding to properties: one row per permission_meta_property row,
            // with its class, property and sequence, and access 0.
            if (!ExistsFormat("SELECT * FROM `user_role_permission_property` WHERE `user_role_id` = '{0}'", userRoleId))
            {
                using (DataTable properties = Query("SELECT * FROM `permission_meta_property` ORDER BY `sequence`"))
                {
                    string[] propertyValues = properties.Cast<DataRow>().Select(r => string.Format("('{0}', '{1}', '{2}', '{3}', '{4}')",
                        userRoleId, EscapeSqlValue(r["class_name"]), EscapeSqlValue(r["property_name"]), 0, EscapeSqlValue(r["sequence"]))).ToArray();

                    Execute("INSERT INTO `user_role_permission_property` (`user_role_id`, `class_name`, `property_name`, `access`, `sequence`) " +
                        "VALUES " + string.Join(",", propertyValues));
                }
            }

            // This single Add change is recorded for the global table after all three steps,
            // whether or not any seeding ran. The class and property inserts record no change of
            // their own.
            AddPendingChange("user_role_permission_global", TableChange.ActionCode.Add);
        }

        /// <summary>
        /// The role row is removed only when both id and name match, but the three permission
        /// tables are cleared by id alone, so a name mismatch still drops the role's permissions.
        /// </summary>
        public void DeleteUserRole(int userRoleId, string userRoleName)
        {
            ExecuteFormat("DELETE FROM `user_role` WHERE `user_role_id` = '{0}' AND `name` = '{1}'", userRoleId, EscapeSqlValue(userRoleName));
            AddPendingChange("user_role", TableChange.ActionCode.Remove, userRoleId.ToString());

            ExecuteFormat("DELETE FROM `user_role_permission_global` WHERE `user_role_id` = '{0}'", userRoleId);
            ExecuteFormat("DELETE FROM `user_role_permission_class` WHERE `user_role_id` = '{0}'", userRoleId);
            ExecuteFormat("DELETE FROM `user_role_permission_property` WHERE `user_role_id` = '{0}'", userRoleId);

            // Only this one Remove change, against user_role_permission_class, is recorded for the
            // three permission deletes.
            AddPendingChange("user_role_permission_class", TableChange.ActionCode.Remove);
        }

        /// <summary>
        /// Replaces the four role permission sets on SecurityStrategy with fresh reads from the
        /// role tables, one query each.
        /// </summary>
        public void LoadSecurityStrategyForUserRoles()
        {
            SecurityStrategy.GlobalAccessPermissionsForUserRoles = LoadGapsForUserRoles();
            SecurityStrategy.ObjectAccessPermissionsForUserRoles = LoadOapsForUserRoles();
            SecurityStrategy.PropertyAccessPermissionsForUserRoles = LoadPapsForUserRoles();
            SecurityStrategy.MiscAccessPermissionsForUserRoles = LoadMapsForUserRoles();
        }

        /// <summary>
        /// Writes every permission in the four sets back row by row, each with its own Update
        /// change, then records one more Update on user_role_permission_class.
        /// </summary>
        public void SaveSecurityStrategyForUserRoles()
        {
            SaveGapsForUserRoles(SecurityStrategy.GlobalAccessPermissionsForUserRoles);
            SaveOapsForUserRoles(SecurityStrategy.ObjectAccessPermissionsForUserRoles);
            SavePapsForUserRoles(SecurityStrategy.PropertyAccessPermissionsForUserRoles);
            SaveMapsForUserRoles(SecurityStrategy.MiscAccessPermissionsForUserRoles);

            AddPendingChange("user_role_permission_class", TableChange.ActionCode.Update);
        }

        /// <summary>
        /// Role ids are strings here, although SaveUserRole takes an int. Either way the id ends up
        /// quoted in the SQL.
        /// </summary>
        public GlobalAccessPermission LoadGapForUserRole(string userRoleId)
        {
            using (DataTable gapTable = QueryFormat(
                "SELECT * FROM `user_role_permission_global` WHERE `user_role_id` = '{0}'", EscapeSqlValue(userRoleId)))
            {
                if (gapTable.Rows.Count > 0)
                {
                    return LoadGapForUserRole(gapTable.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// The role id goes into UserId, because role permissions reuse GlobalAccessPermission.
        /// </summary>
        private GlobalAccessPermission LoadGapForUserRole(DataRow gapRow)
        {
            if (gapRow == null) return null;

            GlobalAccessPermission gap = new GlobalAccessPermission
            {
                UserId = gapRow["user_role_id"].ToString(),
                Access = (GlobalAccess)Convert.ToInt32(gapRow["access"]),
            };

            return gap;
        }

        public GlobalAccessPermissionCollection LoadGapsForUserRoles()
        {
            // There is no ORDER BY, so the collection follows whatever order the server returns.
            string commandText = "SELECT * FROM `user_role_permission_global`";

            using (DataTable gapTable = Query(commandText))
            {
                GlobalAccessPermissionCollection gaps = new GlobalAccessPermissionCollection();

                foreach (DataRow gapRow in gapTable.Rows)
                {
                    gaps.Add(LoadGapForUserRole(gapRow));
                }

                return gaps;
            }
        }

        public void SaveGapsForUserRoles(IEnumerable<GlobalAccessPermission> gaps)
        {
            foreach (GlobalAccessPermission gap in gaps)
            {
                SaveGapForUserRole(gap);
            }
        }

        public void SaveGapForUserRole(GlobalAccessPermission gap)
        {
            ExecuteFormat(
                "REPLACE INTO `user_role_permission_global` (`user_role_id`, `access`) " +
                    "VALUES ('{0}', '{1}')",
                EscapeSqlValue(gap.UserId), (int)gap.Access);

            AddPendingChange("user_role_permission_global", TableChange.ActionCode.Update);
        }

        /// <summary>
        /// Maps the first row matching the role and class, or returns null.
        /// </summary>
        public ObjectAccessPermission LoadOapForUserRole(string userRoleId, string className)
        {
            using (DataTable oapTable = QueryFormat(
                "SELECT * FROM `user_role_permission_class` WHERE `user_role_id` = '{0}' AND `class_name` = '{1}'",
                EscapeSqlValue(userRoleId), EscapeSqlValue(className)))
            {
                if (oapTable.Rows.Count > 0)
                {
                    return LoadOapForUserRole(oapTable.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// As in the other role mappers, the role id is read from user_role_id and stored in
        /// UserId.
        /// </summary>
        private ObjectAccessPermission LoadOapForUserRole(DataRow oapRow)
        {
            if (oapRow == null) return null;

            ObjectAccessPermission oap = new ObjectAccessPermission
            {
                UserId = oapRow["user_role_id"].ToString(),
                ClassName = oapRow["class_name"].ToString(),
                Access = (ObjectAccess)Convert.ToInt32(oapRow["access"]),
                Sequence = Convert.ToInt32(oapRow["sequence"])
            };

            return oap;
        }

        public ObjectAccessPermissionCollection LoadOapsForUserRoles()
        {
            // Sorted by role, then sequence, so each role's class permissions stay together and in
            // order.
            string commandText = "SELECT * FROM `user_role_permission_class` ORDER BY `user_role_id`, `sequence`";

            using (DataTable oapTable = Query(commandText))
            {
                ObjectAccessPermissionCollection oaps = new ObjectAccessPermissionCollection();

                foreach (DataRow oapRow in oapTable.Rows)
                {
                    oaps.Add(LoadOapForUserRole(oapRow));
                }

                return oaps;
            }
        }

        public void SaveOapsForUserRoles(IEnumerable<ObjectAccessPermission> oaps)
        {
            foreach (ObjectAccessPermission oap in oaps)
            {
                SaveOapForUserRole(oap);
            }
        }

        public void SaveOapForUserRole(ObjectAccessPermission oap)
        {
            ExecuteFormat(
                "REPLACE INTO `user_role_permission_class` (`user_role_id`, `class_name`, `access`, `sequence`) " +
                    "VALUES ('{0}', '{1}', '{2}', '{3}')",
                EscapeSqlValue(oap.UserId), EscapeSqlValue(oap.ClassName), (int)oap.Access, oap.Sequence);

            AddPendingChange("user_role_permission_class", TableChange.ActionCode.Update);
        }

        public PropertyAccessPermission LoadPapForUserRole(string userRoleId, string className, string propertyName)
        {
            using (DataTable papTable = QueryFormat(
                "SELECT * FROM `user_role_permission_property` WHERE `user_role_id` = '{0}' AND `class_name` = '{1}' " +
                    "AND `property_name` = '{2}'",
                EscapeSqlValue(userRoleId), EscapeSqlValue(className), EscapeSqlValue(propertyName)))
            {
                if (papTable.Rows.Count > 0)
                {
                    return LoadPapForUserRole(papTable.Rows[0]);
                }
            }
            return null;
        }

        private PropertyAccessPermission LoadPapForUserRole(DataRow papRow)
        {
            if (papRow == null) return null;

            PropertyAccessPermission pap = new PropertyAccessPermission
            {
                UserId = papRow["user_role_id"].ToString(),
                ClassName = papRow["class_name"].ToString(),
                PropertyName = papRow["property_name"].ToString(),
                Access = (PropertyAccess)Convert.ToInt32(papRow["access"]),
                Sequence = Convert.ToInt32(papRow["sequence"])
            };

            return pap;
        }

        public PropertyAccessPermissionCollection LoadPapsForUserRoles()
        {
            // Sorted by role, then sequence, matching the class permissions above.
            string commandText = "SELECT * FROM `user_role_permission_property` ORDER BY `user_role_id`, `sequence`";

            using (DataTable papTable = Query(commandText))
            {
                PropertyAccessPermissionCollection paps = new PropertyAccessPermissionCollection();

                foreach (DataRow papRow in papTable.Rows)
                {
                    paps.Add(LoadPapForUserRole(papRow));
                }

                return paps;
            }
        }

        public void SavePapsForUserRoles(IEnumerable<PropertyAccessPermission> paps)
        {
            foreach (PropertyAccessPermission pap in paps)
            {
                SavePapForUserRole(pap);
            }
        }

        public void SavePapForUserRole(PropertyAccessPermission pap)
        {
            ExecuteFormat(
                "REPLACE INTO `user_role_permission_property` (`user_role_id`, `class_name`, `property_name`, `access`, `sequence`) " +
                    "VALUES ('{0}', '{1}', '{2}', '{3}', '{4}')",
                EscapeSqlValue(pap.UserId), EscapeSqlValue(pap.ClassName), EscapeSqlValue(pap.PropertyName), (int)pap.Access, pap.Sequence);

            AddPendingChange("user_role_permission_property", TableChange.ActionCode.Update);
        }

        /// <summary>
        /// Works like LoadMap except that the id is read from user_role_id. The row must carry the
        /// _value_type_ alias that LoadMapsForUserRoles adds.
        /// </summary>
        private MiscAccessPermission LoadMapForUserRole(DataRow row)
        {
            if (row == null) return null;

            MiscAccessPermission map = new MiscAccessPermission
            {
                UserId = Convert.ToString(row["user_role_id"]),
                Name = Convert.ToString(row["name"]),
                Value = Convert.ToString(row["value"]),
                ExpectedValueType = Convert.ToInt32(row["_value_type_"])
            };

            return map;
        }

        public MiscAccessPermissionCollection LoadMapsForUserRoles()
        {
            // Uses the same inner join as LoadMaps, so role settings whose name has no meta row
            // are skipped.
            const string commandText = "SELECT `urpm`.*, `pmm`.`value_type` AS `_value_type_`\r\n" +
                "                FROM `user_role_permission_misc` AS `urpm`, `permission_meta_misc` AS `pmm`\r\n" +
                "                WHERE `urpm`.`name` = `pmm`.`name`\r\n                ORDER BY `urpm`.`user_role_id`";

            using (DataTable mapTable = Query(commandText))
            {
                MiscAccessPermissionCollection maps = new MiscAccessPermissionCollection();

                foreach (DataRow mapRow in mapTable.Rows)
                {
                    maps.Add(LoadMapForUserRole(mapRow));
                }

                return maps;
            }
        }

        public void SaveMapsForUserRoles(IEnumerable<MiscAccessPermission> maps)
        {
            foreach (MiscAccessPermission map in maps) SaveMapForUserRole(map);
        }

        public void SaveMapForUserRole(MiscAccessPermission map)
        {
            ExecuteFormat(
                "REPLACE INTO `user_role_permission_misc` (`user_role_id`, `name`, `value`) VALUES ('{0}', '{1}', '{2}')",
                EscapeSqlValue(map.UserId), EscapeSqlValue(map.Name), EscapeSqlValue(map.Value));

            AddPendingChange("user_role_permission_misc", TableChange.ActionCode.Update);
        }

        /// <summary>
        /// Runs one query for the parent's rows, then one LoadOrderContact query per row's
        /// contact_id, so n contacts cost n + 1 queries.
        /// </summary>
        public OrderContactCollection LoadOrderContacts(string parentId)
        {
            string commandText = string.Format("SELECT * FROM `order_contact` WHERE `parent_id` = '{0}'", EscapeSqlValue(parentId));

            using (DataTable ocTable = Query(commandText))
            {
                OrderContactCollection orderContacts = new OrderContactCollection();

                foreach (DataRow ocRow in ocTable.Rows)
                {
                    orderContacts.Add(LoadOrderContact(parentId, ocRow["contact_id"].ToString()));
                }

                return orderContacts;
            }
        }

        public OrderContact LoadOrderContact(string parentId, string contactId)
        {
            using (DataTable ocTable = QueryFormat(
                "SELECT * FROM `order_contact` WHERE `parent_id` = '{0}' AND `contact_id` = '{1}'",
                EscapeSqlValue(parentId), EscapeSqlValue(contactId)))
            {
                if (ocTable.Rows.Count > 0)
                {
                    return LoadOrderContact(ocTable.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Fills only the id and the four text fields. The parent_id column is not copied onto the
        /// object.
        /// </summary>
        private OrderContact LoadOrderContact(DataRow row)
        {
            if (row == null) return null;

            OrderContact oc = new OrderContact
            {
                Id = row["contact_id"].ToString(),
                Name = row["name"].ToString(),
                Phone = row["phone"].ToString(),
                Position = row["position"].ToString(),
                Remark = row["remark"].ToString()
            };

            return oc;
        }

        /// <summary>
        /// A new contact gets a generated id before the CanSaveObject check, so both the check and
        /// the write work with that id. A failed check throws before anything is written.
        /// </summary>
        public void SaveOrderContact(OrderContact orderContact)
        {
            if (orderContact == null) throw new NullReferenceException();

            if (string.IsNullOrEmpty(orderContact.Id))
            {
                orderContact.Id = GenerateId(typeof(OrderContact));
            }

            if (!CanSaveObject(orderContact)) throw new Exception("当前对象已发生修改无法保存，请重新打开");

            // Keyed on contact_id. The parent_id column takes its value from
            // OrderOrOutSourcedTaskId.
            ReplaceOrInsert("order_contact", "contact_id", new Dictionary<string, object>
            {
                { "contact_id", orderContact.Id },
                { "parent_id", orderContact.OrderOrOutSourcedTaskId },
                { "name", orderContact.Name },
                { "phone", orderContact.Phone },
                { "position", orderContact.Position },
                { "remark", orderContact.Remark }
            });

            SaveObjectState(orderContact);
        }

        /// <summary>
        /// Removes every contact of the parent, and the change is recorded without a row id.
        /// </summary>
        public void DeleteOrderContacts(string parentId)
        {
            ExecuteFormat("DELETE FROM `order_contact` WHERE `parent_id` = '{0}'", EscapeSqlValue(parentId));
            AddPendingChange("order_contact", TableChange.ActionCode.Remove);
        }

        public void DeleteOrderContact(string parentId, string contactId)
        {
            ExecuteFormat("DELETE FROM `order_contact` WHERE `parent_id` = '{0}' AND `contact_id` = '{1}'",
                EscapeSqlValue(parentId), EscapeSqlValue(contactId));
            AddPendingChange("order_contact", TableChange.ActionCode.Remove, contactId);
        }

        public Employee LoadEmployee(string employeeId)
        {
            using (DataTable employeeTable = QueryFormat(
                "SELECT * FROM `employee` WHERE `employee_id` = '{0}'", EscapeSqlValue(employeeId)))
            {
                if (employeeTable.Rows.Count > 0)
                {
                    return LoadEmployee(employeeTable.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Convert.ToBoolean reads is_locked and is_dimissed. When the column comes back as a
        /// number, any nonzero value gives true, so 1 gives true and 0 gives false.
        /// </summary>
        private Employee LoadEmployee(DataRow row)
        {
            if (row == null) return null;

            Employee e = new Employee
            {
                Id = row["employee_id"].ToString(),
                Name = row["name"].ToString(),
                Phone = row["phone"].ToString(),
                Gender = row["gender"].ToString(),
                Address = row["address"].ToString(),
                Position = row["position"].ToString(),
                Nickname = row["nickname"].ToString(),
                Password = row["password"].ToString(),
                IsLocked = Convert.ToBoolean(row["is_locked"]),
                IsDimissed = Convert.ToBoolean(row["is_dimissed"])
            };

            return e;
        }

        /// <summary>
        /// Names are not assumed to be unique. With no ORDER BY, the first of several matches is
        /// whichever row the server returns first.
        /// </summary>
        public Employee LoadEmployeeByName(string employeeName)
        {
            using (DataTable employeeTable = QueryFormat(
                "SELECT * FROM `employee` WHERE `name` = '{0}'", EscapeSqlValue(employeeName)))
            {
                if (employeeTable.Rows.Count > 0)
                {
                    return LoadEmployee(employeeTable.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Builds SELECT * FROM employee and adds WHERE (filter SQL) when a filter is given. It
        /// then counts the matches, appends the paging SQL and runs the query.
        /// </summary>
        public EmployeeCollection LoadEmployees(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder commandText = new StringBuilder("SELECT * FROM `employee`");

            // ReferenceEquals keeps the null test from going through any == operator that the
            // Criteria type may define.
            if (!object.ReferenceEquals(filter, null))
            {
                commandText.AppendLine().AppendFormat("WHERE ({0})", filter.ToSqlString());
            }

            // The count query is made by swapping * for COUNT(0) before paging is appended, so it
            // covers every matching row, not just one page. Every asterisk in the text is swapped,
            // so the filter SQL must not contain one.
            string countCommandText = commandText.ToString().Replace("*", "COUNT(0)");
            var totalCount = QueryOne<long>(countCommandText);

            if (paging != null)
            {
                commandText.AppendLine().Append(paging.ToSqlString());
                // For 45 matching employees and pages of 20, ResultRecordCount is 45, while the
                // query returns only the page the paging SQL picks. The count query runs even when
                // no paging is given.
                paging.ResultRecordCount = totalCount;
            }

            using (DataTable employeeTable = Query(commandText.ToString()))
            {
                EmployeeCollection employees = new EmployeeCollection();

                foreach (DataRow employeeRow in employeeTable.Rows)
                {
                    employees.Add(LoadEmployee(employeeRow));
                }

                return employees;
            }
        }

        /// <summary>
        /// Returns employees whose is_dimissed is 0, with no paging.
        /// </summary>
        public EmployeeCollection LoadSafeEmployees()
        {
            var filter = new BinaryOperator(new QueryColumnOperand("is_dimissed"), new ConstantValue(0), BinaryOperatorType.Equal);

            return LoadEmployees(filter);
        }

        public Employee LoadAdmin()
        {
            // Looks the admin up by the fixed id '0'.
            using (DataTable empTable = Query("SELECT * FROM `employee` WHERE `employee_id` = '0'"))
            {
                if (empTable.Rows.Count > 0)
                {
                    return LoadEmployee(empTable.Rows[0]);
                }
            }
            return null;
        }

        /// <summary>
        /// Saves an employee and, the first time, seeds its user permission tables from the meta
        /// tables the same way SaveUserRole does for roles: access 0, and misc values taken from
        /// default_value. The id is set first because every seeded row is keyed by it.
        /// </summary>
        public void SaveEmployee(Employee employee)
        {
            if (employee == null) throw new NullReferenceException();

            if (string.IsNullOrEmpty(employee.Id))
            {
                employee.Id = GenerateId(typeof(Employee));
            }

            // When CanSaveObject refuses, this throws with a message telling the user to reopen
            // the object, before any row is written.
            if (!CanSaveObject(employee)) throw new Exception("当前对象已发生修改无法保存，请重新打开");

            // Set by the global, class and property seeding steps. The misc step does not set it,
            // so seeding misc rows alone records no pending change.
            bool isAdded = false;

            if (!ExistsFormat("SELECT * FROM `user_permission_global` WHERE `user_id` = '{0}'", EscapeSqlValue(employee.Id)))
            {
                ExecuteFormat("INSERT INTO `user_permission_global` (`user_id`, `access`) VALUES ('{0}', '{1}')", EscapeSqlValue(employee.Id), 0);
                isAdded = true;
            }

            if (!ExistsFormat("SELECT * FROM `user_permission_class` WHERE `user_id` = '{0}'", EscapeSqlValue(employee.Id)))
            {
                using (DataTable classes = Query("SELECT * FROM `permission_meta_class` ORDER BY `sequence`"))
                {
                    string[] classValues = classes.Cast<DataRow>().Select(r => string.Format("('{0}', '{1}', '{2}', '{3}')",
                        EscapeSqlValue(employee.Id), EscapeSqlValue(r["class_name"]), 0, EscapeSqlValue(r["sequence"]))).ToArray();

                    Execute("INSERT INTO `user_permission_class` (`user_id`, `class_name`, `access`, `sequence`) " +
                        "VALUES " + string.Join(",", classValues));
                }
                isAdded = true;
            }

            if (!ExistsFormat("SELECT * FROM `user_permission_property` WHERE `user_id` = '{0}'", EscapeSqlValue(employee.Id)))
            {
                using (DataTable properties = Query("SELECT * FROM `permission_meta_property` ORDER BY `sequence`"))
                {
                    string[] propertyValues = properties.Cast<DataRow>().Select(r => string.Format("('{0}', '{1}', '{2}', '{3}', '{4}')",
                        EscapeSqlValue(employee.Id), EscapeSqlValue(r["class_name"]), EscapeSqlValue(r["property_name"]), 0, EscapeSqlValue(r["sequence"]))).ToArray();

                    Execute("INSERT INTO `user_permission_property` (`user_id`, `class_name`, `property_name`, `access`, `sequence`) " +
                        "VALUES " + string.Join(",", propertyValues));
                }
                isAdded = true;
            }

            if (!ExistsFormat("SELECT * FROM `user_permission_misc` WHERE `user_id` = '{0}'", EscapeSqlValue(employee.Id)))
            {
                // Misc rows take each meta row's default_value as their starting value and have no
                // sequence. As with the other seeding steps, the meta table needs at least one
                // row.
                using (DataTable miscs = Query("SELECT * FROM `permission_meta_misc`"))
                {
                    string[] miscValues = miscs.Cast<DataRow>().Select(r => string.Format("('{0}', '{1}', '{2}')",
                        EscapeSqlValue(employee.Id), EscapeSqlValue(r["name"]), EscapeSqlValue(r["default_value"]))).ToArray();

                    Execute("INSERT INTO `user_permission_misc` (`user_id`, `name`, `value`) " +
                        "VALUES " + string.Join(",", miscValues));
                }
            }

            if (isAdded)
            {
                AddPendingChange("user_permission_global", TableChange.ActionCode.Add);
            }

            // The employee row is written after the permission rows, keyed on employee_id.
            ReplaceOrInsert("employee", "employee_id", new Dictionary<string, object>
            {
                { "employee_id", employee.Id },
                { "name", employee.Name },
                { "phone", employee.Phone },
                { "gender", employee.Gender },
                { "address", employee.Address },
                { "position", employee.Position },
                { "nickname", employee.Nickname },
                { "password", employee.Password },
                { "is_locked", employee.IsLocked },
                { "is_dimissed", employee.IsDimissed }
            });

            SaveObjectState(employee);
        }
    }
}
