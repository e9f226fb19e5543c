/*
 * Builds one row of a consumption-reminder list: a client with a reminder day count, copied from
 * an XpoClient at construction, plus the client's latest order, which the caller sets afterwards
 * through Order. Order fields are read through null-checking pass-through properties, so the row
 * can be bound before an order is found, showing null text and zero amounts.
 */
using GalvaDor.Core;
using EvmeZa.XpoBuffer;

namespace TorneDex.Core
{
    /// <summary>
    /// 消费提醒：一个设有提醒天数的客户及其最近一笔订单。
    /// </summary>
    public class CollectConsumeRemind
    {
        /// <summary>
        /// Values are copied once; later assignments on the XpoClient do not reach this object.
        /// </summary>
        public CollectConsumeRemind(XpoClient client)
        {
            Id = client.Id;
            Name = client.Name;
            Address = client.Address;
            Phone = client.Phone;
            Fax = client.Fax;
            Type = client.Type;
            Remark = client.Remark;
            ConsumeRemind = client.ConsumeRemind;
        }

        #region 客户

        /// <summary>
        /// 客户编号
        /// </summary>
        public string Id { get; private set; }
        public string Name { get; private set; }
        public string Address { get; private set; }
        public string Phone { get; private set; }
        public string Fax { get; private set; }
        public string Type { get; private set; }
        public string Remark { get; private set; }

        /// <summary>
        /// 预警天数
        /// </summary>
        public int ConsumeRemind { get; private set; }

        #endregion

        #region 最近消费订单

        /// <summary>
        /// 最近一笔订单；null until the caller has found one.
        /// </summary>
        public XpoOrder Order { get; set; }

        /// <summary>
        /// 未消费天数：whole days from the last order's signed date to today (system clock). Zero
        /// without an order or a signed date.
        /// </summary>
        public int UnConsumeDayCount
        {
            get
            {
                if (Order == null || !Order.SignedDate.HasValue)
                    return 0;
                // Dates are compared without time of day: an order signed on the 3rd at 18:00,
                // with a system date of the 10th at 09:00, gives 7. A signed date later than the
                // system date gives a negative count.
                return (int)(LoginInfo.Instance.SystemDateTime.Date - Order.SignedDate.Value.Date).TotalDays;
            }
        }

        public string OrderId
        {
            get { return Order == null ? null : Order.Id; }
        }

        public string OrderName
        {
            get { return Order == null ? null : Order.Name; }
        }

        public string Contact
        {
            get { return Order == null ? null : Order.Contact; }
        }

        public double 标售
        {
            get { return Order == null ? 0 : Order.标售; }
        }

        public double 实售
        {
            get { return Order == null ? 0 : Order.实售; }
        }

        #endregion
    }
}
