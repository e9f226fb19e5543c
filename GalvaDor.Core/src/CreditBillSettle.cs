/*
 * Holds one payment applied to a credit bill, identified by the pair of credit bill id and
 * settlement bill id, with its amount, cash-flow direction, time and a Saved flag. CreditBill
 * counts a payment as collected only when Saved is set. The collection adds a lookup by that id
 * pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalvaDor.Core
{
    public class CreditBillSettlement
    {
        #region 构造

        public CreditBillSettlement()
        {
        }

        public CreditBillSettlement(CreditBillSettlement other)
        {
            // Assign does the copying, so the new entry gets every value except ParentTaskName and
            // ClientHandlerName, which Assign does not touch.
            Assign(other);
        }

        public void Assign(CreditBillSettlement other)
        {
            // A null source or self-assignment changes nothing.
            if (other == null || ReferenceEquals(other, this))
            {
                return;
            }
            CreditBillId = other.CreditBillId;
            SettlementBillId = other.SettlementBillId;
            CashflowDirection = other.CashflowDirection;
            PayoffAmount = other.PayoffAmount;
            SettleTime = other.SettleTime;
            Saved = other.Saved;
        }

        public string ParentTaskName
        {
            get;
            set;
        }

        public string ClientHandlerName
        {
            get;
            set;
        }

        #endregion

        #region 公共属性

        /// <summary>
        /// 订单记账单
        /// </summary>
        public string CreditBillId
        {
            get;
            set;
        }

        /// <summary>
        /// 关联的结算单
        /// </summary>
        public string SettlementBillId
        {
            get;
            set;
        }

        /// <summary>
        /// 现金流类型
        /// </summary>
        public CashflowDirection CashflowDirection
        {
            get;
            set;
        }

        /// <summary>
        /// 此次结算的记账单金额
        /// </summary>
        public double PayoffAmount
        {
            get;
            set;
        }

        /// <summary>
        /// 结算时间
        /// </summary>
        public DateTime? SettleTime
        {
            set;
            get;
        }

        /// <summary>
        /// 是否已保存
        /// </summary>
        public bool Saved
        {
            get;
            set;
        }

        #endregion
    }

    public class CreditBillSettlementCollection: BindingList<CreditBillSettlement>
    {
        #region 构造
        public CreditBillSettlementCollection()
        {
        }

        public CreditBillSettlementCollection(IList<CreditBillSettlement> list)
            : base(list)
        {
        }
        #endregion

        /// <summary>
        /// Returns the first entry whose two ids both match by string equality, or null. Any later
        /// duplicates cannot be reached through this lookup, and it has no setter.
        /// </summary>
        public CreditBillSettlement this[string creditBillId,string settlementBillId]
        {
            get
            {
                return  this.FirstOrDefault(it => it.CreditBillId == creditBillId && it.SettlementBillId == settlementBillId);
            }
        }
    }    
}
