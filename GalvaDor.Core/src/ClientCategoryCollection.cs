using System.Collections.Generic;
using System.ComponentModel;

namespace  GalvaDor.Core
{
    /// <summary>
    /// 客户分组集合。
    /// </summary>
    public class ClientCategoryCollection : BindingList<ClientCategory>
    {
        /// <summary>
        /// 
        /// </summary>
        public ClientCategoryCollection()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list"></param>
        public ClientCategoryCollection(IList<ClientCategory> list)
            : base(list)
        { }
    }
}
