/*
 * Attaches one readable display name to any code element and exposes it through Value; subclasses
 * and overrides inherit it.
 */
using System;
using System.Linq;

namespace GalvaDor.Core
{
    [AttributeUsage(AttributeTargets.All, Inherited = true, AllowMultiple = false)]
    public sealed class DecoratedNameAttribute : Attribute
    {
        private readonly string _value;

        public DecoratedNameAttribute(string value)
        {
            _value = value;
        }

        public string Value
        {
            get { return _value; }
        }
    }
}
