namespace GalvaDor.Core
{
    /// <summary>
    /// 客户类型
    /// </summary>
    public enum ClientType
    {
        /// <summary>
        /// 未指定
        /// </summary>
        未指定 = 0,

        /// <summary>
        /// 个人
        /// </summary>
        个人 = 1,

        /// <summary>
        /// 机构
        /// </summary>
        机构 = 2,
    }
}
