/*
 * Records one amount owed on credit, either by a customer through an Order or to a supplier
 * through an OutSourcedTask, and tracks how much of it has been paid off through settlement
 * entries. A single _parent field holds whichever of the two objects is attached. The descriptive
 * properties read from it first and fall back to cached id, name, date, contact and counterparty
 * fields when no parent object is attached. Collected and uncollected amounts are summed from the
 * Settlements collection, keyed by this bill's Id and a settlement bill Id. New bills take their
 * handler name and credit time from LoginInfo.Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalvaDor.Core
{
    [IdGeneration("credit_bill","JZ")]
    [DecoratedName("记账单")]
    [TableName("credit_bill")]
    public class CreditBill : CoreObject
    {
        #region 构造

        /// <summary>
        /// 构建一个新的记账单实例
        /// </summary>
        ///
        public CreditBill()
        {
            // The field initializer for _creditTime has already stored the current system time;
            // this adds the logged-in user as handler.
            _handledBy = LoginInfo.Instance.Name;
        }

        /// <summary>
        /// Shares _parent and _settlementBill by reference but gives the copy its own settlement
        /// entries, each copied through CreditBillSettlement's copy constructor into the fresh
        /// collection from the field initializer.
        /// </summary>
        protected CreditBill(CreditBill other)
            : base(other)
        {
            _parent = other._parent;
            _settlementBill = other._settlementBill;
            // Settlements can be set to null through its setter, in which case no entries are
            // copied.
            if(other.Settlements!=null)
            {
                foreach (var settlement in other.Settlements)
                {
                    Settlements.Add(new CreditBillSettlement(settlement));
                }
            }
            _creditAmount = other._creditAmount;
            _creditTime = other._creditTime;
            _handledBy = other._handledBy;
            _cashflowDirection = other._cashflowDirection;
            _remark = other._remark;
            _isAudited = other._isAudited;
            _auditTime = other._auditTime;
            _auditBy = other._auditBy;
            ClientHanlde = other.ClientHanlde;
            TransferAccountType = other.TransferAccountType;
            _parentContactName = other._parentContactName;
            _parentId = other._parentId;
            _parentName = other._parentName;
            _parentSignedDate = other._parentSignedDate;
            _clientOrSupplier = other._clientOrSupplier;
        }

        public override CoreObject Clone()
        {
            return new CreditBill(this);
        }

        #endregion 构造

        #region 公共属性

        /// <summary>
        /// 记账单编号
        /// </summary>
        [FieldName("credit_bill_id")]
        public override string Id
        {
            get
            {
                return base.Id;
            }
            set
            {
                base.Id = value;
            }
        }

        /// <summary>
        /// 关联的主体任务或订单编号
        /// </summary>
        public string ParentId
        {
            // Resolution order is Order, then OutSourcedTask, then the cached _parentId. The
            // setter only changes the cached value, so it has no visible effect while a parent
            // object is attached.
            get
            {
                if (Order != null)
                {
                    return Order.Id;
                }
                if (OutSourcedTask != null)
                {
                    return OutSourcedTask.Id;
                }
                return _parentId;
            }
            set { _parentId = value; }
        }

        /// <summary>
        /// 关联的主体任务或订单名称
        /// </summary>
        public string ParentName
        {

            get
            {
                if (Order != null)
                {
                    return Order.Name;
                }
                if (OutSourcedTask != null)
                {
                    return OutSourcedTask.Name;
                }
                return _parentName;
            }
            set { _parentName = value; }
        }

        /// <summary>
        /// 关联的主体任务或订单的开单时间
        /// </summary>
        public DateTime? ParentSignedDate
        {
            // Same order as ParentId: an attached parent's SignedDate wins over the cached date.
            get
            {
                if (Order != null)
                {
                    return Order.SignedDate;
                }
                if (OutSourcedTask != null)
                {
                    return OutSourcedTask.SignedDate;
                }
                return _parentSignedDate;
            }
            set { _parentSignedDate = value; }
        }

        public string ClientOrSupplier
        {
            get
            {
                // Yields the customer name for an order or the supplier name for an outsourced
                // task, and the cached value when the parent or its counterparty is missing.
                if (Order != null && Order.Client!=null)
                {
                    return Order.Client.Name;
                }
                if (OutSourcedTask != null && OutSourcedTask.Supplier!=null)
                {
                    return OutSourcedTask.Supplier.Name;
                }
                return _clientOrSupplier;
            }
            set
            {
                _clientOrSupplier = value;
            }
        }

        public string ClientOrSupplierId
        {
            get
            {
                if (Order != null && Order.Client != null)
                {
                    return Order.Client.Id;
                }
                if (OutSourcedTask != null && OutSourcedTask.Supplier != null)
                {
                    return OutSourcedTask.Supplier.Id;
                }
                // There is no cached id to fall back on, so without a reachable counterparty this
                // is empty.
                return "";
            }
        }

        public string ParentContactName
        {
            get 
            {
                if (Order != null&&Order.Contact!=null)
                {
                    return Order.Contact.Name;
                }
                if (OutSourcedTask != null&&OutSourcedTask.Contact!=null)
                {
                    return OutSourcedTask.Contact.Name;
                }
                return _parentContactName;
            }
            set
            {
                _parentContactName = value; 
            }
        }

        /// <summary>
        /// 资金流向
        /// </summary>
        [DecoratedName("资金流向")]
        public CashflowDirection CashflowDirection
        {
            get { return _cashflowDirection; }
            // 只能是收款和付款，不能是不变或两可
            set
            {
                // Values other than In and Out are dropped without error and the previous
                // direction stays.
                if(CashflowDirection.In == value || CashflowDirection.Out==value)
                {
                    _cashflowDirection = value;
                }
            }
        }

        /// <summary>
        /// 记账明细类型
        /// </summary>
        [DecoratedName("记账明细类型")]
        public string TransferAccountType { get; set; }

        [DecoratedName("经手人")]
        public string HandledBy
        {
            get { return _handledBy; }
            set { _handledBy = value; }
        }

        public string AuditBy
        {
            get { return _auditBy; }
            set { _auditBy = value; }
        }

        /// <summary>
        /// 记账金额
        /// </summary>
        [DecoratedName("记账金额")]
        public double CreditAmount
        {
            get { return _creditAmount; }
            set { _creditAmount = value; }
        }

        /// <summary>
        /// 记账金额(单位:人民币元)
        /// </summary>
        [DecoratedName("记账金额大写")]
        public string CreditAmoutInUpper
        {
            get
            {
                return Util.RmbUtil.getUpper(CreditAmount, 2);
            }
        }

        /// <summary>
        /// 已收金额
        /// </summary>
        [DecoratedName("已收金额")]
        public double CollectedAmount
        {
            get
            {
                // Only entries whose CreditBillId equals this Id and whose Saved flag is set
                // count. Example: entries of 300 saved and 200 unsaved give 300, so with a
                // CreditAmount of 1000 UncollectedAmount is 700.
                return
                    Settlements.Where(bill=>bill.CreditBillId==Id && bill.Saved).Sum(bill=>bill.PayoffAmount);
            }
        }

        /// <summary>
        /// 未收金额
        /// </summary>
        [DecoratedName("未收金额")]
        public double UncollectedAmount
        {
            get
            {
                // Goes below zero when saved payoffs exceed CreditAmount.
                return CreditAmount - CollectedAmount;
            }
        }

        /// <summary>
        /// 此次收取的金额
        /// </summary>
        [DecoratedName("此次结算")]
        public double PayoffAmount
        {
            set
            {
                // The entry is found by this bill's Id plus SettlementBillId. When no entry
                // matches, the assignment is silently dropped, so the entry must already be in
                // Settlements.
                var item = Settlements[Id, SettlementBillId];
                if (item != null)
                {
                    item.PayoffAmount = value;
                }
            } 
            get
            {
                var item = Settlements[Id, SettlementBillId];
                if (item != null)
                {
                    return item.PayoffAmount;
                }
                // No matching entry reads as nothing paid in this settlement.
                return 0.0;
            }
        }

        /// <summary>
        /// 关联的结算单
        /// </summary>
        [DecoratedName("关联结算单")]
        public SettlementBill SettlementBill
        {
            get
            {
                return _settlementBill;
            }
            set
            {
                _settlementBill = value;
            }
        }

        /// <summary>
        /// 关联的结算单编号
        /// </summary>
        [DecoratedName("关联结算单编号")]
        public string SettlementBillId
        {
            get
            {
                if (_settlementBill != null)
                {
                    return _settlementBill.Id;
                }
                return string.Empty;
            } 
        }

        /// <summary>
        /// 相关联的结算记录集合,暂时存储到缓存当中
        /// </summary>
        /// <returns></returns>
        [DecoratedName("记账单结算记录集合")]
        public CreditBillSettlementCollection Settlements
        {
            get { return _settlements; }
            set { _settlements = value; }
        }

        /// <summary>
        /// 替换掉ID
        /// </summary>
        /// <param name="oldId"></param>
        public void ChangeSettlementID(string oldId, string newId)
        {
            // Re-keys this bill's entry from oldId to newId and does nothing when no entry
            // matches. Afterwards PayoffAmount finds the entry only while SettlementBill's Id
            // equals newId.
            CreditBillSettlement bill = _settlements[Id,oldId];
            if(bill!=null)
            {
                bill.SettlementBillId = newId;
            }
        }

        /// <summary>
        /// 订单(只暂时用到基本属性，不保险)
        /// </summary>
        [DecoratedName("关联订单")]
        public Order Order
        {
            // Order and OutSourcedTask share _parent, so reading Order gives null while a task is
            // attached.
            get
            {
                return _parent as Order;
            }
            // Assigning an order, even null, replaces any attached OutSourcedTask.
            set
            {
                _parent = value;
            }
        }

        /// <summary>
        /// 订单编号
        /// </summary>
        [DecoratedName("关联订单编号")]
        public string OrderId
        {
            get
            {
                // When Persistence.IsComplete is true, the id comes only from an attached Order
                // and is empty if there is none. Otherwise the cached _parentId is returned,
                // whatever kind of parent it belongs to.
                if (Persistence.IsComplete)
                {
                    if (Order == null)
                    {
                        return string.Empty;
                    }
                    return Order.Id;
                }
                return _parentId;
            }
        }

        /// <summary>
        /// 订单名称
        /// </summary>
        [DecoratedName("关联订单名称")]
        public string OrderName
        {
            get
            {
                if (Persistence.IsComplete)
                {
                    if (Order == null)
                    {
                        return string.Empty;
                    }
                    return Order.Name;
                }
                return _parentName;
            }
        }

        /// <summary>
        /// 订单开单时间
        /// </summary>
        [DecoratedName("关联订单开单时间")]
        [FieldName("parent_signed_date")]
        public DateTime? OrderSignedDate
        {
            get
            {
                if (Persistence.IsComplete)
                {
                    if (Order == null)
                    {
                        return null;
                    }
                    return Order.SignedDate;
                }
                return _parentSignedDate;
            }
        }

        /// <summary>
        /// 关联订单的客户名称
        /// </summary>
        [DecoratedName("关联订单客户名称")]
        public string OrderClientName
        {
            get
            {
                // When persistence is incomplete this falls back to _clientOrSupplier, the same
                // cache that ClientOrSupplier reads.
                if (Persistence.IsComplete)
                {
                    if (Order == null || Order.Client == null)
                    {
                        return string.Empty;
                    }
                    return Order.Client.Name;
                }
                return _clientOrSupplier;
            }
        }

        /// <summary>
        /// 记账单对应的关联客户的关联联系人
        /// </summary>
        [DecoratedName("关联订单客户联系人名称")]
        public string OrderClientContactName
        {
            get 
            {
                if (Persistence.IsComplete)
                {
                    if (Order == null || Order.Contact == null)
                    {
                        return string.Empty;
                    }
                    return Order.Contact.Name;
                }
                return _parentContactName;
            }
        }

        [DecoratedName("关联订单客户电话")]
        public string OrderClientPhone
        {
            get
            {
                // Unlike the neighbouring Order properties, this ignores Persistence.IsComplete
                // and has no cached fallback.
                if (Order == null || Order.Client == null)
                {
                    return string.Empty;
                }
                return Order.Client.Phone;
            }
        }

        /// <summary>
        /// 订单的客户
        /// </summary>
        [DecoratedName("关联客户")]
        public Client Client
        {
            get
            {
                if (Order == null)
                {
                    return null;
                }
                return Order.Client;
            }
        }

        /// <summary>
        /// 订单的客户编号
        /// </summary>
        [DecoratedName("关联客户编号")]
        public string ClientId
        {
            get
            {
                if (Client == null)
                {
                    return string.Empty;
                }
                return Client.Id;
            }
        }

        /// <summary>
        /// 当前订单的所有工序，因为存在的记账单有可能一个订单对应多个工序
        /// </summary>
        public ProcessCollection Processes
        {
            get 
            {
                if (Order != null)
                {
                    // Reads only the first task of the order; with no order the result is null.
                    Task task = Order.AllTasks[0];
                    return task.AllProcesses;
                }
                return null;
            }
        }


        /// <summary>
        /// 客户签收人
        /// </summary>
        [DecoratedName("记账单客户签收人")]
        public string ClientHanlde { get; set; }

        /// <summary>
        /// 外协单
        /// </summary>
        [DecoratedName("关联外协单")]
        public OutSourcedTask OutSourcedTask
        {
            get
            {
                return _parent as OutSourcedTask;
            }
            // Writes the same field as Order, so assigning a task replaces any attached order.
            set
            {
                _parent = value;
            }
        }

        /// <summary>
        /// 外协单编号
        /// </summary>
        [DecoratedName("关联外协单编号")]
        public string OutSourcedTaskId
        {
            get
            {
                // Mirrors OrderId, including returning the shared _parentId when persistence is
                // not complete.
                if (Persistence.IsComplete)
                {
                    if (OutSourcedTask == null)
                    {
                        return string.Empty;
                    }
                    return OutSourcedTask.Id;
                }
                return _parentId;
            }
        }

        /// <summary>
        /// 外协单名称
        /// </summary>
        [DecoratedName("关联外协单名称")]
        public string OutSourcedTaskName
        {
            get
            {
                if (Persistence.IsComplete)
                {
                    if (OutSourcedTask == null)
                    {
                        return string.Empty;
                    }
                    return OutSourcedTask.Name;
                }
                return _parentName;
            }
        }

        /// <summary>
        /// 关联的外协单供应商的关联联系人
        /// </summary>
        [DecoratedName("关联外协单供应商联系人")]
        public string OutSourcedTaskSupplierContactName
        {
            get
            {
                if (OutSourcedTask == null || OutSourcedTask.Contact == null)
                {
                    return string.Empty;
                }
                return OutSourcedTask.Contact.Name;
            }
        }

        /// <summary>
        /// 外协单开单时间
        /// </summary>
        [DecoratedName("关联外协单开单时间")]
        [FieldName("parent_signed_date")]
        public DateTime? OutSourcedTaskSignedDate
        {
            // Carries the same parent_signed_date field name as OrderSignedDate but reads only an
            // attached task, with no cached fallback.
            get
            {
                if (OutSourcedTask == null)
                {
                    return null;
                }
                return OutSourcedTask.SignedDate;
            }
        }

        /// <summary>
        /// 外协单的供应商
        /// </summary>
        [DecoratedName("关联供应商")]
        public Supplier Supplier
        {
            get
            {
                if (OutSourcedTask == null)
                {
                    return null;
                }
                return OutSourcedTask.Supplier;
            }
        }

        /// <summary>
        /// 供应商
        /// </summary>
        [DecoratedName("关联供应商")]
        public string SupplierName
        {
            get
            {
                if (OutSourcedTask == null || OutSourcedTask.Supplier == null)
                {
                    // Returns null rather than empty when no supplier is reachable, unlike
                    // SupplierId.
                    return null;
                }
                return OutSourcedTask.Supplier.Name;
            }
        }

        /// <summary>
        /// 供应商编号
        /// </summary>
        [DecoratedName("关联供应商编号")]
        public string SupplierId
        {
            get 
            {
                if (Supplier == null)
                {
                    return string.Empty;
                }
                return Supplier.Id;
            }
        }

        /// <summary>
        /// 订单或外协单编号
        /// </summary>
        [DecoratedName("关联订单或外协单编号")]
        public string OrderOrOutSourcedTaskId
        {
            get
            {
                // Tests the runtime type of _parent and ignores _parentId, so the result is empty
                // unless a parent object is attached.
                if (_parent is Order)
                {
                    return (_parent as Order).Id;
                }
                if (_parent is OutSourcedTask)
                {
                    return (_parent as OutSourcedTask).Id;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// 记账时间
        /// </summary>
        [DecoratedName("记账时间")]
        public DateTime? CreditTime
        {
            get { return _creditTime; }
            set { _creditTime = value; }
        }

        /// <summary>
        /// 审核
        /// </summary>
        [DecoratedName("已审核")]
        public bool IsAudited
        {
            get { return _isAudited; }
            set { _isAudited = value; }
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        [DecoratedName("审核时间")]
        public DateTime? AuditTime
        {
            get { return _auditTime; }
            set { _auditTime = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DecoratedName("备注")]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        #endregion

        #region 重写
        public override string ToString()
        {
            // Falls back to the base text while no Id has been assigned.
            if (!string.IsNullOrEmpty(Id))
            {
                return Id;
            }
            return base.ToString();
        }
        #endregion

        #region 公共字段

        /// <summary>
        /// Cached parent details, read by the parent-related properties whenever _parent holds no
        /// Order or OutSourcedTask.
        /// </summary>
        private string _parentId;
        private string _parentName;
        private DateTime? _parentSignedDate;
        private string _clientOrSupplier;
        private string _parentContactName;

        /// <summary>
        /// Starts as In; the CashflowDirection setter keeps it at In or Out.
        /// </summary>
        private CashflowDirection _cashflowDirection = CashflowDirection.In;
        /// <summary>
        /// 记账经办人
        /// </summary>
        private string _handledBy = string.Empty;

        /// <summary>
        /// 审核人
        /// </summary>
        private string _auditBy = string.Empty;

        /// <summary>
        /// 记账金额
        /// </summary>
        private double _creditAmount;

        /// <summary>
        /// 相关联的结算记录集合
        /// </summary>
        private CreditBillSettlementCollection _settlements = new CreditBillSettlementCollection();

        /// <summary>
        /// 相关联的结算
        /// </summary>
        private SettlementBill _settlementBill;

        /// <summary>
        /// 记账时间
        /// </summary>
        private DateTime? _creditTime = LoginInfo.Instance.SystemDateTime;

        /// <summary>
        /// 备注
        /// </summary>
        private string _remark = string.Empty;

        /// <summary>
        /// 是否审核
        /// </summary>
        private bool _isAudited = false;

        /// <summary>
        /// 审核时间
        /// </summary>
        private DateTime? _auditTime = null;

        #endregion
    }
    
    /// <summary>
    /// BindingList for bound views; the list constructor wraps the given list rather than copying
    /// it.
    /// </summary>
    public class CreditBillCollection : BindingList<CreditBill>
    {
        #region 构造
        public CreditBillCollection()
        {
        }

        public CreditBillCollection(IList<CreditBill> list)
            : base(list)
        {
        }
        #endregion

    }
}
