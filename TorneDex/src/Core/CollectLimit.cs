namespace TorneDex.Core
{
    /// <summary>
    /// 日月年限制
    /// </summary>
    public enum CollectLimit
    {
        /// <summary>
        /// Values are fixed integers; renumbering breaks any stored value.
        /// </summary>
        日 = 0,
        月 = 1,
        年 = 2
    }
}
