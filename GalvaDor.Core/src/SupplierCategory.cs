/*
 * Models a named supplier category whose equality needs both the base equality and a matching
 * Name. SupplierCategoryCollection adds lookup by id string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalvaDor.Core
{
    public class SupplierCategory : CoreObject
    {
        public SupplierCategory(string id, string name)
        {
            Id = id;
            Name = name;
        }
        /// <summary>
        /// This static default name is available to callers and is not used inside this class.
        /// </summary>
        public static readonly string DefaultName = "新建供应商分组...";

        public override CoreObject Clone()
        {
            // The copy carries only Id and Name.
            return new SupplierCategory(Id, Name);
        }

        [DecoratedName("编号")]
        public override string Id { get; set; }

        [DecoratedName("名称")]
        public string Name { get; set; }

        public override bool Equals(object obj)
        {
            // The base equality must hold first; after that, a different instance must also match
            // on Name. Names are compared with the static object.Equals, so two null names count
            // as equal.
            if (base.Equals(obj))
            {
                if (ReferenceEquals(obj, this)) { return true; }
                else
                {
                    // The cast relies on base.Equals having already accepted obj; if base.Equals
                    // returns true for an object that is not a SupplierCategory, this line throws.
                    SupplierCategory other = (SupplierCategory)obj;
                    return Equals(other.Name, Name);
                }
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // Equal categories already satisfy base.Equals, so reusing the base hash keeps equal
            // objects hashing alike.
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format("{0}-{1}", Id, Name);
        }
    }

    public class SupplierCategoryCollection : BindingList<SupplierCategory>
    {
        public SupplierCategoryCollection() : base() { }

        public SupplierCategoryCollection(IList<SupplierCategory> list) : base(list) { }

        /// <summary>
        /// Returns the first category whose Id matches, or null when none does. This string indexer
        /// sits beside the inherited int indexer.
        /// </summary>
        public SupplierCategory this[string supplierCategoryId]
        {
            get
            {
                return this.FirstOrDefault(it => it.Id == supplierCategoryId);
            }
        }
    }
}
