/*
 * Records a bill of material consumption: a list of MaterialConsume entries plus time, handler,
 * audit and order details. Entries enter through AddMaterialConsume, which links each accepted
 * entry back to this bill, and TotalPrice either sums the entries or returns a stored figure
 * depending on the bill's persistence state. New bills take their time from LoginInfo's clock.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalvaDor.Core
{
    /// <summary>
    /// 材料用量
    /// </summary>
    [DecoratedName("材料用量")]
    [IdGeneration("material_usage","YL")]
    public class MaterialUsageBill : CoreObject
    {
        public override CoreObject Clone()
        {
            return null;
        }

        private MaterialConsumeCollection _materials = new MaterialConsumeCollection();
        /// <summary>
        /// Each new bill reads LoginInfo.Instance.SystemDateTime, which creates the LoginInfo
        /// singleton if it does not exist yet.
        /// </summary>
        private DateTime? _time = (DateTime?)LoginInfo.Instance.SystemDateTime;
        private string _handledBy = string.Empty;
        private double _totalPrice = 0;

        /// <summary>
        /// 材料用量清单的名称
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 材料领用信息
        /// </summary>
        public MaterialConsumeCollection Materials
        {
            // Replacing the whole list skips the type filter and Parent linking that
            // AddMaterialConsume applies.
            set
            {
                _materials = value;
            }
            get
            {
                return _materials;
            }
        }

        /// <summary>
        /// 添加材料消费
        /// </summary>
        /// <param name="consume"></param>
        public bool AddMaterialConsume(MaterialConsume consume)
        {
            // Only the three User_ consume types are accepted; an entry of any other type stays
            // out of the list, keeps its old Parent and makes the call return false.
            if(consume.Type == ConsumeType.User_Get || 
                consume.Type == ConsumeType.User_Set || 
                consume.Type == ConsumeType.User_Free)
            {
                _materials.Add(consume);
                // Parent is set after the entry joins the list, so an accepted entry points back
                // to this bill.
                consume.Parent = this;
                return true;
            }
            return false;
        }

        /// <summary>
        /// 移除信息
        /// </summary>
        /// <param name="consume"></param>
        public bool DeleteMaterialConsume(MaterialConsume consume)
        {
            // Returns whether the entry was found; the removed entry's Parent is not reset here.
            return _materials.Remove(consume);
        }

        /// <summary>
        /// 发生时间
        /// </summary>
        [DecoratedName("发生时间")]
        public DateTime? Time
        {
            set
            {
                _time = value;
            }
            get
            {
                return _time;
            }
        }

        /// <summary>
        /// 经手人
        /// </summary>
        [DecoratedName("经手人")]
        public string HandledBy
        {
            set
            {
                _handledBy = value;
            }
            get
            {
                return _handledBy;
            }
        }

        /// <summary>
        /// 审核人操作
        /// </summary>
        public string AuditHandle
        {
            set;
            get;
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? AuditTime
        {
            set;
            get;
        }

        /// <summary>
        /// 是否已审核
        /// </summary>
        public bool IsAudited
        {
            set;
            get;
        }

        /// <summary>
        /// 合计金额
        /// </summary>
        public double TotalPrice
        {
            set
            {
                _totalPrice = value;
            }
            get
            {
                // When Persistence.IsComplete is true, the total is recomputed from the entries on
                // each read and the set value is ignored; otherwise the last set value is
                // returned. Example: entries priced 30 and 12.5 give 42.5 in the first case.
                if (Persistence.IsComplete)
                {
                    return _materials.Sum(consume => consume.TotalPrice);
                }
                else
                {
                    return _totalPrice;
                }
            }
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderId
        {
            set;
            get;
        }
        
        /// <summary>
        /// 订单名称
        /// </summary>
        public string OrderName
        {
            set;
            get;
        }

        public string OrderInfo
        {
            get
            {
                // Joins id and name with a colon; with both unset the result is just ":".
                return String.Format("{0}:{1}", OrderId, OrderName);
            }
            set { }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set;
            get;
        }
    }

    public class MaterialUsageBillCollection : BindingList<MaterialUsageBill>
    {
        public MaterialUsageBillCollection()
            : base()
        {
        }
        public MaterialUsageBillCollection(IList<MaterialUsageBill> list)
            : base(list)
        {
        }
    }
}
