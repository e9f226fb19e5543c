using DevExpress.Xpo;

using DevExpress.Data.Filtering;






namespace EvmeZa.XpoBuffer

{
    /// <summary>

    /// 操作类型

    /// </summary>

    public enum Operation

    {

        /// <summary>

        /// 增加

        /// </summary>

        Add = 1,



        /// <summary>

        /// 修改

        /// </summary>

        Change = 2,



        /// <summary>

        /// 删除

        /// </summary>

        Delete = 3,

    }

}
