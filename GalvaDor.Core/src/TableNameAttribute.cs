using System;

namespace GalvaDor.Core
{
    /// <summary>
    /// 数据库表名称特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class TableNameAttribute : Attribute
    {
        readonly string _value;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        public TableNameAttribute(string value)
        {
            // Stored once and exposed read-only; the attribute can appear only once per class and
            // is inherited by subclasses.
            _value = value;
        }

        /// <summary>
        /// 
        /// </summary>
        public string Value
        {
            get { return _value; }
        }
    }
}
