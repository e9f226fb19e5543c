// Plain stand-in for DevExpress (XPO session): written from the project's callers. A session reads
// and writes mapped objects on MariaDB through MySqlConnector. Outside a transaction each call uses
// its own pooled connection; between BeginTransaction and Commit/RollbackTransaction all of the
// session's calls run on the transaction's connection. Objects are not cached: every load reads
// the database.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using MySqlConnector;

namespace DevExpress.Xpo
{
    public class Session
    {
        static readonly Random random = new Random();
        readonly IDataLayer dataLayer;
        readonly object sync = new object();
        MySqlConnection transactionConnection;
        MySqlTransaction transaction;

        /// <summary>A session on XpoDefault.ConnectionString (read when the session is used).</summary>
        public Session() { }

        public Session(IDataLayer layer) { dataLayer = layer; }

        string ConnectionString
        {
            get
            {
                var layer = dataLayer as MySqlDataLayer;
                string s = layer != null && !string.IsNullOrEmpty(layer.ConnectionString) ? layer.ConnectionString : XpoDefault.ConnectionString;
                if (string.IsNullOrEmpty(s)) throw new InvalidOperationException("XpoDefault.ConnectionString is not set.");
                return s;
            }
        }

        /// <summary>
        /// This stub opens a database transaction at once and keeps its connection until commit or
        /// rollback. Each Save and Delete is written through that connection straight away. XPO
        /// instead keeps a session's changes in memory during a transaction and sends them to the
        /// database when CommitTransaction runs.
        /// </summary>
        public void BeginTransaction()
        {
            lock (sync)
            {
                if (transaction != null) throw new InvalidOperationException("The session already has a transaction.");
                var connection = new MySqlConnection(ConnectionString);
                try
                {
                    connection.Open();
                    transaction = connection.BeginTransaction();
                    transactionConnection = connection;
                }
                catch
                {
                    connection.Dispose();
                    throw;
                }
            }
        }

        public void CommitTransaction()
        {
            lock (sync)
            {
                if (transaction == null) throw new InvalidOperationException("The session has no transaction.");
                try { transaction.Commit(); }
                finally { EndTransaction(); }
            }
        }

        /// <summary>Rolls back the running transaction; without one it does nothing.</summary>
        public void RollbackTransaction()
        {
            lock (sync)
            {
                if (transaction == null) return;
                try { transaction.Rollback(); }
                finally { EndTransaction(); }
            }
        }

        void EndTransaction()
        {
            transaction.Dispose();
            transactionConnection.Dispose();
            transaction = null;
            transactionConnection = null;
        }

        /// <summary>Reads the object's row again by its key and copies the columns into it.</summary>
        public void Reload(object theObject)
        {
            if (theObject == null) throw new ArgumentNullException("theObject");
            XPClassInfo info = XPClassInfo.Get(theObject.GetType());
            XPMember key = info.RequireKey();
            Run(command =>
            {
                command.CommandText = "SELECT * FROM " + info.Table + " WHERE " + key.QuotedColumn + " = @k";
                command.Parameters.AddWithValue("@k", key.GetDbValue(theObject));
                using (var reader = command.ExecuteReader())
                    if (reader.Read()) info.Fill(theObject, reader);
            });
        }

        /// <summary>Removes the rows Delete() has marked in every XPObject table used so far.</summary>
        public void PurgeDeletedObjects()
        {
            foreach (XPClassInfo info in XPClassInfo.Known.Where(i => i.MarksDeleted).ToList())
                Run(command =>
                {
                    command.CommandText = "DELETE FROM " + info.Table + " WHERE `GCRecord` IS NOT NULL AND `GCRecord` <> 0";
                    command.ExecuteNonQuery();
                });
        }

