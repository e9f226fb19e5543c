/*
 * Defines a contact that belongs to either an order or an outsourced task, plus a bindable list of
 * such contacts. The owner is held in the inherited Parent. The Order and OutSourcedTask
 * properties each read it through a type test, so at most one of them is non-null at a time. The
 * id properties return an empty string, not null, when there is no matching owner.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using GalvaDor.Util;

namespace GalvaDor.Core
{
    [DecoratedName("订单联系人")]
    [IdGeneration("order_contact", "LX")]
    public class OrderContact : CoreObject, IContact
    {
        #region === constructors ===
        public OrderContact()
        {
        }
        public OrderContact(Order parent)
        {
            this._parent = parent;
        }
        public OrderContact(OutSourcedTask parent)
        {
            this._parent = parent;
        }
        public override CoreObject Clone()
        {
            // Clone goes through Assign, which copies Id and the text fields but not Parent.
            // OutSourcedTask's copy constructor sets the parent of a cloned contact afterwards.
            OrderContact tmp = new OrderContact();
            tmp.Assign(this);
            return tmp;
        }
        #endregion

        #region --- methodology ---

        public void Assign(OrderContact other)
        {
            if (other != null && !object.ReferenceEquals(other, this))
            {
                Id = other.Id;
                this.Name = other.Name;
                this.Phone = other.Phone;
                this.Position = other.Position;
                this.Remark = other.Remark;
            }
        }
        #endregion methodology

        #region --- propeties ---
        [DecoratedName("姓名")]
        public string Name {get; set;}

        [DecoratedName("电话")]
        public string Phone { get; set; }

        [DecoratedName("职务")]
        public string Position {get; set;}
        
        [DecoratedName("备注")]
        public string Remark {get; set;}

        [DecoratedName("关联订单")]
        public Order Order 
        {
            get { return this.Parent as Order; }
            // Both owner setters write the same Parent, so assigning an order drops any task link,
            // and assigning a task drops any order link.
            set { this.Parent = value; }
        }
        [DecoratedName("关联客户编号")]
        public string OrderId
        {
            get { 
                if (this.Order == null)
                    return string.Empty;
                else
                    return this.Order.Id;
            }
        }

        [DecoratedName("关联外协单")]
        public OutSourcedTask OutSourcedTask
        {
            get { return this.Parent as OutSourcedTask; }
            set { this.Parent = value; }
        }
        [DecoratedName("关联供应商编号")]
        public string OutSourcedTaskId
        {
            get
            {
                if (this.OutSourcedTask == null)
                    return string.Empty;
                else
                    return this.OutSourcedTask.Id;
            }
        }
        [DecoratedName("关联客户或供应商编号")]
        public string OrderOrOutSourcedTaskId
        {
            get
            {
                // An order owner is checked first; with neither owner the result is an empty
                // string.
                if(this.Order != null)
                {
                    return this.Order.Id;
                }
                else if(this.OutSourcedTask != null)
                {
                    return this.OutSourcedTask.Id;
                }
                return string.Empty;
            }
        }
        #endregion properties

        public override string ToString()
        {
            // Example: name A with phone 555 gives "A/555"; an empty or null phone gives the name
            // alone.
            return string.IsNullOrEmpty(this.Phone) ? this.Name : string.Format("{0}/{1}", this.Name, this.Phone);
        }
    }

    public class OrderContactCollection : BindingList<OrderContact>
    {
        #region --- Constructor ---
        public OrderContactCollection()
            : base()
        { }
        public OrderContactCollection(IList<OrderContact> list)
            : base(list)
        { }
        #endregion
    }
}
