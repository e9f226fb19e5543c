using System.ComponentModel;

namespace GalvaDor.Core
{
    /// <summary>
    /// 带有金额统计的客户集合类。
    /// </summary>
    public class ClientWithCreditAmountTotalCollection : BindingList<ClientWithCreditAmountTotal>
    {/// <summary>
     /// 
     /// </summary>
        public ClientWithCreditAmountTotalCollection()
        {
        }
    }
}
