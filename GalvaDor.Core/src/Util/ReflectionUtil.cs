/*
 * Reads attributes from types and members through an extension method.
 */
using System;
using System.Linq;
using System.Reflection;

namespace GalvaDor.Util
{
    public static class ReflectionUtil
    {
        /// <summary>
        /// 取类型或成员上的指定特性，没有时为 null
        /// </summary>
        public static T GetAttribute<T>(this MemberInfo member) where T : Attribute
        {
            // inherit is true, so attributes declared on base classes count. With several matches,
            // the first one returned wins.
            return member.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }
    }
}
