// Plain stand-in for DevExpress (XPO defaults): written from the project's callers.
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public static class XpoDefault
    {
        static readonly object sync = new object();
        static Session defaultSession;

        /// <summary>The MySqlConnector connection string sessions without a data layer use
        /// (MySqlConnectionProvider.GetConnectionString makes one).</summary>
        public static string ConnectionString { get; set; }

        /// <summary>A data layer on the current ConnectionString. Tables are not created: the schema
        /// file creates them, whatever the option.</summary>
        public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption)
        {
            return new MySqlDataLayer(ConnectionString);
        }

        /// <summary>The session of objects made without one.</summary>
        internal static Session DefaultSession
        {
            get
            {
                lock (sync) return defaultSession ?? (defaultSession = new Session());
            }
        }
    }

    public interface IDataLayer
    {
    }

    sealed class MySqlDataLayer : IDataLayer
    {
        internal readonly string ConnectionString;

        internal MySqlDataLayer(string connectionString) { ConnectionString = connectionString; }
    }
}
