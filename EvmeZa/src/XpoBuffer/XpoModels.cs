/*
 * Maps records for invoices, contacts, operation logs, credit bills and clients to database tables
 * and columns through Persistent attributes, while NonPersistent members hold computed or
 * display-only values. Several classes come with BindingList subclasses so their rows can be bound
 * to controls directly. The operation log keeps its field changes in memory and moves them in and
 * out of one text column as JSON. The client turns its reminder settings into a reminder
 * collection on request and caches it for SettlementDate.
 */
using DevExpress.Xpo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GalvaDor.Core;
using GalvaDor.Database;
using GalvaDor.Util;

namespace EvmeZa.XpoBuffer
{
    #region 发票
    /// <summary>
    /// Rows of the Invoice table, keyed by the string invoice_id; the Client object is neither
    /// stored nor loaded by this class, only ClientId and a copy of ClientName are. InvoiceRemark
    /// and Remark map to separate columns, invoice_remark and remark.
    /// </summary>
    [Persistent("Invoice")]
    public class XpoInvoice
    {
        /// <summary>
        /// 客户对象
        /// </summary>
        [NonPersistent]
        public XpoClient Client { get; set; }

        /// <summary>
        /// 客户Id
        /// </summary>
        [Persistent("client_id")]
        public string ClientId { get; set; }

        /// <summary>
        /// 发票客户
        /// </summary>
        [Persistent("client_name")]
        public string ClientName { get; set; }

        /// <summary>
        /// 发票ID
        /// </summary>
        [Persistent("invoice_id"), Key]
        public string InvoiceId { get; set; }

        /// <summary>
        /// 开票日期
        /// </summary>
        [Persistent("time")]
        public DateTime? Time { get; set; }

        /// <summary>
        /// 发票编码
        /// </summary>
        [Persistent("invoice_key")]
        public string InvoiceKey { get; set; }

        /// <summary>
        /// 发票类型
        /// </summary>
        [Persistent("invoice_type")]
        public string InvoiceType { get; set; }

        /// <summary>
        /// 开票金额
        /// </summary>
        [Persistent("amount")]
        public double Amount { get; set; }

        /// <summary>
        /// 开票抬头
        /// </summary>
        [Persistent("invoice_head")]
        public string InvoiceHead { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        [Persistent("handle_by")]
        public string HandleBy { get; set; }

        /// <summary>
        /// 发票状态
        /// </summary>
        [Persistent("invoice_state")]
        public string InvoiceState { get; set; }

        /// <summary>
        /// 发票备注
        /// </summary>
        [Persistent("invoice_remark")]
        public string InvoiceRemark { get; set; }

        /// <summary>
        /// 发票备注
        /// </summary>
        [Persistent("remark")]
        public string Remark { get; set; }
    }

    //以下为BindingList集合，便于数据绑定
    public class XpoInvoiceCollection : BindingList<XpoInvoice>
    {
        public XpoInvoiceCollection()
            : base()
        { }
        /// <summary>
        /// BindingList wraps the given list rather than copying it, so both share the same items;
        /// changes made straight to the wrapped list raise no ListChanged events.
        /// </summary>
        public XpoInvoiceCollection(IList<XpoInvoice> list)
            : base(list)
        { }
    }
    #endregion

