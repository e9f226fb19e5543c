using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core
{
    /// <summary>
    /// 退款单集合。
    /// </summary>
    public class RefundBillCollection : BindingList<RefundBill>
    {
        /// <summary>
        /// 
        /// </summary>
        public RefundBillCollection()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list"></param>
        public RefundBillCollection(IList<RefundBill> list) : base(list)
        { }
    }
}
