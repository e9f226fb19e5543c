using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core
{
    /// <summary>
    /// 供应商集合。
    /// </summary>
    public class SupplierCollection : BindingList<Supplier>
    {
        /// <summary>
        /// 
        /// </summary>
        public SupplierCollection()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list"></param>
        public SupplierCollection(IList<Supplier> list) : base(list)
        { }
    }
}
