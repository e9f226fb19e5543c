/*
 * Keeps the cash boxes and bank accounts that make up a funds summary, and works out their totals
 * again on every read so the figures always match the current lists. Instance gives a lazily
 * created shared object, while the public constructors still give independent ones. Assign merges
 * another summary into this one by matching ids. The update methods look an item up by id and
 * change only its amount. Both lists are BindingLists exposed directly, so bound views see changes
 * made through the helper methods or through the lists themselves.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalvaDor.Util;

namespace GalvaDor.Core
{
	[DecoratedName("资金汇总")]
	[IdGeneration("transfer_account_bill", "HZ")]	
	public class CashCollect : CoreObject
	{
		/// <summary>
		/// Backing field for Instance: it is created on the first read and then reused for every
		/// later read.
		/// </summary>
		private static CashCollect __instance = null;
		public static CashCollect Instance
		{
			get
			{
				if(__instance == null)
					__instance = new CashCollect();
				return __instance;
			}
		}

		public CashCollect()
		{
		}
		public CashCollect(string id) : base(id)
		{
		}
		/// <summary>
		/// Deep copy: each cash box and bank is cloned, so editing the copy's items leaves the
		/// source's items untouched.
		/// </summary>
		protected CashCollect(CashCollect other)
		{
            foreach (CashBox it in other._cashBoxes)
            {
                this._cashBoxes.Add(it.Clone() as CashBox);
            }
            foreach (Bank it in other._banks)
            {
                this._banks.Add(it.Clone() as Bank);
            }
        }

		public override CoreObject Clone()
		{
			return new CashCollect(this);
		}

		public void Assign(CashCollect other)
		{
			// A null source or this object itself is skipped. Items here with no counterpart in
			// the source are kept, so the result is a merge rather than a replacement.
			if(other != null && !object.ReferenceEquals(other, this))
			{
				this.AssignCashBox(other.AllCashBoxes);
				this.AssignBank(other.AllBanks);
			}
		}
		/// <summary>
		/// Matches on id and updates every match in place. Items that do not match
		/// are added as the same object, not a copy, so the two collections then share them.
		/// </summary>
		public void AssignCashBox(IList<CashBox> list)
		{
			bool found = false;
			foreach (var cashBoxSrc in list)
			{
				found = false;
				foreach (var cashBoxDst in this._cashBoxes)
				{
					if (cashBoxDst.Id == cashBoxSrc.Id)
					{
						cashBoxDst.Assign(cashBoxSrc);
						found = true;
					}
				}
				if(!found)
					this._cashBoxes.Add(cashBoxSrc);
			}
		}

        /// <summary>
        /// Banks match on id only, as cash boxes do. Unmatched source banks are shared by
        /// reference.
        /// </summary>
        public void AssignBank(IList<Bank> list)
        {
            bool found = false;
            foreach(Bank bankSrc in list)
            {
                found = false;
                foreach(Bank bankDst in this._banks)
                {
                    if (bankDst.Id == bankSrc.Id)
                    {
                        bankDst.Assign(bankSrc);
                        found = true;
                    }
                }
                if(!found)
                    this._banks.Add(bankSrc);
            }
        }
		#region Cash
		/// <summary>
		/// An unknown cash box id changes nothing, and no cash box is added for it.
		/// </summary>
		public void UpdateCashAmountForCashBox(string cashBoxId, double cashAmount)
		{
		    CashBox cashBox = GetCashBoxById(cashBoxId);
		    if (cashBox != null)
		    {
		        cashBox.CashAmount = cashAmount;
		    }
		}
		
        #endregion

        #region Bank
		/// <summary>
		/// Same lookup rule as for cash boxes: an unknown bank id changes nothing.
		/// </summary>
		public void UpdateAmountForBank(string bankId, double amount)
		{
            Bank bank = this.GetBankById(bankId);
		    if (bank != null)
            {
                bank.Amount = amount;
            }
		}
		
        #endregion

        [DecoratedName("银行存款合计")]
		public double BankTotal {
			get {
			    return this._banks.Sum(bank => bank.Amount);
			}
		}

		[DecoratedName("现金合计")]
		public double CashTotal {
			get {
			    // An empty list sums to 0, so a summary with no cash boxes reports a CashTotal of
			    // 0.
			    return this._cashBoxes.Sum(cashBox => cashBox.CashAmount);
			}
		}
		[DecoratedName("记账合计")]
		public double CreditTotal {
			get {
			    // The credit figure comes from the cash boxes' CreditAmount, not from the banks.
			    return this._cashBoxes.Sum(cashBox => cashBox.CreditAmount);
			}
		}
		[DecoratedName("财务总合计")]
		public double Total
		{
		    get
		    {
		        // Example: BankTotal 100, CashTotal 50 and CreditTotal 20 give a Total of 170.
		        return BankTotal + CashTotal + CreditTotal;
		    }
		}

		#region Cash Boxes
		private readonly IList<CashBox> _cashBoxes = new BindingList<CashBox>();

		public IList<CashBox> AllCashBoxes
        {
            get { return _cashBoxes; }
        }
        public void AddCashBox(CashBox cashBox)
        {
            this._cashBoxes.Add(cashBox);
        }
        public void RemoveCashBox(CashBox cashBox)
        {
            if (cashBox == null) return;

            // Removes the first item with the same id, which need not be the very object passed
            // in. If no item matches, FirstOrDefault yields null and the list stays unchanged.
            this._cashBoxes.Remove(this._cashBoxes.FirstOrDefault(it => it.Id == cashBox.Id));
        }
        public void RemoveAllCashBoxes()
        {
            this._cashBoxes.Clear();
        }
		#endregion

		#region Banks

		private readonly IList<Bank> _banks = new BindingList<Bank>();

		public IList<Bank> AllBanks
        {
            get { return _banks; }
        }
        public void AddBank(Bank bank)
        {
            this._banks.Add(bank);
        }
        public void RemoveBank(Bank bank)
        {
            if (bank == null) return;

            this._banks.Remove(this._banks.FirstOrDefault(it => it.Id == bank.Id));
        }
        public void RemoveAllBanks()
        {
            this._banks.Clear();
        }
		#endregion
		
		private CashBox GetCashBoxById(string cashBoxId)
		{
		    // Returns the first match or null, and the update methods treat null as nothing to
		    // update.
		    return _cashBoxes.FirstOrDefault(cashBox => cashBox.Id == cashBoxId);
		}
		private Bank GetBankById(string bankId)
		{
            return _banks.FirstOrDefault(bank => bank.Id == bankId);
		}
	}
}
