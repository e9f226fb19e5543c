using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core
{
    /// <summary>
    /// 转帐单集合。
    /// </summary>
    public class TransferAccountBillCollection : BindingList<TransferAccountBill>
    {
        /// <summary>
        /// 
        /// </summary>
        public TransferAccountBillCollection()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list"></param>
        public TransferAccountBillCollection(IList<TransferAccountBill> list) : base(list)
        { }
    }
}
