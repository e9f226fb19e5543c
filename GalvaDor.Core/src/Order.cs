/*
 * A sales order that owns a client and contact, a list of tasks, cash bills and an optional credit
 * bill, and derives its money totals from them. Amount getters switch on Persistence.IsComplete:
 * when complete, list and sale prices are summed from tasks and received amounts from bills,
 * otherwise stored values are returned. 实收 falls back to 实售 while it holds a sentinel, and both a
 * task price change and a client change reset it to 实售. The copy constructor clones tasks,
 * contacts and bills and re-parents each clone to the new order.
 */
namespace GalvaDor.Core
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GalvaDor.Util;

    [TableName("order")]
    [DecoratedName("订单")]
    [IdGeneration("order", "DD")]
    public class Order : CoreObject
    {
        /// <summary>
        /// Used as the initial value of _name for every new order.
        /// </summary>
        public static readonly string DefaultName = "一般制作";

        /// <summary>
        /// Sentinel meaning 实收 was never set; the 实收 getter then returns 实售. A real value of -1
        /// therefore also reads back as 实售.
        /// </summary>
        private const double Invalid实收 = -1;
        #region 成员

        protected string _name = Order.DefaultName;
        /// <summary>
        /// Placeholder client with Id "0"; the constructor parents the default contact to it.
        /// </summary>
        private Client _client = new Client { Id = "0" };
        private IContact _contact = new Contact();
        /// <summary>
        /// Contacts owned by the order itself; AddEmbeddedContact sets each one's Parent to this
        /// order.
        /// </summary>
        public OrderContactCollection _embeddedContacts = new OrderContactCollection();
        private string _handledBy = string.Empty;
        /// <summary>
        /// Signer and signing date are taken from LoginInfo when the order is constructed.
        /// </summary>
        private string _signedBy = LoginInfo.Instance.Name;
        private DateTime? _signedDate = LoginInfo.Instance.SystemDateTime;

        /// <summary>
        /// Stored list price, returned only while Persistence.IsComplete is false.
        /// </summary>
        private double _标售;
        /// <summary>
        /// Stored sale price, returned only while Persistence.IsComplete is false.
        /// </summary>
        private double _实售;
        private double _实收 = Invalid实收;
        private string _printRequirement = string.Empty;
        private string _postPrintRequirement = string.Empty;
        private string _deliveryRequirement = string.Empty;
        /// <summary>
        /// Delivery date starts from the system date passed through tomorrow().
        /// </summary>
        private DateTime? _deliveryDate = LoginInfo.Instance.SystemDateTime.tomorrow();
        private string _remark = string.Empty;
        private string _state = string.Empty;
        private readonly TaskCollection _tasks = new TaskCollection();

        /// <summary>
        /// 现收
        /// </summary>
        private double _已现收_forIncompleteOrder = 0;

        /// <summary>
        /// 记账
        /// </summary>
        private double _已记账_forIncompleteOrder = 0;

        private bool _isFinished = false;

        /// <summary>
        /// Progress and feature are assigned directly by the copy constructor, not cloned.
        /// </summary>
        private OrderProgress _progress;
        private OrderFeature _feature;

        private bool _isDiscarded = false;

        /// <summary>
        /// Cash bills added through AddCashBill are parented to this order; received ones feed 已现收
        /// once the order is complete.
        /// </summary>
        private readonly CashBillCollection _cashBills = new CashBillCollection();

        /// <summary>
        /// Null means no credit entry: CanDiscarded is true and 已记账 is 0 for a complete order.
        /// </summary>
        private CreditBill _creditBill = null;
        #endregion

        #region 构造
        public Order()
        {
            // Links the default contact to the placeholder client, so a fresh order's contact
            // already has a parent.
            _contact.Parent = _client;
        }

        public Order(Order other)
            : base(other)
        {
            Name = other.Name;
            Tag = other.Tag;

            // Copies the getter result, so if the source still held the sentinel, the copy stores
            // the source's 实售 as a fixed amount.
            实收 = other.实收;
            _tasks.Clear();
            // Each task is cloned and added through AddTask, so the clone points at the new order
            // and its price event resets this order's 实收.
            foreach (Task task in other._tasks)
            {
                AddTask(task.Clone() as Task);
            }
            _signedDate = other._signedDate;
            _deliveryDate = other._deliveryDate;
            // If the source has no client, the placeholder client with Id "0" stays.
            if (other._client != null)
            {
                _client = other._client.Clone() as Client;
            }
            if (other._contact != null)
            {
                // A Contact clone is parented to the new client and an OrderContact clone to the
                // new order, matching what the Contact setter does.
                if (other._contact is Contact)
                {
                    _contact = (other._contact as Contact).Clone() as Contact;
                    if (_contact != null)
                    {
                        (_contact as Contact).Parent = _client;
                    }
                }
                else if (other._contact is OrderContact)
                {
                    _contact = (other._contact as OrderContact).Clone() as OrderContact;
                    if (_contact != null)
                    {
                        (_contact as OrderContact).Parent = this;
                    }
                }
            }
            if (other._embeddedContacts != null && other._embeddedContacts.Count > 0)
            {
                // Embedded contacts are cloned and added through AddEmbeddedContact, which
                // re-parents them to this order.
                foreach (OrderContact contact in other._embeddedContacts)
                {
                    AddEmbeddedContact(contact.Clone() as OrderContact);
                }
            }
            _signedBy = other._signedBy;
            _handledBy = other._handledBy;

            _printRequirement = other._printRequirement;
            _postPrintRequirement = other._postPrintRequirement;
            _deliveryRequirement = other._deliveryRequirement;
            IsDelivered = other.IsDelivered;
            _state = other._state;
            _progress = other._progress;
            _feature = other._feature;

            _isFinished = other._isFinished;
            _cashBills.Clear();
            // Cash bills are cloned through AddCashBill so each one's Parent becomes the new
            // order.
            foreach (CashBill it in other._cashBills)
            {
                AddCashBill(it.Clone() as CashBill);
            }
            if (other._creditBill != null)
            {
                // The credit bill is cloned, but its Parent is set here only if the clone itself
                // carries it.
                _creditBill = other._creditBill.Clone() as CreditBill;
            }
            _remark = other._remark;
            _isDiscarded = other._isDiscarded;

            // The employee reference is shared with the source, not cloned.
            QualityCheckWorker = other.QualityCheckWorker;
        }

        public override CoreObject Clone()
        {
            // Delegates to the copy constructor, which deep-copies tasks, contacts and bills.
            return new Order(this);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 订单编号
        /// </summary>
        [FieldName("order_id")]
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
        /// 订单名称
        /// </summary>
        [FieldName("name")]
        [DecoratedName("名称")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DecoratedName("标签")]
        [FieldName("tag")]
        public string Tag
        {
            get;
            set;
        }

        /// <summary>
        /// 客户
        /// </summary>
        [DecoratedName("客户")]
        public Client Client
        {
            get { return _client; }
            set
            {
                // Setting a client re-parents it and replaces the contact with the client's
                // DefaultContact. With null, the old contact is kept.
                _client = value;
                if (_client != null)
                {
                    _client.Parent = this;
                    _contact = _client.DefaultContact;
                }
                // Unlocks the user price on every process of every task, then resets 实收 to 实售,
                // dropping any manual 抹零.
                foreach (var task in AllTasks)
                    foreach (var process in task.AllProcesses)
                    {
                        process.LockUserPrice = false;
                    }
                task_OnPriceChanged();
            }
        }

        [FieldName("client_id")]
        [DecoratedName("客户编号")]
        public string ClientId
        {
            get
            {
                // Empty string when there is no client.
                return Client == null ? string.Empty : Client.Id;
            }
        }


        [DecoratedName("客户名称")]
        public string ClientName
        {
            get { return Client == null ? string.Empty : Client.Name; }
        }

        /// <summary>
        /// 联系人
        /// </summary>
        [DecoratedName("联系人")]
        public IContact Contact
        {
            get { return _contact; }
            set
            {
                // The parent depends on the runtime type: a Contact goes under the client, an
                // OrderContact under this order. Other IContact types and null are stored
                // unchanged.
                _contact = value;

                if (value as Contact != null)
                {
                    (value as Contact).Parent = _client;
                }
                if (value as OrderContact != null)
                {
                    (value as OrderContact).Parent = this;
                }
            }
        }
        [FieldName("contact_id")]
        [DecoratedName("联系人编号")]
        public string ContactId
        {
            get
            {
                return Contact == null ? string.Empty : Contact.Id;
            }
        }

        public OrderContactCollection EmbeddedContacts
        {
            get
            {
                return _embeddedContacts;
            }
        }

        public void AddEmbeddedContact(OrderContact orderContact)
        {
            // Null is ignored. There is no duplicate check, so the same contact can be added
            // twice.
            if (orderContact != null)
            {
                orderContact.Parent = this;
                _embeddedContacts.Add(orderContact);
            }
        }

        public void RemoveEmbeddedContact(OrderContact orderContact)
        {
            // The current contact is cleared only when it equals the removed one and is in the
            // collection, so the order never points at a removed embedded contact.
            if (Object.Equals(orderContact, _contact) && this._embeddedContacts.Contains(orderContact))
            {
                this._contact = null;
            }
            _embeddedContacts.Remove(orderContact);

        }

        public void RemoveEmbeddedContacts()
        {
            // Clears the current contact if it is one of the embedded contacts being dropped.
            if (_embeddedContacts.Contains(this._contact))
            {
                this._contact = null;
            }
            _embeddedContacts.Clear();
        }

        /// <summary>
        /// 处理人
        /// </summary>
        [FieldName("handled_by")]
        [DecoratedName("当前处理")]
        public string HandledBy
        {
            get { return _handledBy; }
            set { _handledBy = value; }
        }

        /// <summary>
        /// 开单人
        /// </summary>
        [DecoratedName("开单人员")]
        [FieldName("signed_by")]
        public string SignedBy
        {
            get { return _signedBy; }
            set { _signedBy = value; }
        }


        /// <summary>
        /// 开单时间
        /// </summary>
        [DecoratedName("开单时间")]
        [FieldName("signed_date")]
        public DateTime? SignedDate
        {
            get { return _signedDate; }
            set { _signedDate = value; }
        }

        /// <summary>
        /// 标售
        /// </summary>
        public double 标售
        {
            get
            {
                // Once complete, the value is the sum of task BasePrice and the setter has no
                // visible effect.
                if (!Persistence.IsComplete)
                    return _标售;
                return _tasks.Sum(task => task.BasePrice);
            }
            set { _标售 = value; }
        }

        public string 标售_大写
        {
            // Each _大写 property formats its matching amount through RmbUtil.getUpper, so it
            // follows the same IsComplete switch as the amount.
            get { return RmbUtil.getUpper(标售, 2); }
        }

        /// <summary>
        /// 实售
        /// </summary>
        public double 实售
        {
            get
            {
                // Once complete, the value is the sum of task Price, for example tasks at 60 and
                // 40 give 100.
                if (!Persistence.IsComplete)
                    return _实售;
                return _tasks.Sum(it => it.Price);
            }
            set { _实售 = value; }
        }

        public string 实售_大写
        {
            get { return RmbUtil.getUpper(实售, 2); }
        }

        /// <summary>
        /// 实收
        /// </summary>
        public double 实收
        {
            // Example: with 实售 100 and 实收 never set, this returns 100; after setting 98 it returns
            // 98.
            get { return _实收.Equals(Invalid实收) ? 实售 : _实收; }
            set { _实收 = value; }
        }

        /// <summary>
        /// 实收
        /// </summary>
        public string 实收_大写
        {
            get { return RmbUtil.getUpper(实收, 2); }
        }

        public double 抹零
        {
            // Derived as 实售 minus 实收, for example 100 − 98 = 2. Setting 5 stores 实收 = 95.
            get { return 实售 - 实收; }
            set { 实收 = 实售 - value; }
        }

        public string 抹零_大写
        {
            get { return RmbUtil.getUpper(抹零, 2); }
        }

        public double 已收
        {
            // Total received so far: cash received plus the amount put on credit.
            get { return 已现收 + 已记账; }
        }

        public string 已收_大写
        {
            get { return RmbUtil.getUpper(已收, 2); }
        }

        /// <summary>
        /// 现收
        /// </summary>
        public double 已现收
        {
            get
            {
                // Only bills marked IsReceived count, each by ActualAmount. The setter only
                // changes the value used for an incomplete order.
                if (Persistence.IsComplete)
                    return _cashBills.Where(it => it.IsReceived).Sum(it => it.ActualAmount);
                return _已现收_forIncompleteOrder;
            }
            set
            {
                _已现收_forIncompleteOrder = value;
            }
        }

        /// <summary>
        /// 现收大写
        /// </summary>
        public string 已现收_大写
        {
            get { return RmbUtil.getUpper(已现收, 2); }
        }

        /// <summary>
        /// 记账
        /// </summary>
        public double 已记账
        {
            get
            {
                // Once complete, this is the credit bill's CreditAmount, or 0 without one.
                if (Persistence.IsComplete)
                    return _creditBill == null ? 0 : _creditBill.CreditAmount;
                return _已记账_forIncompleteOrder;
            }
            set
            {
                _已记账_forIncompleteOrder = value;
            }
        }

        /// <summary>
        /// 记账大写
        /// </summary>
        public string 已记账_大写
        {
            get { return RmbUtil.getUpper(已记账, 2); }
        }

        public double 未收
        {
            get
            {
                // Example: 实收 95, cash 50, credit 20 gives 25. It turns negative when 已收 exceeds
                // 实收.
                return 实收 - 已收;
            }
        }

        public string 未收_大写
        {
            get { return RmbUtil.getUpper(未收, 2); }
        }

        /// <summary>
        /// 制作要求
        /// </summary>
        [DecoratedName("制作要求")]
        [FieldName("print_requirement")]
        public string PrintRequirement
        {
            get { return _printRequirement; }
            set { _printRequirement = value; }
        }

        /// <summary>
        /// 工艺要求
        /// </summary>
        [FieldName("post_print_requirement")]
        [DecoratedName("印后要求")]
        public string PostPrintRequirement
        {
            get { return _postPrintRequirement; }
            set { _postPrintRequirement = value; }
        }

        /// <summary>
        /// 交付要求
        /// </summary>
        [FieldName("delivery_requirement")]
        [DecoratedName("交付要求")]
        public string DeliveryRequirement
        {
            get { return _deliveryRequirement; }
            set { _deliveryRequirement = value; }
        }
        /// <summary>
        /// 交付时间
        /// </summary>
        [DecoratedName("交付时间")]
        [FieldName("delivery_date")]
        public DateTime? DeliveryDate
        {
            get { return _deliveryDate; }
            set { _deliveryDate = value; }
        }

        [FieldName("is_delivered")]
        [DecoratedName("已交付")]
        public bool IsDelivered { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DecoratedName("备注")]
        [FieldName("remark")]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        [FieldName("is_finished")]
        [DecoratedName("完成")]
        public bool IsFinished
        {
            get { return _isFinished; }
            set { _isFinished = value; }
        }

        [FieldName("state")]
        [DecoratedName("状态")]
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

        [FieldName("progress")]
        [DecoratedName("进度")]
        public OrderProgress Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        [FieldName("feature")]
        [DecoratedName("特征")]
        public OrderFeature Feature
        {
            get { return _feature; }
            set { _feature = value; }
        }

        /// <summary>
        /// 是否可废单
        /// </summary>
        [DecoratedName("是否可废单")]
        public bool CanDiscarded
        {
            // Only the credit bill matters here; cash bills do not block discarding.
            get { return _creditBill == null; }
        }

        /// <summary>
        /// 废单
        /// </summary>
        [DecoratedName("废单")]
        [FieldName("is_discarded")]
        public bool IsDiscarded
        {
            get { return _isDiscarded; }
            set { _isDiscarded = value; }
        }

        /// <summary>
        /// 记账单
        /// </summary>
        [DecoratedName("记账单")]
        public CreditBill CreditBill
        {
            get { return _creditBill; }
            set
            {
                _creditBill = value;
                // The new bill is re-parented to this order; null simply clears it.
                if (_creditBill != null)
                {
                    _creditBill.Parent = this;
                }
            }
        }

        /// <summary>
        /// 质检负责人
        /// </summary>
        [FieldName("quality_check_worker")]
        [DecoratedName("质检负责人")]
        public Employee QualityCheckWorker { get; set; }

        /// <summary>
        /// 生产积分
        /// </summary>
        [DecoratedName("生产积分")]
        public double TotalWorkScore
        {
            get
            {
                // A discarded order contributes no work score.
                if (IsDiscarded)
                    return 0;
                else
                    return _tasks.Sum(task => task.TotalWorkScore);
            }
        }

        public double TotalWorkScoreByWorker(string workerId)
        {
            // Sums per-worker scores over all tasks; unlike TotalWorkScore it does not look at
            // IsDiscarded.
            return _tasks.Sum(task => task.TotalWorkScoreByWorker(workerId));
        }

        /// <summary>
        /// 质检积分
        /// </summary>
        [DecoratedName("质检积分")]
        public double TotalQualityCheckScore
        {
            get
            {
                // A discarded order contributes no quality-check score.
                if (IsDiscarded)
                    return 0;
                else
                    return _tasks.Sum(task => task.TotalQualityCheckScore);
            }
        }

        public TaskCollection AllTasks
        {
            get { return _tasks; }
        }

        public void AddTask(Task task)
        {
            if (task != null)
            {
                task.Parent = this;
                // Removing the handler before adding it keeps a task re-added to the order from
                // subscribing twice. Adding a task does not itself reset 实收.
                task.OnPriceChanged -= new Task.OnPriceChangedHandler(task_OnPriceChanged);
                task.OnPriceChanged += new Task.OnPriceChangedHandler(task_OnPriceChanged);
                _tasks.Add(task);
            }
        }

        public void RemoveTask(Task task)
        {
            if (task != null)
            {
                // Unhooks the price event so a removed task no longer resets this order's 实收.
                task.OnPriceChanged -= new Task.OnPriceChangedHandler(task_OnPriceChanged);
                _tasks.Remove(task);
            }
        }

        public void RemoveAllTasks()
        {
            // Iterates over a snapshot because RemoveTask changes _tasks; Clear then empties
            // anything left.
            foreach (var task in _tasks.ToList())
            {
                RemoveTask(task);
            }
            _tasks.Clear();
        }

        private void task_OnPriceChanged()
        {
            // Any manual 实收 or 抹零 is discarded whenever a task price changes, so 抹零 returns to 0.
            实收 = 实售;
        }

        public void AddCashBill(CashBill cashBill)
        {
            if (cashBill != null)
            {
                // Null is ignored; the bill is parented to this order before it is stored.
                cashBill.Parent = this;
                _cashBills.Add(cashBill);
            }
        }

        public void RemoveCashBill(CashBill cashBill)
        {
            // Only removes the bill from the list; its Parent is left as it was.
            _cashBills.Remove(cashBill);
        }


        public CashBillCollection AllCashBills
        {
            get { return _cashBills; }
        }

        public void RemoveAllCashBills()
        {
            _cashBills.Clear();
        }
        #endregion

        #region 公共方法
        public override string ToString()
        {
            var rslt = new List<string>();
            // The result is "Id/Name", for example "A1/一般制作", or just Name when Id is null or
            // empty.
            if (!string.IsNullOrEmpty(Id))
                rslt.Add(Id);
            rslt.Add(Name);

            return string.Join("/", rslt);
        }
        #endregion

        public bool CanAccount()
        {
            // An order with zero 实售 or one already finished cannot be accounted; being discarded
            // is not checked here.
            if (实售.isZero())
            {
                return false;
            }
            if (IsFinished)
            {
                return false;
            }
            return true;
        }
    }
}
