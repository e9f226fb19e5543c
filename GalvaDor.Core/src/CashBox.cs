/*
 * Models a cash box account with a name, a cash amount and a credit amount. It can be created on
 * its own, under a CashCollect parent, or as a copy of another box. Assign copies the identity,
 * parent, name and both amounts. Clone copies through Assign while keeping the current parent.
 * CashBoxCollection wraps a BindingList of boxes for binding.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core
{
    [DecoratedName("钱箱")]
    [IdGeneration("misc", "QX")]
    public class CashBox : FinancialAccount
    {
        public CashBox()
            : base()
        {
        }

        public CashBox(CashCollect parent)
            : this()
        {
            _parent = parent;
        }

        /// <summary>
        /// This constructor writes _id directly and does not chain to the parent constructor, so
        /// _parent is left unset.
        /// </summary>
        public CashBox(string id, string name, double cashTotal)
        {
            _id = id;
            Name = name;
            CashAmount = cashTotal;
        }

        /// <summary>
        /// this(parent) runs first and Assign runs after it, so the Parent taken from other is the
        /// last value assigned.
        /// </summary>
        public CashBox(CashBox other, CashCollect parent) : this(parent)
        {
            Assign(other);
        }

        public override CoreObject Clone()
        {
            return new CashBox(this, _parent as CashCollect);
        }

        #region IEditableObject

        /// <summary>
        /// A null source or the same instance is ignored, which keeps self-assignment from doing
        /// anything.
        /// </summary>
        public void Assign(CashBox other)
        {
            if (other != null && !ReferenceEquals(other, this))
            {
                Id = other.Id;
                Parent = other.Parent;
                Name = other.Name;
                CashAmount = other.CashAmount;
                CreditAmount = other.CreditAmount;
            }
        }

        #endregion

        private string _name = string.Empty;
        [DecoratedName("名称")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        [DecoratedName("现金金额")]
        public double CashAmount { get; set; }

        [DecoratedName("记账金额")]
        public double CreditAmount { get; set; }

        public override string ToString()
        {
            return Name;
        }

        public override int GetHashCode()
        {
            // The hash comes from the id that Equals compares; a null id hashes to zero.
            return EqualityComparer<object>.Default.GetHashCode(_id);
        }
    }

    public class CashBoxCollection : BindingList<CashBox>
    {
        public CashBoxCollection()
        {
        }

        public CashBoxCollection(IList<CashBox> list) : base(list)
        {
        }
    }
}