        void Run(Action<MySqlCommand> action)
        {
            lock (sync)
            {
                if (transaction != null)
                {
                    using (var command = transactionConnection.CreateCommand())
                    {
                        command.Transaction = transaction;
                        action(command);
                    }
                    return;
                }
            }
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand()) action(command);
            }
        }

        /// <summary>Loads the objects of T that fit the criteria. Each And-part of the criteria that names
        /// only stored properties becomes SQL; the other parts are evaluated on the loaded objects.</summary>
        internal List<T> Load<T>(CriteriaOperator criteria, SortProperty[] sorting)
        {
            XPClassInfo info = XPClassInfo.Get(typeof(T));
            var parameters = new List<object>();
            var where = new List<string>();
            var inMemory = new List<CriteriaOperator>();
            if (info.MarksDeleted) where.Add("(`GCRecord` IS NULL OR `GCRecord` = 0)");
            if (!ReferenceEquals(criteria, null))
                foreach (CriteriaOperator part in criteria.Conjuncts())
                {
                    var trial = new List<object>(parameters);
                    string sql = part.ToSql(info.ColumnSql, trial);
                    if (sql == null) inMemory.Add(part);
                    else { where.Add(sql); parameters = trial; }
                }
            sorting = sorting ?? new SortProperty[0];
            bool sortInSql = sorting.All(s => info.ColumnSql(s.PropertyName) != null);
            var order = sortInSql ? sorting.Select(s => info.ColumnSql(s.PropertyName) + (s.Direction == SortingDirection.Descending ? " DESC" : "")).ToList() : new List<string>();
            if (info.Key != null) order.Add(info.Key.QuotedColumn);

            var loaded = new List<T>();
            Run(command =>
            {
                command.CommandText = "SELECT * FROM " + info.Table
                    + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "")
                    + (order.Count > 0 ? " ORDER BY " + string.Join(", ", order) : "");
                for (int i = 0; i < parameters.Count; i++) command.Parameters.AddWithValue("@p" + i, parameters[i]);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        object obj = info.Create(this);
                        info.Fill(obj, reader);
                        loaded.Add((T)obj);
                    }
            });

            IEnumerable<T> result = loaded;
            foreach (CriteriaOperator part in inMemory) result = result.Where(o => part.Fit(o)).ToList();
            if (!sortInSql)
            {
                IOrderedEnumerable<T> ordered = null;
                var comparer = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : CriteriaOperator.Compare(a, b));
                foreach (SortProperty s in sorting)
                {
                    string name = s.PropertyName;
                    Func<T, object> value = o => CriteriaOperator.GetMemberValue(o, name);
                    bool descending = s.Direction == SortingDirection.Descending;
                    ordered = ordered == null
                        ? (descending ? result.OrderByDescending(value, comparer) : result.OrderBy(value, comparer))
                        : (descending ? ordered.ThenByDescending(value, comparer) : ordered.ThenBy(value, comparer));
                }
                if (ordered != null) result = ordered;
            }
            return result.ToList();
        }

        /// <summary>XPObject: inserts when Oid is 0 (and takes the new OID), updates otherwise.
        /// Other keys: insert or, when the key exists, update.</summary>
        internal void Save(XPBaseObject obj)
        {
            XPClassInfo info = XPClassInfo.Get(obj.GetType());
            XPMember key = info.RequireKey();
            List<XPMember> columns = info.Members.Where(m => !(info.AutoKey && m == key)).ToList();
            bool isNew = info.AutoKey && Convert.ToInt64(key.Property.GetValue(obj)) <= 0;
            Run(command =>
            {
                for (int i = 0; i < columns.Count; i++) command.Parameters.AddWithValue("@v" + i, columns[i].GetDbValue(obj));
                string names = string.Join(", ", columns.Select(c => c.QuotedColumn));
                string values = string.Join(", ", columns.Select((c, i) => "@v" + i));
                if (info.AutoKey && !isNew)
                {
                    if (columns.Count == 0) return;
                    // The UPDATE matches on the key alone, so a row that another session changed
                    // after it was loaded is overwritten. XPO's default optimistic locking would
                    // throw a LockingException there.
                    command.CommandText = "UPDATE " + info.Table + " SET " + string.Join(", ", columns.Select((c, i) => c.QuotedColumn + " = @v" + i))
                        + " WHERE " + key.QuotedColumn + " = @k";
                    command.Parameters.AddWithValue("@k", key.GetDbValue(obj));
                    command.ExecuteNonQuery();
                }
                else if (info.AutoKey)
                {
                    command.CommandText = "INSERT INTO " + info.Table + " (" + names + ") VALUES (" + values + ")";
                    command.ExecuteNonQuery();
                    key.Property.SetValue(obj, Convert.ChangeType(command.LastInsertedId, key.Property.PropertyType));
                }
                else
                {
                    // Here, a row whose key already exists is updated. XPO inserts any object it
                    // has not loaded or saved before, so the database reports a duplicate key
                    // instead.
                    command.CommandText = "INSERT INTO " + info.Table + " (" + names + ") VALUES (" + values + ") ON DUPLICATE KEY UPDATE "
                        + string.Join(", ", columns.Where(c => c != key).Select(c => c.QuotedColumn + " = VALUES(" + c.QuotedColumn + ")").DefaultIfEmpty(key.QuotedColumn + " = " + key.QuotedColumn));
                    command.ExecuteNonQuery();
                }
            });
            obj.RaiseSaved();
        }

        /// <summary>XPObject rows are marked in GCRecord (PurgeDeletedObjects removes them and loads
        /// skip them); rows of other classes are deleted at once.</summary>
        internal void Delete(XPBaseObject obj)
        {
            XPClassInfo info = XPClassInfo.Get(obj.GetType());
            XPMember key = info.RequireKey();
            int mark;
            lock (random) mark = random.Next(1, int.MaxValue);
            Run(command =>
            {
                command.CommandText = info.MarksDeleted
                    ? "UPDATE " + info.Table + " SET `GCRecord` = @g WHERE " + key.QuotedColumn + " = @k"
                    : "DELETE FROM " + info.Table + " WHERE " + key.QuotedColumn + " = @k";
                if (info.MarksDeleted) command.Parameters.AddWithValue("@g", mark);
                command.Parameters.AddWithValue("@k", key.GetDbValue(obj));
                command.ExecuteNonQuery();
            });
        }
    }

    /// <summary>A session whose changes are written as they are made, like Session's.</summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork() { }
    }
}
