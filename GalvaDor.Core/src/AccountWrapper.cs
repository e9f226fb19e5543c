/*
 * Presents either a cash box or a bank account through one set of members, so callers can list and
 * show both kinds of account together. Each constructor fills only its own field, and every member
 * checks the bank first, then the cash box, and falls back to an empty string or zero when neither
 * is set. Amount reads Bank.Amount or CashBox.CashAmount, and ToString joins the wrapped account's
 * Name with that balance.
 */
using System;
using GalvaDor.Util;

namespace GalvaDor.Core
{
    public class AccountWrapper
    {
        private readonly CashBox _cashBox;
        private readonly Bank _bank;

        public AccountWrapper(CashBox cashBox)
        {
            _cashBox = cashBox;
        }

        public AccountWrapper(Bank bank)
        {
            _bank = bank;
        }

        /// <summary>
        /// Returns one of two fixed labels chosen by which field is set; a wrapper built from null
        /// returns an empty string.
        /// </summary>
        public string AccountType
        {
            get
            {
                if (IsBank)
                {
                    return "银行账户";
                }

                if (IsCashBox)
                {
                    return "现金钱箱";
                }

                return string.Empty;
            }
        }

        public string Name
        {
            get
            {
                if (IsBank)
                {
                    return _bank.ToString();
                }

                if (IsCashBox)
                {
                    return _cashBox.ToString();
                }

                return string.Empty;
            }
        }

        public CashBox CashBox
        {
            get
            {
                return _cashBox;
            }
        }

        public Bank Bank
        {
            get
            {
                return _bank;
            }
        }

        public bool IsCashBox
        {
            get
            {
                return _cashBox != null;
            }
        }

        public bool IsBank
        {
            get
            {
                return _bank != null;
            }
        }

        public double Amount
        {
            get
            {
                if (_bank != null)
                {
                    return _bank.Amount;
                }

                if (_cashBox != null)
                {
                    return _cashBox.CashAmount;
                }

                return 0.0;
            }
        }

        /// <summary>
        /// Uses the wrapped account's Name property, not its ToString as Name above does, and
        /// passes the balance through Format(2) from GalvaDor.Util.
        /// </summary>
        public override string ToString()
        {
            if(_bank!=null)
            {
                return (String.Format("{0} (余额: {1})", _bank.Name, _bank.Amount.Format(2)));
            }
            else if(_cashBox!=null)
            {
                return (String.Format("{0} (余额: {1})", _cashBox.Name, _cashBox.CashAmount.Format(2)));
            }
            return "";
        }
    }
}
