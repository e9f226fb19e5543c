// Plain stand-in for DevExpress (XPO database types): written from the project's callers.
using MySqlConnector;

namespace DevExpress.Xpo.DB
{
    public enum SortingDirection
    {
        Ascending,
        Descending
    }

    public enum AutoCreateOption
    {
        DatabaseAndSchema
    }

    public static class MySqlConnectionProvider
    {
        /// <summary>A MySqlConnector connection string: port 3306, utf8mb4.</summary>
        public static string GetConnectionString(string server, string userId, string password, string database)
        {
            var builder = new MySqlConnectionStringBuilder
            {
                Server = server,
                Port = 3306,
                UserID = userId,
                Password = password,
                Database = database,
                CharacterSet = "utf8mb4",
                ConvertZeroDateTime = true
            };
            return builder.ConnectionString;
        }
    }
}
