/*
 * Models a contact person who belongs to at most one client or supplier, held in a single parent
 * reference shared by the Client and Supplier properties. Both constructors set Id to "0", the
 * value Equals treats as not yet stored. Clone builds a fresh Contact and copies the plain fields
 * through Assign, while ContactCollection wraps contacts in a BindingList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace GalvaDor.Core
{
    [IdGeneration("contact","LX")]
    [DecoratedName("联系人")]
    public class Contact:CoreObject, IContact
    {
        /// <summary>
        /// 实例化
        /// </summary>
        public Contact()
        {
            Id = "0";
        }

        /// <summary>
        /// Stores the parent directly in the shared field, so passing a Client or Supplier here has
        /// the same effect as the matching property setter.
        /// </summary>
        public Contact(CoreObject parent)
        {
            Id = "0";
            _parent = parent;
        }

        new public string Id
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
        /// Contacts that still carry the Id "0" are not yet stored, so they are equal only to themselves.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (Id == "0")
            {
                return ReferenceEquals(this, obj);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override CoreObject Clone()
        {
            var contactClone = new Contact();
            // Assign copies Id, Name, Phone, Position and Remark but not the parent link, so this
            // call does not give the clone this contact's Client or Supplier.
            contactClone.Assign(this);
            return contactClone;
        }

        public void Assign(Contact other)
        {
            // Skipping null and self makes Assign do nothing in those cases rather than fail.
            if (other != null && !ReferenceEquals(other, this))
            {
                Id = other.Id;
                Name = other.Name;
                Phone = other.Phone;
                Position = other.Position;
                Remark = other.Remark;
            }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        [DecoratedName("姓名")]
        public string Name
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
        /// 职务
        /// </summary>
        [DecoratedName("职务")]
        public string Position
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

        /// <summary>
        /// 关联的客户
        /// </summary>
        [DecoratedName("关联客户")]
        public Client Client
        {
            get
            {
                // The as cast returns null when the parent is a supplier or any other type.
                return _parent as Client;
            }
            // Writes the same field as the Supplier setter, so assigning a client replaces any
            // supplier, and assigning null clears whichever parent was set.
            set
            {
                _parent = value;
            }
        }

        /// <summary>
        /// 关联客户编号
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
        /// 关联供应商
        /// </summary>
         [DecoratedName("关联供应商")]
        public Supplier Supplier
        {
            get
            {
                return _parent as Supplier;
            }
            set
            {
                _parent = value;
            }
        }

        /// <summary>
        /// 关联供应商编号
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
        /// 关联客户或供应商编号
        /// </summary>
         [DecoratedName("关联客户或供应商编号")]
        public string ClientOrSupplierId
        {
            get
            {
                // Client is checked first; since both properties read one field, at most one of
                // the two branches can match.
                if (Client != null)
                {
                     return Client.Id;
                }
                if (Supplier != null)
                {
                    return Supplier.Id;
                }

                return string.Empty;
            }
        }

        public override string ToString()
        {
            // With Name "N" and Phone "P" the result is "N/P"; an empty or null Phone gives just
            // Name, which may itself be null.
            if (!String.IsNullOrEmpty(Phone))
            {
                return string.Format("{0}/{1}", Name, Phone);
            }
            return Name;
        }
    }

    /// <summary>
    /// BindingList of contacts; the second constructor wraps the given list rather than copying it.
    /// </summary>
    public class ContactCollection : BindingList<Contact>
    {
        public ContactCollection()
            : base()
        {
        }
        public ContactCollection(IList<Contact> list)
            : base(list)
        {
        }
    }
}
