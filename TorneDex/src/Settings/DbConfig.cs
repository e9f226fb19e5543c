/*
 * Supplies database connection settings through one lazily created instance: the host is read from
 * DbSettings on each access, while username, password and database name are fixed constants.
 */
namespace TorneDex.Settings
{
    class DbConfig
    {
        const string DATABASE_DEFAULT = "zdyg";
        const string USERNAME_DEFAULT = "<DB_USERNAME>";
        const string PASSWORD_DEFAULT = "<DB_PASSWORD>";

        static DbConfig __instance;
        public static DbConfig Instance
        {
            // Created on first access; the private constructor makes this the only way to obtain
            // one.
            get { return __instance ?? (__instance = new DbConfig()); }
        }

        DbConfig()
        {
        }

        public string Host
        {
            get { return DbSettings.Instance.Host; }
        }

        public string Username
        {
            get { return USERNAME_DEFAULT; }
        }

        public string Password
        {
            get { return PASSWORD_DEFAULT; }
        }

        public string Database
        {
            get { return DATABASE_DEFAULT; }
        }
    }
}
