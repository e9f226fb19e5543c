// Plain stand-in for DevExpress (XAF domain-component attributes): written from the project's callers,
// it only carries the values the attributes are given.
using System;

namespace DevExpress.ExpressApp.DC
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class, Inherited = false)]
    public sealed class DomainComponentAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class FieldSizeAttribute : Attribute
    {
        public const int Unlimited = -1;

        public FieldSizeAttribute(int size) { Size = size; }

        public int Size { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
    public sealed class XafDefaultPropertyAttribute : Attribute
    {
        public XafDefaultPropertyAttribute(string name) { Name = name; }

        public string Name { get; private set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class XafDisplayNameAttribute : Attribute
    {
        public XafDisplayNameAttribute(string displayName) { DisplayName = displayName; }

        public string DisplayName { get; private set; }
    }
}
