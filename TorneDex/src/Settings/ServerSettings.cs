/*
 * Holds the server host and port, read from the Server section of System.ini under the system path
 * when the single instance is first created. Callers set Host or Port and call Save to write them
 * back; Load rereads the file, and Reset restores the defaults in memory only.
 */
using GalvaDor.Util;

namespace TorneDex.Settings
{
    class ServerSettings
    {
        private const string SERVER_SECTION = "Server";
        private const string HOST_KEY = "Host";
        private const string PORT_KEY = "Port";

        private const string HOST_DEFAULT = "127.0.0.1";
        private const int PORT_DEFAULT = 3309;

        #region 单一实例
        private static ServerSettings __instance;
        public static ServerSettings Instance
        {
            get
            {
                // Created lazily on first access, which is also when the ini file is first read.
                return __instance ?? (__instance = new ServerSettings());
            }
        }
        #endregion

        private readonly IniFile _iniFile;

        private ServerSettings()
        {
            _iniFile = new IniFile(PathUtil.GetSystemPath() + "\\System.ini");
            // Field initializers run before this, so the values read here replace the defaults set
            // on the fields.
            Load();
        }

        public void Reset()
        {
            _host = HOST_DEFAULT;
            _port = PORT_DEFAULT;
        }
        public void Load()
        {
            _host = _iniFile.ReadString(SERVER_SECTION, HOST_KEY, HOST_DEFAULT);
            _port = _iniFile.ReadInteger(SERVER_SECTION, PORT_KEY, PORT_DEFAULT);
        }

        public void Save()
        {
            // Stores the current property values, whether callers set them, Load read them or
            // Reset restored them.
            _iniFile.WriteString(SERVER_SECTION, HOST_KEY, Host);
            _iniFile.WriteInteger(SERVER_SECTION, PORT_KEY, Port);
        }

        private string _host = HOST_DEFAULT;
        public string Host
        {
            get
            {
                return _host;
            }
            set
            {
                _host = value;
            }
        }

        private int _port = PORT_DEFAULT;
        public int Port
        {
            get
            {
                return _port;
            }
            set
            {
                _port = value;
            }
        }
    }
}
