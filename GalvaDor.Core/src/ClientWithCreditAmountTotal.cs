/*
 * Client extended with three running money totals (accrued, collected and uncollected), kept as
 * plain doubles that this class stores but never computes.
 */
namespace GalvaDor.Core
{
    /// <summary>
    /// 带有金额统计的客户类。
    /// </summary>
    public class ClientWithCreditAmountTotal : Client
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="client"></param>
        public ClientWithCreditAmountTotal(Client client)
            : base(client)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        public ClientWithCreditAmountTotal(ClientWithCreditAmountTotal other)
            : base(other)
        {
            // A wrapper built from a plain Client keeps its totals at 0. This copy path carries
            // the totals over and skips a null source or the instance itself.
            if (other != null && !object.ReferenceEquals(other, this))
            {
                CreditAmountTotal = other.CreditAmountTotal;
                CollectedAmountTotal = other.CollectedAmountTotal;
                UncollectedAmountTotal = other.UncollectedAmountTotal;
            }
        }

        /// <summary>
        /// 客户累计发生
        /// </summary>
        public double CreditAmountTotal { get; set; }

        /// <summary>
        /// 客户累计已收
        /// </summary>
        public double CollectedAmountTotal { get; set; }

        /// <summary>
        /// 客户累计未收
        /// </summary>
        public double UncollectedAmountTotal { get; set; }
    }
}
