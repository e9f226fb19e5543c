/*
 * Attribute that tags a property with the database field name it maps to. Only one is allowed per
 * property, it is inherited by overriding members, and the name is read back through Value.
 */
using System;

namespace GalvaDor.Core
{
    /// <summary>
    /// 数据库表字段名称。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class FieldNameAttribute : Attribute
    {
        readonly string _value;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        public FieldNameAttribute(string value)
        {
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
