using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core
{
    /// <summary>
    /// 预存单
    /// </summary>
    public class PrepayBillCollection : BindingList<PrepayBill>
    {
        /// <summary>
        /// 
        /// </summary>
        public PrepayBillCollection()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list"></param>
        public PrepayBillCollection(IList<PrepayBill> list) : base(list)
        { }

    }
}
