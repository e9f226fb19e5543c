/*
 * Per-property permissions as flags; All (3) is Read and Write together.
 */
namespace GalvaDor.Core
{
    using System;

    /// <summary>
    /// 属性权限
    /// </summary>
    [Flags]
    public enum PropertyAccess
    {
        None = 0,
        Read = 1,
        Write = 2,
        All = 3
    }
}
