/*
 * Runs SQL text against MySQL through MySqlConnector and returns tables, affected-row counts,
 * single values or an existence flag. Every public query method funnels into Run. Run uses the
 * ambient transaction's connection when the current execution flow has one; otherwise it opens a
 * pooled connection for that single statement. The transaction lives in an AsyncLocal, so
 * BeginTransaction, the statements, and Commit or Rollback must run in one flow or in flows
 * started from it after BeginTransaction. The Format variants first expand composite-format
 * placeholders through FormatSql.
 */
using System;
using System.Data;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using GalvaDor.Core;
using MySqlConnector;

namespace GalvaDor.Database
{
    /// <summary>
    /// MySQL/MariaDB 数据库访问基类。事务期间开始事务的执行流（连同它 Invoke 到其他线程的调用）
    /// 的语句都在同一连接上执行，也可在那里结束事务；其余语句各取一个（连接池中的）连接。
    /// </summary>
    public class MySqlDatabase
    {
        /// <summary>
        /// Holds a box rather than the transaction itself. Child flows copy the box reference, and
        /// EndTransaction clears the box's contents instead of the AsyncLocal, so ending the
        /// transaction in any of those flows is seen by all of them.
        /// </summary>
        private readonly AsyncLocal<StrongBox<MySqlTransaction>> _transaction = new AsyncLocal<StrongBox<MySqlTransaction>>();

        /// <summary>
        /// Must be set before any query or transaction; BuildConnectionString does not assign it.
        /// </summary>
        public string ConnectionString { get; set; }

        public string BuildConnectionString(string host, string username, string password, string database)
        {
            var builder = new MySqlConnectionStringBuilder
            {
                Server = host,
                UserID = username,
                Password = password,
                Database = database,
                CharacterSet = "utf8mb4",
                ConvertZeroDateTime = true,
                AllowUserVariables = true
            };
            return builder.ConnectionString;
        }

        #region 查询与执行

        public DataTable Query(string sql)
        {
            // Fill reads every row into memory. The command, and the connection when no
            // transaction is active, are disposed when Run returns.
            return Run(sql, command =>
            {
                var table = new DataTable();
                using (var adapter = new MySqlDataAdapter(command))
                    adapter.Fill(table);
                return table;
            });
        }

        public DataTable QueryFormat(string format, params object[] args)
        {
            return Query(FormatSql(format, args));
        }

        public int Execute(string sql)
        {
            // Returns the affected-row count reported by the server.
            return Run(sql, command => command.ExecuteNonQuery());
        }

        public int ExecuteFormat(string format, params object[] args)
        {
            return Execute(FormatSql(format, args));
        }

        public T QueryOne<T>(string sql)
        {
            return Run(sql, command =>
            {
                // ExecuteScalar yields the first column of the first row. No row or a NULL value
                // gives default(T), for example 0 for int and null for int?.
                object value = command.ExecuteScalar();
                if (value == null || value is DBNull)
                    return default(T);
                // Nullable types convert to their underlying type because Convert.ChangeType
                // cannot target Nullable<T>. For example, with T = int?, a long 5 from the server
                // becomes int 5 and then int?.
                Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                return (T)Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            });
        }

        public T QueryOneFormat<T>(string format, params object[] args)
        {
            return QueryOne<T>(FormatSql(format, args));
        }

        public bool ExistsFormat(string format, params object[] args)
        {
            return Run(FormatSql(format, args), command =>
            {
                // True when the statement returns at least one row; only the first row is read.
                using (var reader = command.ExecuteReader())
                    return reader.Read();
            });
        }

        #endregion

        #region 事务

        public virtual void BeginTransaction(CoreObject mastObj = null)
        {
            // Only one transaction per flow: a second BeginTransaction before Commit or Rollback
            // throws.
            if (_transaction.Value?.Value != null)
                throw new InvalidOperationException("当前线程已有未结束的事务");
            // This connection stays open and is shared by every statement of the flow until
            // EndTransaction disposes it.
            var connection = new MySqlConnection(ConnectionString);
            connection.Open();
            _transaction.Value = new StrongBox<MySqlTransaction>(connection.BeginTransaction());
        }

        public virtual void Commit()
        {
            EndTransaction(transaction => transaction.Commit());
        }

        public virtual void Rollback()
        {
            EndTransaction(transaction => transaction.Rollback());
        }

        private void EndTransaction(Action<MySqlTransaction> end)
        {
            // Throws when the current flow has no transaction, for example on a second Commit.
            MySqlTransaction transaction = _transaction.Value?.Value;
            if (transaction == null)
                throw new InvalidOperationException("当前线程没有进行中的事务");
            // The box is cleared before ending, so even if Commit or Rollback throws, the flow is
            // no longer in a transaction and a new BeginTransaction can start.
            _transaction.Value.Value = null;
            MySqlConnection connection = transaction.Connection;
            try
            {
                end(transaction);
            }
            finally
            {
                // The transaction and its connection are disposed whether or not end succeeds.
                transaction.Dispose();
                connection.Dispose();
            }
        }

        #endregion

        private static string FormatSql(string format, object[] args)
        {
            // Without arguments the format is returned untouched, so escaped braces such as {{ are
            // not unescaped.
            if (args == null || args.Length == 0)
                return format;
            // 日期按 MySQL 的格式写入
            object[] values = Array.ConvertAll(args, arg => arg is DateTime
                ? ((DateTime)arg).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : arg);
            // Other values go through the invariant culture, so numbers use a dot. All values,
            // dates included, are inserted as raw text without quotes or escaping, so the format
            // string must supply any quotes.
            return string.Format(CultureInfo.InvariantCulture, format, values);
        }

        private T Run<T>(string sql, Func<MySqlCommand, T> action)
        {
            // Inside a transaction, the command joins it on the shared connection, which is left
            // open. Otherwise a connection is opened and disposed around this one statement.
            MySqlTransaction transaction = _transaction.Value?.Value;
            if (transaction != null)
            {
                using (var command = new MySqlCommand(sql, transaction.Connection, transaction))
                    return action(command);
            }
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                using (var command = new MySqlCommand(sql, connection))
                    return action(command);
            }
        }
    }
}
