/*
 * Class-level attribute carrying a Name and a Prefix for database Id generation, as in
 * PrepayBill's ("prepay_bill", "YS"). Only one is allowed per type and subclasses inherit it. Both
 * values are fixed at construction because their setters are private.
 */
using System;

namespace GalvaDor.Core
{
    /// <summary>
    /// 数据库Id生成属性。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct,
        AllowMultiple = false, Inherited = true)]
    public sealed class IdGenerationAttribute : Attribute
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="prefix"></param>
        public IdGenerationAttribute(string name, string prefix)
        {
            Name = name;
            Prefix = prefix;
        }

        /// <summary>
        /// 
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// 
        /// </summary>
        public string Prefix
        {
            get;
            private set;
        }
    }
}
