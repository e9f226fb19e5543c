/*
 * Per-object permissions as bit flags; All combines Read, Write, Create and Delete, giving 15.
 */
namespace GalvaDor.Core
{
    using System;

    /// <summary>
    /// 对象权限
    /// </summary>
    [Flags]
    public enum ObjectAccess
    {
        None = 0,
        Read = 1,
        Write = 2,
        Create = 4,
        Delete = 8,
        All = Read + Write + Create + Delete
    }
}
