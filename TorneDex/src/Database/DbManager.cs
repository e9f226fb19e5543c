/*
 * Lazily creates one shared EvmeZa database object from DbConfig on first access, and points the
 * XPO default connection string at the same server and credentials.
 */
using System.Net;
using TorneDex.Settings;
using EvmeZa;

namespace TorneDex.Database
{
	public class DbManager
	{
		private static EvmeZa __database = null;

		public static EvmeZa Database
		{
			get
			{
				if (null == __database) {
					DbConfig config = DbConfig.Instance;
					// Resolves the configured host and uses only its first returned address for
					// both EvmeZa and XPO.
					IPAddress[] addresses = Dns.GetHostAddresses(config.Host);
					__database = new EvmeZa(addresses[0].ToString(), config.Username, config.Password, config.Database);
					// Xpo
					DevExpress.Xpo.XpoDefault.ConnectionString = DevExpress.Xpo.DB.MySqlConnectionProvider.GetConnectionString(addresses[0].ToString(),
					                                                                              config.Username, config.Password,
					                                                                              config.Database);
				}

				return DbManager.__database;
			}
		}
	}
}
