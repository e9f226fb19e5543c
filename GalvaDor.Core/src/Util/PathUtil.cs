/*
 * Gives the application's base directory without a trailing separator, so callers add their own
 * separator.
 */
using System;
using System.IO;

namespace GalvaDor.Util
{
    public static class PathUtil
    {
        /// <summary>
        /// 程序所在目录（不带结尾的分隔符），系统配置文件放在这里
        /// </summary>
        public static string GetSystemPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string GetAppPath()
        {
            // Always returns GetSystemPath's value, so both directories are the same.
            return GetSystemPath();
        }
    }
}
