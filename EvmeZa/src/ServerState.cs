/*
 * Holds the server's run state as settable values: software version, DogVer, and login and exit
 * times that stay null until set.
 */
using System;

namespace YgServer.Authorization
{
    /// <summary>
    /// 加密狗版本，按数值保存
    /// </summary>
    public enum DogVer
    {
    }

    /// <summary>
    /// 服务器运行状态：软件版本、加密狗版本、登录与退出时间
    /// </summary>
    public class ServerState
    {
        public string SoftVer { get; set; }
        public DogVer DogVer { get; set; }
        public DateTime? LoginTime { get; set; }
        public DateTime? ExitTime { get; set; }
    }
}
