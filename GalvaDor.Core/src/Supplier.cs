/*
 * Models a supplier with its contact details, a category and a list of contacts, one of which can
 * act as the default. Contacts join through AddContact, which sets their Parent to this supplier,
 * and DefaultContact resolves any assigned contact to the list member with the same Name. The copy
 * constructor copies the category and contacts through Clone, SupplierWithCreditAmountTotal adds
 * three credit totals, and ToString and ToDigest render text summaries.
 */
using System.ComponentModel;
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace GalvaDor.Core
{
    [IdGeneration("supplier","GY")]
    [DecoratedName("供应商")]
    public class Supplier:CoreObject
    {
        public Supplier()
        {
        }

        /// <summary>
        /// This constructor does not chain to a CoreObject copy constructor; Id and the other
        /// fields are copied one by one.
        /// </summary>
        public Supplier(Supplier other)
        {
            if(other!=null && !ReferenceEquals(other,this))
            {
                Id = other.Id;
                Name = other.Name;
                UserDefinedId = other.UserDefinedId;
                Address = other.Address;
                Phone = other.Phone;
                Fax = other.Fax;
                if(other.Category!=null)
                {
                    // Cloned rather than shared; a null source category leaves this object's
                    // preset category in place.
                    Category = other.Category.Clone() as SupplierCategory;
                }
                Remark = other.Remark;
                // The list is already empty on a fresh object; each cloned contact then joins
                // through AddContact, which sets its Parent to the copy.
                RemoveAllContacts();
                foreach(var contact in other.AllContacts)
                {
                    AddContact((contact.Clone() as Contact));
                }
                if(other.DefaultContact!=null)
                {
                    // The setter below looks the clone up by Name among the contacts just copied,
                    // so the copy's default points at its own list entry; if the source had no
                    // explicit default, its first contact is pinned as the default here.
                    DefaultContact = other.DefaultContact.Clone() as Contact;
                }
            }
        }

        public override CoreObject Clone()
        {
            return new Supplier(this);
        }

        /// <summary>
        /// 是不是默认供应商（Id = 0）
        /// </summary>
        public bool IsDefaultSupplier
        {
            get
            {
                return Equals(Id, "0");
            }
        }

        /// <summary>
        /// New suppliers start with a preset name rather than null.
        /// </summary>
        private string _name = "默认供应商";

        /// <summary>
        /// 名称
        /// </summary>
        [DecoratedName("名称")]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// 编码
        /// </summary>
        [DecoratedName("编码")]
        public string UserDefinedId
        {
            get;
            set;
        }

        /// <summary>
        /// 电话
        /// </summary>
        [DecoratedName("电话")]
        public string Phone
        {
            get;
            set;
        }

        /// <summary>
        /// 传真
        /// </summary>
        [DecoratedName("传真")]
        public string Fax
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
            get;
            set;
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

        [DecoratedName("分组")]
        public SupplierCategory Category
        {
            get
            {
                return _category;
            }
            set
            {
                _category = value;
            }
        }

        /// <summary>
        /// 分组编号，持久化使用
        /// </summary>
        [DecoratedName("分组编号")]
        public string CategoryId
        {
            get
            {
                if (Category == null)
                {
                    return string.Empty;
                }
                else
                {
                    return Category.Id;
                }
            }
        }

        private readonly IList<Contact> _contacts = new BindingList<Contact>();
        /// <summary>
        /// Every new supplier starts with a preset category, so Category stays non-null until it is
        /// set to null.
        /// </summary>
        private SupplierCategory _category = new SupplierCategory("5","其他");

        /// <summary>
        /// 获取供应商下所有Contact，联系人总数
        /// </summary>
        public IList<Contact> AllContacts
        {
            get
            {
                return _contacts;
            }
        }

        /// <summary>
        /// 添加联系人
        /// </summary>
        /// <param name="contact">Contact</param>
        public void AddContact(Contact contact)
        {
            // Contains uses Contact.Equals, so an unsaved contact with Id "0" is matched only by
            // reference, and two separate unsaved objects with the same data are both added.
            if (!_contacts.Contains(contact))
            {
                contact.Parent = this;
                _contacts.Add(contact);
            }
        }

        /// <summary>
        /// 移除联系人
        /// </summary>
        /// <param name="contact">Contact</param>
        public void RemoveContact(Contact contact)
        {
            // Removal does not reset the contact's Parent.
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
        /// 根据名称获取联系人
        /// </summary>
        /// <param name="contactName"></param>
        /// <returns></returns>
        public Contact GetContactByName(string contactName)
        {
            // Returns the first contact whose Name matches exactly; a null name matches a contact
            // whose Name is null.
            return _contacts.FirstOrDefault(contact => contactName == contact.Name);
        }

        /// <summary>
        /// 默认联系人
        /// </summary>
        [DecoratedName("默认联系人")]
        public Contact DefaultContact
        {
            set
            {
                if (value == null)
                {
                    _defaultContact = null;
                    return;
                }

                // The assigned object itself is not kept: it is replaced by the list member with
                // the same Name, or by null when no contact has that name. Example: assigning a
                // clone named "N" selects the listed contact named "N".
                _defaultContact = GetContactByName(value.Name);
            }
            get
            {
                // With no explicit default, the first listed contact is reported, but the getter
                // never stores it.
                if (_defaultContact == null && _contacts.Count > 0)
                {
                    return _contacts.First();
                }
                else
                {
                    return _defaultContact;
                }
            }
        }

        /// <summary>
        /// 默认联系人Id，持久化使用
        /// </summary>
        [DecoratedName("默认联系人编号")]
        public string DefaultContactId 
        {
            get
            {
                // Reads the field, not DefaultContact, so a supplier whose default is only the
                // first-contact fallback reports an empty Id.
                if(_defaultContact==null)
                {
                    return string.Empty;
                }
                else
                {
                    return _defaultContact.Id;
                }
            }
        }

        private Contact _defaultContact;

        public override string ToString()
        {
            // Example: Name "S", Phone "P", an empty Address and a category give "S/P/" followed
            // by the category's ToString.
            var detail = new StringBuilder();
            detail.AppendFormat("{0}", Name);
            if (!String.IsNullOrEmpty(Phone))
            {
                detail.AppendFormat("/{0}", Phone);
            }
            if (!String.IsNullOrEmpty(Address))
            {
                detail.AppendFormat("/{0}", Address);
            }
            if (Category != null)
            {
                detail.AppendFormat("/{0}", Category);

            }
            return detail.ToString();
        }

        public string ToDigest()
        {
            // Builds a multi-line text summary; a null Category prints an empty group value, and
            // other null fields print as empty text through AppendFormat.
            var sb = new StringBuilder();
            sb.Append("供应商摘要\n");
            sb.Append("——————————————————————————\n");
            sb.AppendFormat("名称：{0}\n", Name);
            sb.AppendFormat("编号：{0}\n", Id);
            sb.AppendFormat("编码：{0}\n", UserDefinedId);
            sb.AppendFormat("电话：{0}\n", Phone);
            sb.AppendFormat("地址：{0}\n", Address);
            sb.AppendFormat("分组：{0}\n", Category!=null?Category.Name:"");

            return sb.ToString();
        }
    }

    public class SupplierWithCreditAmountTotal:Supplier
    {
        public SupplierWithCreditAmountTotal(Supplier supplier)
            :base(supplier)
        {

        }

        /// <summary>
        /// Runs the Supplier copy first and then copies the three totals; the constructor taking a
        /// plain Supplier leaves them at 0.
        /// </summary>
        public SupplierWithCreditAmountTotal(SupplierWithCreditAmountTotal other)
            :base(other)
        {
            if (other != null && !ReferenceEquals(other, this))
            {
                CreditAmountTotal = other.CreditAmountTotal;
                CollectedAmountTotal = other.CollectedAmountTotal;
                UncollectedAmountTotal = other.UncollectedAmountTotal;
            }
        }

        public double CreditAmountTotal { get; set; }
        public double CollectedAmountTotal { get; set; }
        public double UncollectedAmountTotal { get; set; }
    }

    public class SupplierWithCreditAmountTotalCollection : BindingList<SupplierWithCreditAmountTotal>
    {
        public SupplierWithCreditAmountTotalCollection()
            : base() { }
    }
}
