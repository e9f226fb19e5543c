using GalvaDor.Util;

namespace TorneDex.Settings
{
    // 加载、保存 Database Settings
    class DbSettings
    {
        private const string DB_SECTION = "Database";
        private const string HOST_KEY = "Host";
        private const string PORT_KEY = "Port";

        #region Singleton

        private static DbSettings __instance;

        public static DbSettings Instance
        {
            get
            {
                // The first read builds the object, which runs Load, so every later read shares
                // the values already taken from the file.
                return __instance ?? (__instance = new DbSettings());
            }
        }

        #endregion

        #region Public Properties

        private readonly IniFile _iniFile;

        private string _host = HOST_DEFAULT;
        public string Host { get { return _host; } set { _host = value; } }

        private int _port = PORT_DEFAULT;
        public int Port { get { return _port; } set { _port = value; } }

        #endregion

        #region Constructors

        private const string HOST_DEFAULT = "127.0.0.1";
        private const int PORT_DEFAULT = 3306;

        private DbSettings()
        {
            _iniFile = new IniFile(PathUtil.GetSystemPath() + "\\System.ini");
            Load();
        }

        public void Reset()
        {
            _host = HOST_DEFAULT;
            _port = PORT_DEFAULT;
        }

        #endregion

        #region Public Methods

        public void Load()
        {
            _host = _iniFile.ReadString(DB_SECTION, HOST_KEY, HOST_DEFAULT);
            _port = _iniFile.ReadInteger(DB_SECTION, PORT_KEY, PORT_DEFAULT);
        }

        public void Save()
        {
            _iniFile.WriteString(DB_SECTION, HOST_KEY, _host);
            _iniFile.WriteInteger(DB_SECTION, PORT_KEY, _port);
        }

        #endregion
    }
}
