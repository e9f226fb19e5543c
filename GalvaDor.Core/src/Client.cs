/*
 * Holds one customer's profile, contact list, default contact, prepayment totals and
 * credit-reminder settings, and formats them as a one-line summary or a multi-line digest.
 * Contacts live in a binding list owned by the client. AddContact attaches each contact by setting
 * its Parent. The default contact is always resolved against that list by name, which is why the
 * copy constructor rebuilds the contacts before it copies the default. PrepaySurplusAmount is
 * derived from three stored amounts and appears in both text outputs.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace GalvaDor.Core
{
    /// <summary>
    /// 用于保存或设置客户信息
    /// </summary>
    [DecoratedName("客户")]
    [IdGeneration("client", "KH")]
    public class Client : CoreObject
    {
        #region 构造

        /// <summary>
        /// 构造一个新的客户实例
        /// </summary>
        public Client()
        {
        }

        /// <summary>
        /// Copies the values of other into the new client; a null other, or this object itself,
        /// leaves only the base copy. Category and contacts are copied through Clone rather than
        /// shared by reference.
        /// </summary>
        public Client(Client other)
            : base(other)
        {
            if (other != null && !ReferenceEquals(other, this))
            {
                Id = other.Id;
                Name = other.Name;
                UserDefinedId = other.UserDefinedId;
                Address = other.Address;
                Phone = other.Phone;
                Fax = other.Fax;
                Type = other.Type;
                CanBorrowAccount = other.CanBorrowAccount;
                CanPrepay = other.CanPrepay;
                if (other.Category != null)
                {
                    Category = other.Category.Clone() as ClientCategory;
                }
                Remark = other.Remark;
                // Clearing first keeps the copy's list equal to other's; AddContact then sets each
                // clone's Parent to this client.
                RemoveAllContacts();
                foreach (var c in other.AllContacts)
                {
                    AddContact(c.Clone() as Contact);
                }
                // Must run after the contacts are copied, because the DefaultContact setter looks
                // the clone up by name in this client's list and stores that list entry, not the
                // clone made here. Reading other.DefaultContact goes through its getter, so when
                // other has no explicit default its first contact becomes the copy's explicit
                // default.
                if (other.DefaultContact != null)
                {
                    DefaultContact = other.DefaultContact.Clone() as Contact;
                }
                PrepayAmount = other.PrepayAmount;
                PrepayDeductionAmount = other.PrepayDeductionAmount;
                PrepayRefundAmount = other.PrepayRefundAmount;
                CreditLimit = other.CreditLimit;
                CreditRemindType = other.CreditRemindType;
                MastDayLimit = other.MastDayLimit;
                ConsumeRemind = other.ConsumeRemind;
                // Reading other.RemindCollection creates an empty collection on other if it had
                // none, so the copy gets its own collection built from other's.
                _remindCollection = new CreditTimeRemindCollection(other.RemindCollection);
            }
        }

        public override CoreObject Clone()
        {
            return new Client(this);
        }

        #endregion

        #region 公共属性


        /// <summary>
        /// 是否是默认的客户（默认客户的编码为0）
        /// </summary>
        public bool IsDefaultClient
        {
            // Static object.Equals compares the Id with "0" by value, so only that exact Id counts
            // and a null Id gives false.
            get { return Equals(Id, "0"); }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [DecoratedName("名称")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 编码, 用户自己定义，1)需要保证在ID不变的情况下， 可以修改编码。
        /// 2）如果没有定义， 可以和ID是一样的。
        /// 3）编码可以为中文， 英文， 数字，等等
        /// </summary>
        [DecoratedName("编码")]
        public string UserDefinedId
        {
            get;
            set;
        }

        /// <summary>
        /// 地址
        /// </summary>
        [DecoratedName("地址")]
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// 电话
        /// </summary>
        [DecoratedName("电话")]
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        /// <summary>
        /// 传真
        /// </summary>
        [DecoratedName("传真")]
        public string Fax
        {
            get { return _fax; }
            set { _fax = value; }
        }

        /// <summary>
        /// 返回所有的联系人，如果没有，返回一个空的集合
        /// </summary>
        public IList<Contact> AllContacts
        {
            get
            {
                // Returns the backing list itself, so items added through it skip AddContact's
                // duplicate check and Parent assignment.
                return _contacts;
            }
        }

        /// <summary>
        /// 添加联系人到此客户
        /// </summary>
        public void AddContact(Contact contact)
        {
            // Contains uses Contact's own equality, so an equal contact already in the list is
            // ignored and its Parent left untouched; a null contact is not found and then throws
            // at the Parent assignment.
            if (!_contacts.Contains(contact))
            {
                contact.Parent = this;
                _contacts.Add(contact);
            }
        }

        /// <summary>
        /// 移除特定的联系人
        /// </summary>
        public void RemoveContact(Contact contact)
        {
            // Leaves _defaultContact as it is, so DefaultContact can still return a contact that
            // is no longer in the list.
            _contacts.Remove(contact);
        }

        /// <summary>
        /// 移除所有联系人
        /// </summary>
        public void RemoveAllContacts()
        {
            _contacts.Clear();
        }

        /// <summary>
        /// 如果没有找到， 则返回null
        /// </summary>
        public Contact GetContactByName(string contactName)
        {
            // Compares names with string ==, so matching is exact and case-sensitive; with
            // duplicate names the first in list order wins.
            return _contacts.FirstOrDefault(contact=>contactName==contact.Name);
        }

        /// <summary>
        /// 默认联系人
        /// </summary>
        [DecoratedName("默认联系人")]
        public Contact DefaultContact
        {
            // Stores the list's own contact with the same name as value, not value itself.
            // Example: with contacts [A, B], assigning a clone of B stores the listed B; assigning
            // a contact named C stores null, and the getter then falls back to A.
            set
            {
                if (value == null)
                {
                    _defaultContact = null;
                    return;
                }
                _defaultContact = GetContactByName(value.Name);
            }
            get
            {
                // With no stored default the first contact stands in, so only an empty list yields
                // null.
                if (_defaultContact == null && _contacts.Count > 0)
                {
                    return _contacts.First();
                }
                return _defaultContact;
            }
        }

        /// <summary>
        /// 默认联系人编号
        /// </summary>
        [DecoratedName("默认联系人编号")]
        public string DefaultContactId
        {
            get
            {
                // Reads the field, not DefaultContact, so the first-contact fallback does not
                // apply and this returns "" until a default has been resolved.
                if (_defaultContact == null)
                {
                    return "";
                }
                return _defaultContact.Id;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        [DecoratedName("类型")]
        public ClientType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 是否可以记账
        /// </summary>
        [DecoratedName("可记账")]
        public bool CanBorrowAccount { get; set; }

        /// <summary>
        /// 是否可以预存款
        /// </summary>
        [DecoratedName("可预存")]
        public bool CanPrepay { get; set; }

        /// <summary>
        /// 预存款金额
        /// </summary>
        [FieldName("prepay_amount")]
        [DecoratedName("预存金额")]
        public double PrepayAmount { get; set; }

        /// <summary>
        /// 扣减预存
        /// </summary>
        [DecoratedName("扣减预存")]
        public double PrepayDeductionAmount { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [DecoratedName("退款金额")]
        public double PrepayRefundAmount { get; set; }

        /// <summary>
        /// 当前结余
        /// </summary>
        [DecoratedName("当前结余")]
        public double PrepaySurplusAmount
        {
           // Total prepaid minus deductions minus refunds, e.g. 1000 − 300 − 200 = 500; nothing
           // bounds the inputs, so it can be negative.
           get { return PrepayAmount - PrepayDeductionAmount - PrepayRefundAmount; }
        }

        /// <summary>
        /// 分组
        /// </summary>
        [DecoratedName("分组")]
        public ClientCategory Category
        {
            get;
            set;
        }

        /// <summary>
        /// 类型编号
        /// </summary>
        [DecoratedName("分组编号")]
        public string CategoryId
        {
            get
            {
                if (Category == null)
                {
                    // "-1" stands for no category, so callers get a string instead of a null
                    // reference.
                    return "-1";
                }
                return Category.Id;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DecoratedName("备注")]
        public string Remark
        {
            get;
            set;
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 重写
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Joins Name, the optional Phone and Address, Type, the optional Category and a 可记账
            // flag with "/", ending with the prepay balance. An empty phone or address is skipped
            // without leaving a double slash. The c2 format uses the current culture's currency
            // symbol with two decimals.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.AppendFormat("{0}", Name);
            if (!string.IsNullOrEmpty(Phone))
            {
                strBuilder.AppendFormat("/{0}", Phone);
            }
            if (!string.IsNullOrEmpty(Address))
            {
                strBuilder.AppendFormat("/{0}", Address);
            }
            strBuilder.AppendFormat("/{0}", Type);
            if (Category != null)
            {
                strBuilder.AppendFormat("/{0}", Category);
            }
            if (CanBorrowAccount)
            {
                strBuilder.Append("/可记账");
            }
            strBuilder.AppendFormat("/预存结余:{0:c2}", PrepaySurplusAmount);
            return strBuilder.ToString();
        }

        /// <summary>
        /// 列出所有的属性信息，用于生成摘要
        /// </summary>
        /// <returns></returns>
        public string ToDigest()
        {
            // Unlike ToString, every field is written even when empty, one per line, with Category
            // reduced to its Name and the borrow flag shown as √ or ×.
            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("客户摘要\n");
            strBuilder.Append("——————————————————————————\n");
            strBuilder.AppendFormat("客户名称：{0}\n", Name);
            strBuilder.AppendFormat("客户编号：{0}\n", Id);
            strBuilder.AppendFormat("客户编码：{0}\n", UserDefinedId);
            strBuilder.AppendFormat("联系电话：{0}\n", Phone);
            strBuilder.AppendFormat("联系地址：{0}\n", Address);
            strBuilder.AppendFormat("客户类型：{0}\n", Type);
            strBuilder.AppendFormat("客户分组：{0}\n", (Category != null ? Category.Name : ""));
            strBuilder.AppendFormat("记账客户：{0}\n", (CanBorrowAccount ? "√" : "×"));
            strBuilder.AppendFormat("预存结余：{0:c2}\n", PrepaySurplusAmount);

            return strBuilder.ToString();
        }

        #endregion

        #region 内部辅助字段

        /// <summary>
        /// 名称
        /// </summary>
        private string _name = "默认散户";

        /// <summary>
        /// 地址
        /// </summary>
        private string _address = string.Empty;

        /// <summary>
        /// 电话
        /// </summary>
        private string _phone = string.Empty;

        /// <summary>
        /// 传真
        /// </summary>
        private string _fax = string.Empty;

        /// <summary>
        /// 联系人列表
        /// </summary>
        private readonly IList<Contact> _contacts = new BindingList<Contact>();

        /// <summary>
        /// 默认联系人
        /// </summary>
        private Contact _defaultContact;

        /// <summary>
        /// 类型
        /// </summary>
        private ClientType _type;

        #endregion

        #region 记账控制

        [DecoratedName("客户未结欠款总金额")]
        public double ClientTotalUncollectedCredit
        {
            get;
            set;
        }
        
        [DecoratedName("记账上限")]
        public double CreditLimit
        {
            get;
            set;
        }

        [DecoratedName("记账提醒方式")]
        public CreditRemindType CreditRemindType
        {
            get;
            set;
        }

        CreditTimeRemindCollection _remindCollection;
        [DecoratedName("提醒时间队列")]
        public CreditTimeRemindCollection RemindCollection
        {
            // Created on first read, and again after a null is assigned, so this getter never
            // returns null.
            get 
            {
                if (_remindCollection == null)
                {
                    _remindCollection = new CreditTimeRemindCollection();
                }
                return _remindCollection; 
            }
            set
            {
                _remindCollection  = value;
            }
        }

        /// <summary>
        /// Chooses reminder times by CreditRemindType. For day it returns the stored
        /// RemindCollection itself. For month it builds a new collection on each call and passes
        /// MastDayLimit to CreditMonthLimit, so edits to that result are not kept. Any other type
        /// returns null, which callers must handle.
        /// </summary>
        public CreditTimeRemindCollection GetTimeRemindCollect()
        {
            if (this.CreditRemindType == CreditRemindType.day)
            {
                return RemindCollection;
            }
            else if (this.CreditRemindType == CreditRemindType.month)
            {
                CreditTimeRemindCollection collection = new CreditTimeRemindCollection();
                collection.CreditMonthLimit(MastDayLimit);

                return collection;
            }
            return null;
            
        }
        /// <summary>
        /// The day value passed to CreditMonthLimit when CreditRemindType is month.
        /// </summary>
        [DecoratedName("每月设置日期")]
        public int MastDayLimit
        {
            get;
            set;
        }

        public int ConsumeRemind
        {
            get;
            set;
        }

        public bool UnConsumeRemind
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// BindingList gives bound views change notices; the list constructor wraps the given list
    /// instead of copying it, so edits reach that list.
    /// </summary>
    public class ClientCollection : BindingList<Client>
    {
        #region 构造
        public ClientCollection()
        {
        }

        public ClientCollection(IList<Client> list)
            : base(list)
        {
        }
        #endregion
    }
}
