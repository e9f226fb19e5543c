// Replaces the settings of the program's application server (not in the tree): YgServer.ini beside the exe.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GalvaDor.Util;

namespace YgServer
{
    /// <summary>
    /// YgServer.ini: [Server] Bind, Port, AttachFolder; [Database] Host. Empty or missing values take the default.
    /// </summary>
    public class ServerConfig
    {
        public const string FileName = "YgServer.ini";
        public const string DefaultBind = "127.0.0.1";
        public const int DefaultPort = 3309;
        public const string DefaultDbHost = "127.0.0.1";

        // The database name, user and password are fixed, as the client's DbConfig holds them.
        public const string DbName = "zdyg";
        public const string DbUser = "<DB_USERNAME>";
        public const string DbPassword = "<DB_PASSWORD>";

        public string Path { get; private set; }
        public IPAddress Bind { get; private set; }
        public int Port { get; private set; }
        public string AttachFolder { get; private set; }
        public string DbHost { get; private set; }

        public static ServerConfig Load(string directory)
        {
            var config = new ServerConfig { Path = System.IO.Path.Combine(directory, FileName) };
            var ini = new IniFile(config.Path);

            config.Bind = ParseBind(Value(ini, "Server", "Bind", DefaultBind));
            int port = ini.ReadInteger("Server", "Port", DefaultPort);
            config.Port = port > 0 && port < 65536 ? port : DefaultPort;
            config.AttachFolder = Value(ini, "Server", "AttachFolder", System.IO.Path.Combine(directory, "Attach"));
            config.DbHost = Value(ini, "Database", "Host", DefaultDbHost);
            return config;
        }

        private static string Value(IniFile ini, string section, string key, string defaultValue)
        {
            string value = ini.ReadString(section, key, null);
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value.Trim();
        }

        /// <summary>
        /// The clients connect over IPv4 only, so the bind address is an IPv4 address
        /// (a host name is resolved to its first IPv4 address).
        /// </summary>
        private static IPAddress ParseBind(string value)
        {
            IPAddress address;
            if (IPAddress.TryParse(value, out address) && address.AddressFamily == AddressFamily.InterNetwork)
                return address;
            foreach (IPAddress candidate in Dns.GetHostAddresses(value))
            {
                if (candidate.AddressFamily == AddressFamily.InterNetwork)
                    return candidate;
            }
            throw new ArgumentException("[Server] Bind is not an IPv4 address: " + value);
        }
    }
}
