/*
 * Keeps two process-wide configurations, a current one and an older one, and chooses between them
 * by comparing the system time with the current one's ConfigTime. Each is created on first access
 * unless one has been assigned. Each configuration stores its statistics period as an enum, also
 * exposed as the text 天, 月 or 年.
 */
using System;

namespace GalvaDor.Core
{
    public class SoftConfig
    {
        private static SoftConfig _config = null;
        static SoftConfig _oldConfig=null;
        private DateTime? _configTime = null;
        private IndexLimit _limit = Core.IndexLimit.Day;
        private static bool _canChangeHanlder = false;

       

        /// <summary>
        /// 锁定指标时间后当前时间可用的参数
        /// </summary>
        public static SoftConfig CurrSoftConfig()
        {
            // The current config applies only once its ConfigTime is set and reached. Example: a
            // ConfigTime on the 10th with a system date of the 9th returns OldConfig.
            if (Instance.ConfigTime != null)
            {
                if (LoginInfo.Instance.SystemDateTime>=Instance.ConfigTime)
                {
                    return Instance;
                }
            }
            return OldConfig;
        }

        public static SoftConfig Instance
        {
            get
            {
                if (_config == null)
                {
                    _config = new SoftConfig();
                    return _config;
                }
                return _config;
            }
            set
            {
                _config = value;
            }
        }

        public static SoftConfig OldConfig
        {
            get
            {
                if (_oldConfig == null)
                {
                    _oldConfig = new SoftConfig();
                    return _oldConfig;
                }
                return _oldConfig;
            }
            set
            {
                _oldConfig = value;
            }
        }

        /// <summary>
        ///指标统计时间
        /// </summary>
        public DateTime? ConfigTime
        {
            get { return _configTime; }
            set { _configTime = value; }
        }

        public IndexLimit DateLimit
        {
            get 
            { 
                return _limit; 
            }
        }

        /// <summary>
        /// Shares its name with the enum, hence the Core.IndexLimit qualification inside. The
        /// getter turns unknown values into 天, and the setter ignores any other string and keeps
        /// the current period.
        /// </summary>
        public string IndexLimit
        {
            get
            {
                switch (_limit)
                {
                    case Core.IndexLimit.Day: return "天";                        
                    case Core.IndexLimit.Month:return "月";
                    case Core.IndexLimit.Year:return "年";
                    default: return "天";
                }
            }
            set {
                switch (value)
                {
                    case "天":
                        _limit = Core.IndexLimit.Day;
                        break;
                    case "月":
                        _limit = Core.IndexLimit.Month;
                        break;
                    case "年":
                        _limit = Core.IndexLimit.Year;
                        break;
                }
            }
        }

        /// <summary>
        /// Backed by a static field, so the flag is shared by Instance, OldConfig and every other
        /// instance.
        /// </summary>
        public bool CanChangeHanlder
        {
            get
            {
                return _canChangeHanlder;
            }
            set
            {
                _canChangeHanlder = value;
            }
        }
    }
}
