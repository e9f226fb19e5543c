// Plain stand-in for DevExpress (XPO mapping): how a class maps onto a table, read from the
// attributes the project puts on its classes.
//   table  = [Persistent("x")] on the class, else the class name;
//   column = [Persistent("c")] on the property, else the property name;
//   stored = every public property with a getter and a setter whose type is a plain value (string,
//            number, bool, enum, DateTime, their Nullable) or that names a [ValueConverter];
//            [NonPersistent] ones are skipped;
//   key    = the [Key] property; XPObject's key is the auto-increment OID.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DevExpress.Xpo
{
    sealed class XPClassInfo
    {
        static readonly ConcurrentDictionary<Type, XPClassInfo> cache = new ConcurrentDictionary<Type, XPClassInfo>();

        static readonly HashSet<Type> plainTypes = new HashSet<Type>
        {
            typeof(string), typeof(bool), typeof(byte), typeof(short), typeof(int), typeof(long),
            typeof(float), typeof(double), typeof(decimal), typeof(DateTime)
        };

        internal readonly Type Type;
        internal readonly string Table;
        internal readonly List<XPMember> Members = new List<XPMember>();
        internal readonly XPMember Key;
        /// <summary>The key is XPObject's auto-increment OID.</summary>
        internal readonly bool AutoKey;
        /// <summary>XPCustomObject rows are deleted by marking GCRecord; PurgeDeletedObjects removes them.</summary>
        internal readonly bool MarksDeleted;

        XPClassInfo(Type type)
        {
            Type = type;
            var tableAttribute = type.GetCustomAttribute<PersistentAttribute>(true);
            Table = Quote(tableAttribute != null && !string.IsNullOrEmpty(tableAttribute.MapTo) ? tableAttribute.MapTo : type.Name);
            var seen = new HashSet<string>();
            // Most derived declaration first, so a property hidden with 'new' is mapped once.
            foreach (PropertyInfo listed in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                                .OrderByDescending(p => Depth(p.DeclaringType)))
            {
                if (listed.GetIndexParameters().Length > 0 || !seen.Add(listed.Name)) continue;
                PropertyInfo p = listed.DeclaringType.GetProperty(listed.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly) ?? listed;
                if (p.GetGetMethod(true) == null || p.GetSetMethod(true) == null) continue;
                if (p.IsDefined(typeof(NonPersistentAttribute), true)) continue;
                var converter = p.GetCustomAttribute<ValueConverterAttribute>(true);
                Type plain = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (converter == null && !plain.IsEnum && !plainTypes.Contains(plain)) continue;
                var member = new XPMember(p, converter == null ? null : converter.ConverterType);
                Members.Add(member);
                if (p.IsDefined(typeof(KeyAttribute), true) && Key == null) Key = member;
            }
            AutoKey = Key != null && Key.Property.DeclaringType == typeof(XPObject);
            MarksDeleted = typeof(XPCustomObject).IsAssignableFrom(type);
        }

        static int Depth(Type t)
        {
            int depth = 0;
            for (; t != null; t = t.BaseType) depth++;
            return depth;
        }

        internal static XPClassInfo Get(Type type) { return cache.GetOrAdd(type, t => new XPClassInfo(t)); }

        internal static IEnumerable<XPClassInfo> Known { get { return cache.Values; } }

        internal static string Quote(string name) { return "`" + name.Replace("`", "``") + "`"; }

        internal XPMember RequireKey()
        {
            if (Key == null) throw new InvalidOperationException(Type.Name + " has no [Key] property.");
            return Key;
        }

        /// <summary>The quoted column of a stored property, or null (criteria on it is evaluated in memory).</summary>
        internal string ColumnSql(string propertyName)
        {
            XPMember m = Members.FirstOrDefault(x => x.Property.Name == propertyName)
                      ?? Members.FirstOrDefault(x => string.Equals(x.Property.Name, propertyName, StringComparison.OrdinalIgnoreCase));
            return m == null ? null : m.QuotedColumn;
        }

        internal object Create(Session session)
        {
            object obj = Activator.CreateInstance(Type, true);
            var xp = obj as XPBaseObject;
            if (xp != null) xp.SetSession(session);
            return obj;
        }

        /// <summary>Copies the row's columns into the object; columns the row lacks leave the property as it is.</summary>
        internal void Fill(object obj, IDataRecord record)
        {
            var ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < record.FieldCount; i++)
                if (!ordinals.ContainsKey(record.GetName(i))) ordinals.Add(record.GetName(i), i);
            foreach (XPMember m in Members)
            {
                int i;
                if (ordinals.TryGetValue(m.Column, out i)) m.SetFromDb(obj, record.GetValue(i));
            }
        }

        /// <summary>A value as a MySqlConnector parameter: enums as numbers, bool as 1/0, null as DBNull.</summary>
        internal static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is Enum) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1 : 0;
            return value;
        }
    }

    sealed class XPMember
    {
        internal readonly PropertyInfo Property;
        internal readonly string Column;
        internal readonly string QuotedColumn;
        readonly object converter;
        readonly MethodInfo toStorage, fromStorage;

        internal XPMember(PropertyInfo property, Type converterType)
        {
            Property = property;
            var attribute = property.GetCustomAttribute<PersistentAttribute>(true);
            Column = attribute != null && !string.IsNullOrEmpty(attribute.MapTo) ? attribute.MapTo : property.Name;
            QuotedColumn = XPClassInfo.Quote(Column);
            if (converterType != null)
            {
                converter = Activator.CreateInstance(converterType);
                toStorage = converterType.GetMethod("ConvertToStorageType", new[] { typeof(object) });
                fromStorage = converterType.GetMethod("ConvertFromStorageType", new[] { typeof(object) });
            }
        }

        internal object GetDbValue(object obj)
        {
            object value = Property.GetValue(obj);
            if (converter != null) value = toStorage.Invoke(converter, new[] { value });
            return XPClassInfo.ToDb(value);
        }

        internal void SetFromDb(object obj, object value)
        {
            if (value is DBNull) value = null;
            if (converter != null) { Property.SetValue(obj, fromStorage.Invoke(converter, new[] { value })); return; }
            Type type = Property.PropertyType;
            Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                // NULL in a column of a non-nullable property leaves the property's default.
                if (!type.IsValueType || plain != type) Property.SetValue(obj, null);
                return;
            }
            Property.SetValue(obj, Convert(value, plain));
        }

        static object Convert(object value, Type type)
        {
            if (type.IsInstanceOfType(value)) return value;
            CultureInfo inv = CultureInfo.InvariantCulture;
            var text = value as string;
            var bytes = value as byte[];
            if (bytes != null) text = Encoding.UTF8.GetString(bytes);
            if (type == typeof(string)) return text ?? System.Convert.ToString(value, inv);
            if (type.IsEnum)
            {
                long n;
                if (text != null && !long.TryParse(text, NumberStyles.Integer, inv, out n)) return Enum.Parse(type, text, true);
                return Enum.ToObject(type, System.Convert.ToInt64(text ?? value, inv));
            }
            if (type == typeof(bool))
            {
                if (text != null) return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
                return System.Convert.ToDecimal(value, inv) != 0;
            }
            if (type == typeof(DateTime) && text != null) return DateTime.Parse(text, inv);
            return System.Convert.ChangeType(text ?? value, type, inv);
        }
    }
}
