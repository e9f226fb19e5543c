/*
 * Defines an abstract financial account that can be parented to a CashCollect. Bank is a concrete
 * account with a name, number and balance, and a BindingList holds banks.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaDor.Core {
    [DecoratedName("财务账户")]
    public abstract class FinancialAccount : CoreObject {
        protected FinancialAccount() {
        }

        protected FinancialAccount(CashCollect parent)
            : this() {
            _parent = parent;
        }
    }

    [DecoratedName("银行账户")]
    [IdGeneration("misc", "YH")]
    public class Bank : FinancialAccount {
        public Bank() {
        }

        public Bank(CashCollect parent)
            : this() {
            _parent = parent;
        }

        public Bank(Bank other, CashCollect parent) : this(parent) {
            // Runs the parent-setting constructor first and then copies the id and fields. A clone
            // therefore keeps the other bank's id but gets a fresh persistence record.
            Assign(other);
        }

        public override CoreObject Clone() {
            // The parent passes through an as-cast, so a parent that is not a CashCollect leaves
            // the clone without a parent.
            return new Bank(this, _parent as CashCollect);
        }

        public void Assign(Bank other) {
            // Skips a null source and self-assignment. Otherwise it copies the id, name, number
            // and amount but leaves the parent and persistence unchanged.
            if (other != null && !ReferenceEquals(other, this)) {
                _id = other._id;
                Name = other.Name;
                Number = other.Number;
                Amount = other.Amount;
            }
        }

        [DecoratedName("名称")]
        public string Name {
            get;
            set;
        }

        [DecoratedName("帐号")]
        public string Number {
            get;
            set;
        }

        [DecoratedName("账户余额")]
        public double Amount {
            get;
            set;
        }

        public override string ToString() {
            return Name;
        }

        /// <summary>
        /// The hash comes from the id that Equals compares; a null id hashes to zero.
        /// </summary>
        public override int GetHashCode() {
            return EqualityComparer<object>.Default.GetHashCode(_id);
        }
    }

    public class BankCollection : BindingList<Bank> {
        #region public constructors

        public BankCollection() {
        }

        public BankCollection(IList<Bank> list) : base(list) { }

        #endregion
    }
}