    #region 联系人
    /// <summary>
    /// Rows of the contact table keyed by contact_id; here ClientOrOrderId maps the client_id
    /// column, while XpoOrderContact maps the same property to parent_id in order_contact, so both
    /// satisfy IXpoContact.
    /// </summary>
    [Persistent("contact")]
    public class XpoContact : IXpoContact
    {
        /// <summary>
        /// 联系人ID
        /// </summary>
        [Persistent("contact_id"), Key]
        public string Id { get; set; }
        /// <summary>
        /// 父ID
        /// </summary>
        [Persistent("client_id")]
        public string ClientOrOrderId { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        [Persistent("name")]
        public string Name { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        [Persistent("phone")]
        public string Phone { get; set; }
        /// <summary>
        /// 联系人职位
        /// </summary>
        [Persistent("position")]
        public string Position { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Persistent("remark")]
        public string Remark { get; set; }
    }
    /// <summary>
    /// 派工单联系人
    /// </summary>
    [Persistent("order_contact")]
    public class XpoOrderContact : IXpoContact
    {
        /// <summary>
        /// 联系人ID
        /// </summary>
        [Key]
        [Persistent("contact_id")]
        public string Id { get; set; }
        /// <summary>
        /// 父ID
        /// </summary>
        [Persistent("parent_id")]
        public string ClientOrOrderId { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        [Persistent("name")]
        public string Name { get; set; }
        /// <summary>
        /// 联系人电话
        /// </summary>
        [Persistent("phone")]
        public string Phone { get; set; }
        /// <summary>
        /// 联系人职位
        /// </summary>
        [Persistent("position")]
        public string Position { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Persistent("remark")]
        public string Remark { get; set; }
    }
    #endregion

    #region 操作日志
    /// <summary>
    /// Unlike the other models this derives from XPObject, so the parameterless constructor uses
    /// XPO's default session and the other binds the log to the given session.
    /// </summary>
    [Persistent("operation_log")]
    public class XpoOperationLog : XPObject
    {
        /// <summary>
        /// Kept non-null: both constructors create it, and the ChangeValueLog setter swaps a null
        /// deserialization result for an empty collection.
        /// </summary>
        private ChangeValueCollection _changeValue;

        public XpoOperationLog()
        {
            _changeValue = new ChangeValueCollection();
        }

        public XpoOperationLog(Session session)
            : base(session)
        {
            _changeValue = new ChangeValueCollection();
        }

        /// <summary>
        /// The factory methods below do not set ParentId, so logs made through them keep 0 until
        /// the caller assigns it.
        /// </summary>
        [Persistent("parent_id")]
        public int ParentId { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        [Persistent("operation")]
        public Operation Operation { get; set; }
        /// <summary>
        /// Display verb for Operation: Add gives 新建, Change 修改, Delete 删除, and any other value an
        /// empty string.
        /// </summary>
        [NonPersistent]
        public string OperationName
        {
            get
            {
                switch (Operation)
                {
                    case Operation.Add:
                        return "新建";
                    case Operation.Change:
                        return "修改";
                    case Operation.Delete:
                        return "删除";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        [Persistent("handle_by")]
        public string HandleBy { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        [Persistent("time")]
        public DateTime? Time { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [Persistent("remark")]
        public string Remark { get; set; }
        /// <summary>
        /// 核心对象的ID
        /// </summary>
        [Persistent("object_id")]
        public string ObjectId { get; set; }
        /// <summary>
        /// 核心对象的类型名称
        /// </summary>
        [Persistent("object_type")]
        public string ObjectType { get; set; }
        /// <summary>
        /// 变更的值，以Json的形式存储
        /// </summary>
        [Persistent("change_value")]
        public string ChangeValueLog
        {
            // Serialized afresh on each read, so the stored column reflects the collection at save
            // time; e.g. one change with FieldName Amount, OldValue 10, NewValue 12 gives
            // [{"FieldName":"Amount","OldValue":"10","NewValue":"12"}], and no changes give [].
            get
            {
                if (_changeValue != null)
                {
                    return JsonConvert.SerializeObject(_changeValue);
                }
                return "";
            }
            // A null or empty column value leaves the current collection as it is, so such a row
            // keeps the constructor's empty list; the JSON text null deserializes to null and is
            // replaced by an empty list. Malformed JSON makes JsonConvert throw from this setter.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    _changeValue = JsonConvert.DeserializeObject<ChangeValueCollection>(value);
                    if (_changeValue == null)
                    {
                        _changeValue = new ChangeValueCollection();
                    }
                }

            }
        }
        /// <summary>
        /// Returns the live collection, not a copy, so edits through it change what ChangeValueLog
        /// produces next.
        /// </summary>
        [NonPersistent]
        public ChangeValueCollection ChangeList
        {
            get { return _changeValue; }
        }

        /// <summary>
        /// AddOperation, DeleteOperation and ChangeOperation differ only in the Operation value
        /// they set; none of them saves the log or records change values.
        /// </summary>
        public static XpoOperationLog AddOperation(CoreObject obj)
        {
            XpoOperationLog log = CreateOperation(obj);
            log.Operation = Operation.Add;
            return log;
        }
        public static XpoOperationLog DeleteOperation(CoreObject obj)
        {
            XpoOperationLog log = CreateOperation(obj);
            log.Operation = Operation.Delete;
            return log;
        }
        public static XpoOperationLog ChangeOperation(CoreObject obj)
        {
            XpoOperationLog log = CreateOperation(obj);
            log.Operation = Operation.Change;
            return log;
        }

        /// <summary>
        /// Fills the object's Id, its decorated class name, the current system time and the login
        /// name from LoginInfo.Instance; a null obj throws NullReferenceException at Obj.Id. The
        /// object initializer uses the parameterless constructor, so the log is in the default
        /// session.
        /// </summary>
        private static XpoOperationLog CreateOperation(CoreObject Obj)
        {
            return new XpoOperationLog
            {
                ObjectId = Obj.Id,
                ObjectType = CoreObject.GetDecoratedClassName(Obj.GetType()),
                Time = LoginInfo.Instance.SystemDateTime,
                HandleBy = LoginInfo.Instance.LoginName
            };
        }

        /// <summary>
        /// 增加变更信息
        /// </summary>
        public void AddChangeValue(string FieldName, string OldValue, string NewValue = "")
        {
            // Appends one entry without looking for an earlier entry on the same field, so
            // recording a field twice keeps both; NewValue is an empty string when omitted.
            ChangeValue change = new ChangeValue();
            change.FieldName = FieldName;
            change.OldValue = OldValue;
            change.NewValue = NewValue;
            _changeValue.Add(change);
        }
        /// <summary>
        /// 清楚变更信息
        /// </summary>
        public void ClearChangeValue()
        {
            _changeValue.Clear();
        }
    }
    /// <summary>
    /// The property names become the JSON keys stored in change_value, so renaming one leaves that
    /// value unset when older logs are read back.
    /// </summary>
    public class ChangeValue
    {
        public ChangeValue() { }
        /// <summary>
        /// 名称/列名
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// 原值
        /// </summary>
        public string OldValue { get; set; }
        /// <summary>
        /// 新值
        /// </summary>
        public string NewValue { get; set; }
    }
    /// <summary>
    /// 变更列表
    /// </summary>
    public class ChangeValueCollection : BindingList<ChangeValue>
    {
        public ChangeValueCollection()
            : base()
        { }
        public ChangeValueCollection(IList<ChangeValue> list)
            : base(list)
        { }
    }
    public class XpoOperationLogCollection : BindingList<XpoOperationLog>
    {
        public XpoOperationLogCollection()
            : base()
        { }
        public XpoOperationLogCollection(IList<XpoOperationLog> list)
            : base(list)
        { }
    }
    #endregion

    #region 赊账单
    /// <summary>
    /// Rows of credit_bill. The NonPersistent Order and OutSourcedTask properties are plain aliases
    /// of ParentName, ParentId and ParentContactName, so each pair returns the same value.
    /// UncollectedAmount is CreditAmount minus CollectedAmount, e.g. 1000 - 350 = 650, and turns
    /// negative when more was collected than credited. IsPrinted is true once PrintCount is above
    /// 0; its private setter discards any value.
    /// </summary>
    [Persistent("credit_bill")]
    public class XpoCreditBill
    {
        /// <summary>
        /// Sets nothing, so a new bill has zero amounts, PrintCount 0 and thus IsPrinted false,
        /// IsAudited false, and null dates and strings.
        /// </summary>
        public XpoCreditBill()
        {
        }
        /// <summary>
        /// 赊账单ID
        /// </summary>
        [Key]
        [Persistent("credit_bill_id")]
        public string Id { get; set; }

        /// <summary>
        /// 父级单据ID
        /// </summary>
        [Persistent("parent_id")]
        public string ParentId { get; set; }

        /// <summary>
        /// 父级单据名称
        /// </summary>
        [Persistent("parent_name")]
        public string ParentName { get; set; }

        /// <summary>
        /// 赊账单日期
        /// </summary>
        [Persistent("parent_signed_date")]
        public DateTime? ParentSignedDate { get; set; }

        /// <summary>
        /// 大客户名称与简称
        /// </summary>
        [Persistent("parent_contact_name")]
        public string ParentContactName { get; set; }

        /// <summary>
        /// 资金流向类型
        /// </summary>
        [Persistent("direction")]
        public CashflowDirection CashflowDirection { get; set; }

        /// <summary>
        /// 结算账户类型
        /// </summary>
        [Persistent("transfer_account_type")]
        public string TransferAccountType { get; set; }

        /// <summary>
        /// 赊账总额
        /// </summary>
        [Persistent("credit_amount")]
        public double CreditAmount { get; set; }

        /// <summary>
        /// 赊账时间
        /// </summary>
        [Persistent("credit_time")]
        public DateTime? CreditTime { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        [Persistent("handled_by")]
        public string HandledBy { get; set; }

        /// <summary>
        /// 是否审核
        /// </summary>
        [Persistent("is_audited")]
        public bool IsAudited { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [Persistent("audit_time")]
        public DateTime? AuditTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Persistent("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 大客户的经手人
        /// </summary>
        [Persistent("client_hanlde")]
        public string ClientHanlde { get; set; }

        /// <summary>
        /// 客户或供应商名称
        /// </summary>
        [Persistent("client_supplier")]
        public string ClientOrSupplier { get; set; }

        /// <summary>
        /// 客户或供应商ID
        /// </summary>
        [Persistent("client_supplier_id")]
        public string ClientOrSupplierId { get; set; }

        /// <summary>
        /// 已收金额
        /// </summary>
        [Persistent("collected_amount")]
        public double CollectedAmount { get; set; }

        /// <summary>
        /// 未收金额
        /// </summary>
        [NonPersistent]
        public double UncollectedAmount { get { return CreditAmount - CollectedAmount; } }

        /// <summary>
        /// 被选中
        /// </summary>
        [NonPersistent]
        public bool Selected { get; set; }

        /// <summary>
        /// 订单名称(派工单名称)
        /// </summary>
        [NonPersistent]
        public string OrderName { get { return ParentName; } }

        /// <summary>
        /// 外协单名称
        /// </summary>
        [NonPersistent]
        public string OutSourcedTaskName { get { return ParentName; } }

        /// <summary>
        /// 订单ID(派工单ID)
        /// </summary>
        [NonPersistent]
        public string OrderId { get { return ParentId; } }

        /// <summary>
        /// 外协单ID
        /// </summary>
        [NonPersistent]
        public string OutSourcedTaskId { get { return ParentId; } }

        /// <summary>
        /// 大客户名称与简称
        /// </summary>
        [NonPersistent]
        public string OrderClientContactName { get { return ParentContactName; } }

        /// <summary>
        /// 供应商名称与简称
        /// </summary>
        [NonPersistent]
        public string OutSourcedTaskSupplierContactName { get { return ParentContactName; } }

        /// <summary>
        /// 已打印的次数
        /// </summary>
        [Persistent("print_count")]
        public int PrintCount { get; set; }
        /// <summary>
        /// 是否已经打印过
        /// </summary>
        [NonPersistent]
        public bool IsPrinted { get { return PrintCount > 0; } private set { } }
    }
    #endregion

    #region 客户
    /// <summary>
    /// Client rows keyed by client_id. Reminder settings are stored as CreditRemindType,
    /// MastDayLimit and a JSON string; GetTimeRemindCollect turns them into a collection kept in
    /// _timeRemind, which SettlementDate reads, so SettlementDate stays null until that method has
    /// run.
    /// </summary>
    [Persistent("client")]
    public class XpoClient
    {
        /// <summary>
        /// Filled only by GetTimeRemindCollect and never stored in the database.
        /// </summary>
        GalvaDor.Core.CreditTimeRemindCollection _timeRemind;

        public XpoClient()
        {

        }
        /// <summary>
        /// 客户Id
        /// </summary>
        [Key]
        [Persistent("client_id")]
        public string Id { get; set; }

        /// <summary>
        /// 客户名 
        /// </summary>
        [Persistent("name")]
        public string Name { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        [Persistent("user_defined_id")]
        public string UserDefinedId { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Persistent("address")]
        public string Address { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [Persistent("phone")]
        public string Phone { get; set; }

        [Persistent("fax")]
        public string Fax { get; set; }

        /// <summary>
        /// 客户类型
        /// </summary>
        [Persistent("type")]
        public string Type { get; set; }

        /// <summary>
        /// 允许借款
        /// </summary>
        [Persistent("can_borrow_account")]
        public bool CanBorrowAccount { get; set; }

        /// <summary>
        /// 允许预付
        /// </summary>
        [Persistent("can_prepay")]
        public bool CanPerpay { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Persistent("remark")]
        public string Remark { get; set; }

        /// <summary>
        /// 允许欠款额度
        /// </summary>
        [Persistent("credit_limit")]
        public double CreditLimit { get; set; }

        /// <summary>
        /// 消费提醒
        /// </summary>
        [Persistent("consume_remind")]
        public int ConsumeRemind { get; set; }

        /// <summary>
        /// 欠款提醒类型
        /// </summary>
        [Persistent("credit_remind_type")]
        public CreditRemindType CreditRemindType { get; set; }

        /// <summary>
        /// 欠款交款限期
        /// </summary>
        [Persistent("mast_day_limit")]
        public int MastDayLimit { get; set; }

        /// <summary>
        /// 欠款提醒
        /// </summary>
        [Persistent("credit_remind_day")]
        public string RemindCollectionStr { get; set; }

        /// <summary>
        /// 获取欠款提醒Model
        /// </summary>
        public CreditTimeRemindCollection GetTimeRemindCollect()
        {
            // Day reminders come from the stored JSON: an empty string gives an empty collection,
            // while the JSON text null gives a null result and clears the cache.
            if (this.CreditRemindType == CreditRemindType.day)
            {
                if (string.IsNullOrEmpty(this.RemindCollectionStr))
                {
                    _timeRemind = new CreditTimeRemindCollection();
                }
                else
                {
                    _timeRemind = JsonConvert.DeserializeObject<CreditTimeRemindCollection>(this.RemindCollectionStr);
                }
                return _timeRemind;
            }
            else if (CreditRemindType == CreditRemindType.month)
            {
                // Month reminders ignore RemindCollectionStr and are built from MastDayLimit
                // alone.
                _timeRemind = new CreditTimeRemindCollection();
                _timeRemind.CreditMonthLimit(this.MastDayLimit);
                return _timeRemind;
            }
            // Any other reminder type returns null without touching _timeRemind, so SettlementDate
            // keeps the value from an earlier call.
            return null;
        }

        #region  非持久性属性

        /// <summary>
        /// Reads the cached collection's SettlementDate; null while nothing is cached.
        /// </summary>
        [NonPersistent]
        public DateTime? SettlementDate { get { if (_timeRemind != null) { return _timeRemind.SettlementDate; } else { return null; } } }

        /// <summary>
        /// 未收金额合计
        /// </summary>
        [NonPersistent]
        public double UncollectedAmountTotal { get; set; }

        /// <summary>
        /// 名称简拼
        /// </summary>
        [NonPersistent]
        public string NameInJianPin { get; set; }

        /// <summary>
        /// 名称全拼
        /// </summary>
        [NonPersistent]
        public string NameInPinYin { get; set; }

        /// <summary>
        /// Anything that formats the client through ToString shows its Name; null when Name is
        /// null.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
        #endregion
    }
    #endregion
}
