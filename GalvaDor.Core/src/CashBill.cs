/*
 * Holds one cash settlement bill linked to either an Order or an OutSourcedTask through the
 * inherited _parent field. Most descriptive properties read from that linked object when one is
 * attached, or when Persistence.IsComplete is true, and otherwise fall back to values kept in
 * private fields. This lets a bill loaded from stored columns show its parent data before the
 * parent object is resolved. ActualAmount is checked against SupposedAmount in its setter.
 * PayMethod decides which account FinancialTarget defaults to. CashBillCollection wraps a
 * BindingList of bills for data binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using GalvaDor.Util;

namespace GalvaDor.Core
{
    [IdGeneration("cash_bill", "XJ")]
    [TableName("cash_bill")]
    [DecoratedName("现金结款单")]
    public class CashBill : CoreObject
    {
        #region Members

        /// <summary>
        /// These two fields are only returned when _parent is neither an Order nor an
        /// OutSourcedTask.
        /// </summary>
        private string _parentId = string.Empty;
        private string _parentName = string.Empty;
        /// <summary>
        /// Returned by ContactName only while Persistence.IsComplete is false. Its setter never
        /// changes what is shown once the bill is complete.
        /// </summary>
        private string _contactName;
        private DateTime? _parentSignedDate;
        /// <summary>
        /// This is the shared stored fallback for ClientOrSupplier, and for ClientName and
        /// SupplierName while Persistence.IsComplete is false.
        /// </summary>
        private string _clientOrSupplier;
        private string _transferAccountType = string.Empty;
        /// <summary>
        /// Field initializers run for every constructor, including the copy constructor used by
        /// Clone, so LoginInfo.Instance must be available whenever a CashBill is created. The copy
        /// constructor then overwrites _time and _handledBy with the source's values.
        /// </summary>
        private DateTime? _time = LoginInfo.Instance.SystemDateTime; // 发生时间，
        private string _handledBy = LoginInfo.Instance.Name;
        private CashflowDirection _cashflowDirection = CashflowDirection.In;
        private string _remark = string.Empty;
        private string _name = string.Empty;

        private double _supposedAmount;     // 本次应收/本次应支
        private double _actualAmount;       // 本次实收/本次实支

        private string _payMethod = string.Empty;
        private CoreObject _financialTarget = null;
        private string _invoice = string.Empty;
        #endregion
        #region IPersistable Implementations

        /// <summary>
        /// Builds the copy through the protected copy constructor, so the setters' side effects are
        /// skipped.
        /// </summary>
        public override CoreObject Clone()
        {
            return new CashBill(this);
        }

        /// <summary>
        /// Fields are written directly rather than through properties. This means ActualAmount is
        /// not rechecked against SupposedAmount, and the PayMethod setter does not replace the
        /// copied FinancialTarget with a default.
        /// </summary>
        protected CashBill(CashBill other)
            : base(other)
        {
            _parentId = other._parentId;
            _supposedAmount = other._supposedAmount;
            _actualAmount = other._actualAmount;
            CashOfActualAmount = other.CashOfActualAmount;
            PrepayDeductionOfActualAmount = other.PrepayDeductionOfActualAmount;
            _name = other._name;
            _time = other._time;
            _handledBy = other._handledBy;
            _cashflowDirection = other._cashflowDirection;
            _remark = other._remark;
            _payMethod = other._payMethod;
            // The target account is copied through its own Clone rather than by reference
            // assignment; null stays null.
            _financialTarget = other._financialTarget == null ?
                               null : other._financialTarget.Clone();
            _invoice = other._invoice;
        }

        #endregion

        #region PublicConstructor

        /// <summary>
        /// _payMethod starts as an empty string, so this assignment differs from it and the setter
        /// runs. The setter picks a default FinancialTarget, which needs CashCollect.Instance at
        /// construction time.
        /// </summary>
        public CashBill()
        {
            PayMethod = "现金";
        }

        #endregion

        #region PublicProperties

        /// <summary>
        /// The column mapping changes to cash_bill_id, while reads and writes still go to the base
        /// Id.
        /// </summary>
        [FieldName("cash_bill_id")]
        public override string Id
        {
            get { return base.Id; }
            set { base.Id = value; }
        }

        [FieldName("parent_id")]
        [DecoratedName("关联订单或外协单编号")]
        public string ParentId
        {
            // An Order parent is checked first, then an OutSourcedTask parent; any other or null
            // parent gives the stored _parentId.
            get
            {
                if (_parent != null)
                {
                    if (_parent is Order)
                    {
                        return (_parent as Order).Id;
                    }

                    if (_parent is OutSourcedTask)
                    {
                        return (_parent as OutSourcedTask).Id;
                    }
                }
                return _parentId;
            }
            set { _parentId = value; }
        }

        [FieldName("parent_name")]
        public string ParentName
        {
            get
            {
                if (_parent != null)
                {
                    if (_parent is Order)
                    {
                        return (_parent as Order).Name;
                    }

                    if (_parent is OutSourcedTask)
                    {
                        return (_parent as OutSourcedTask).Name;
                    }
                }
                return _parentName;
            }
            set { _parentName = value; }
        }

        [FieldName("contact_name")]
        public string ContactName
        {
            get
            {
                // When complete, the value comes from Contact.ToString(), or an empty string when
                // no contact is linked; otherwise it is the stored name.
                return Persistence.IsComplete ? Contact == null ? string.Empty : Contact.ToString() : _contactName;
            }
            set { _contactName = value; }
        }

        [FieldName("parent_signed_date")]
        public DateTime? ParentSignedate
        {
            // Same precedence as ParentId: Order, then OutSourcedTask, then the stored date.
            get
            {
                if (_parent != null)
                {
                    if (_parent is Order)
                    {
                        return (_parent as Order).SignedDate;
                    }

                    if (_parent is OutSourcedTask)
                    {
                        return (_parent as OutSourcedTask).SignedDate;
                    }
                }
                return _parentSignedDate;
            }
            set { _parentSignedDate = value; }
        }

        [FieldName("client_supplier")]
        public string ClientOrSupplier
        {
            get
            {
                if (_parent != null)
                {
                    if (_parent is Order)
                    {
                        Order order = _parent as Order;
                        // An order without a client also falls through to the stored
                        // _clientOrSupplier.
                        if (order.Client != null)
                        {
                            return order.Client.Name;
                        }
                    }

                    if (_parent is OutSourcedTask)
                    {
                        // An outsourced job without a supplier falls through to the stored client
                        // or supplier name.
                        OutSourcedTask task = _parent as OutSourcedTask;
                        if (task.Supplier != null)
                        {
                            return task.Supplier.Name;
                        }
                    }
                }
                return _clientOrSupplier;
            }
            set { _clientOrSupplier = value; }
        }

        [DecoratedName("关联订单")]
        public Order Order
        {
            get
            {
                return _parent as Order;
            }
        }

        /// <summary>
        /// ParentId, OrderId and OutSourcedTaskId all carry the parent_id field name. Of these,
        /// OrderId is the only one with no setter.
        /// </summary>
        [FieldName("parent_id")]
        [DecoratedName("关联订单编号")]
        public string OrderId
        {
            // When complete but the parent is not an Order, this gives an empty string, not the
            // stored _parentId.
            get { return Persistence.IsComplete ? Order == null ? string.Empty : Order.Id : _parentId; }
        }

        [DecoratedName("关联订单名称")]
        public string OrderName
        {
            get
            {
                return Persistence.IsComplete ? Order == null ? string.Empty : Order.Name : _parentName;
            }
        }

        [FieldName("parent_signed_date")]
        [DecoratedName("关联订单开单时间")]
        public DateTime? OrderSignedDate
        {
            get
            {
                return Persistence.IsComplete ? Order == null ? (DateTime?)null : Order.SignedDate : _parentSignedDate;
            }
        }

        [DecoratedName("关联外协单")]
        public OutSourcedTask OutSourcedTask
        {
            get
            {
                return _parent as OutSourcedTask;
            }
        }

        [DecoratedName("关联外协单编号")]
        [FieldName("parent_id")]
        public string OutSourcedTaskId
        {
            // The setter writes the same _parentId that ParentId uses, so either property can fill
            // it.
            get { return Persistence.IsComplete ? OutSourcedTask == null ? string.Empty : OutSourcedTask.Id : _parentId; }
            set { _parentId = value; }
        }

        [FieldName("parent_name")]
        [DecoratedName("关联外协单名称")]
        public string OutSourcedTaskName
        {
            get
            {
                return Persistence.IsComplete ? OutSourcedTask == null ? string.Empty : OutSourcedTask.Name : _parentName;
            }
            set { _parentName = value; }
        }

        [FieldName("parent_signed_date")]
        [DecoratedName("关联外协单开单时间")]
        public DateTime? OutSourcedTaskSignedDate
        {
            get
            {
                return Persistence.IsComplete ? OutSourcedTask == null ? (DateTime?)null : OutSourcedTask.SignedDate : _parentSignedDate;
            }
            set { _parentSignedDate = value; }
        }

        [FieldName("transfer_account_type")]
        public string TransferAccountType
        {
            get { return _transferAccountType; }
            set { _transferAccountType = value; }
        }

        [DecoratedName("订单客户ID")]
        public string ClientId
        {
            get
            {
                return Client == null ? string.Empty : Client.Id;
            }
        }

        [DecoratedName("订单客户对象")]
        public Client Client
        {
            // Null both when there is no Order parent and when the order has no client.
            get { return Order == null ? null : Order.Client; }
        }

        [DecoratedName("订单客户名称")]
        public string ClientName
        {
            get
            {
                // Unlike ClientOrSupplier, this ignores an OutSourcedTask parent and returns an
                // empty string when complete without an Order.
                if (Persistence.IsComplete)
                {
                    if (Order != null && Order.Client != null)
                    {
                        return Order.Client.Name;
                    }
                    return string.Empty;
                }
                return _clientOrSupplier;
            }
        }

        [DecoratedName("外协联系人ID")]
        public string SupplierId
        {
            get { return Supplier == null ? string.Empty : Supplier.Id; }
        }

        [DecoratedName("外协联系人")]
        public string SupplierName
        {
            get
            {
                if (Persistence.IsComplete)
                {
                    if (OutSourcedTask != null)
                    {
                        // An outsourced job whose Supplier is null gives an empty name.
                        return OutSourcedTask.Supplier == null ? string.Empty : OutSourcedTask.Supplier.Name;
                    }
                    return string.Empty;
                }
                return _clientOrSupplier;
            }
        }

        [DecoratedName("外协联系人对象")]
        public Supplier Supplier
        {
            get { return OutSourcedTask == null ? null : OutSourcedTask.Supplier; }
        }

        public IContact OutSourcedTaskContact
        {
            get { return OutSourcedTask == null ? null : OutSourcedTask.Contact; }
        }

        [DecoratedName("关联联系人")]
        public IContact Contact
        {
            // An Order parent wins over an OutSourcedTask parent; with neither, there is no
            // contact.
            get
            {
                if (Order != null)
                {
                    return Order.Contact;
                }

                if (OutSourcedTask != null)
                {
                    return OutSourcedTask.Contact;
                }

                return null;
            }
        }

        [DecoratedName("时间")]
        public DateTime? Time { get => _time; set => _time = value; }

        [DecoratedName("经手人")]
        public string HandledBy { get => _handledBy; set => _handledBy = value; }

        [DecoratedName("结款类型")]
        public CashflowDirection CashflowDirection { get => _cashflowDirection; set => _cashflowDirection = value; }

        [DecoratedName("备注")]
        public string Remark { get => _remark; set => _remark = value; }

        [DecoratedName("现收名目/现支名目")]
        public string Name { get => _name; set => _name = value; }

        [DecoratedName("本次应收/本次应支")]
        public double SupposedAmount { get => _supposedAmount; set => _supposedAmount = value; }

        [DecoratedName("本次应收大写/本次应支大写")]
        public string SupposedAmountInUpper
        {
            // Recomputed on every read, so it follows later changes to SupposedAmount.
            get { return RmbUtil.getUpper(SupposedAmount, 2); }
        }

        [DecoratedName("本次实收/本次实支")]
        public double ActualAmount
        {
            get { return _actualAmount; }
            set
            {
                // SupposedAmount must be set before ActualAmount. For example, with SupposedAmount
                // 100, setting 120 throws and leaves the old value, while 80 is stored. Lowering
                // SupposedAmount afterwards is not checked against the stored ActualAmount.
                if (value.isGreaterThan(SupposedAmount))
                {
                    throw new InvalidOperationException("实收/实支金额超过此次应收金额");
                }
                _actualAmount = value;
            }
        }

        [DecoratedName("本次实收大写/本次实支大写")]
        public string ActualAmountInUpper
        {
            get { return RmbUtil.getUpper(ActualAmount, 2); }
        }


        /// <summary>
        /// This and PrepayDeductionOfActualAmount are plain auto-properties; nothing in this class
        /// ties their sum to ActualAmount.
        /// </summary>
        [DecoratedName("支付现金")]
        public double CashOfActualAmount { get; set; }

        [DecoratedName("扣减预存")]
        public double PrepayDeductionOfActualAmount { get; set; }

        [DecoratedName("付款方式")]
        public string PayMethod
        {
            get { return _payMethod; }
            // Setting another pay method replaces the financial target with a default, so
            // assign FinancialTarget after PayMethod or the chosen account is overwritten.
            set
            {
                // Reassigning the same value returns early, so a FinancialTarget chosen by hand is
                // kept.
                if (_payMethod == value) return;
                _payMethod = value;
                // The checks run in the order cash, transfer, prepayment, and the first match
                // wins. Prepayment also takes the first cash box. FirstOrDefault yields null when
                // the list is empty, and an unrecognised method clears the target.
                if (GalvaDor.Core.PayMethod.IsCash(_payMethod))
                {
                    _financialTarget = CashCollect.Instance.AllCashBoxes.FirstOrDefault();
                }
                else if (GalvaDor.Core.PayMethod.IsTransfer(_payMethod))
                {
                    _financialTarget = CashCollect.Instance.AllBanks.FirstOrDefault();
                }
                else if (GalvaDor.Core.PayMethod.IsPrepayment(_payMethod))
                {
                    _financialTarget = CashCollect.Instance.AllCashBoxes.FirstOrDefault();
                }
                else
                {
                    _financialTarget = null;
                }
            }
        }

        [DecoratedName("目标帐号")]
        public CoreObject FinancialTarget
        {
            get { return _financialTarget; }
            // No check ties the assigned account to the current PayMethod.
            set { _financialTarget = value; }
        }

        [DecoratedName("发票")]
        public string Invoice
        {
            get { return _invoice; }
            set { _invoice = value; }
        }

        [DecoratedName("已收款")]
        public bool IsReceived { get; set; }
        #endregion
    }

    public class CashBillCollection : BindingList<CashBill>
    {
        #region Constructors

        public CashBillCollection() : base()
        {
        }

        public CashBillCollection(IList<CashBill> list) : base(list)
        {
        }

        #endregion
    }
}
