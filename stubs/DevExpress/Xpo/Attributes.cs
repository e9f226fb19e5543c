// Plain stand-in for DevExpress (XPO mapping attributes): written from the project's callers.
// The mapper in ClassInfo.cs reads them; see there for the rules.
using System;
using System.Drawing;

namespace DevExpress.Xpo
{
    /// <summary>On a class: the table name; on a property: the column name. Without a name the
    /// class or property name is used.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public PersistentAttribute() { }

        public PersistentAttribute(string mapTo) { MapTo = mapTo; }

        public string MapTo { get; private set; }
    }

    /// <summary>Marks the key property (the row's identity for Reload and Save).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
    }

    /// <summary>The member is not stored.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NonPersistentAttribute : Attribute
    {
    }

    /// <summary>Column size; the schema file decides the real column type, so this is informative.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public SizeAttribute(int size) { Size = size; }

        public int Size { get; private set; }
    }

    /// <summary>Names a converter type with public ConvertToStorageType(object) and
    /// ConvertFromStorageType(object) methods (as ColorToIntConverter).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ValueConverterAttribute : Attribute
    {
        public ValueConverterAttribute(Type converterType) { ConverterType = converterType; }

        public Type ConverterType { get; private set; }
    }

    /// <summary>Stores a Color as its ARGB int.</summary>
    public class ColorToIntConverter
    {
        public Type StorageType { get { return typeof(int); } }

        public object ConvertToStorageType(object value)
        {
            return value is Color ? (object)((Color)value).ToArgb() : null;
        }

        public object ConvertFromStorageType(object value)
        {
            return value == null || value is DBNull ? Color.Empty : Color.FromArgb(Convert.ToInt32(value));
        }
    }
}
