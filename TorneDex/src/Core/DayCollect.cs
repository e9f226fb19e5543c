/*
 * Gathers one day's order rows into a bindable list and keeps three separate lists of cash, credit
 * and payoff amounts. Order rows are merged by order ID plus name, so a repeated order stays one
 * entry, while each money Add method appends one value per call. Every total is summed anew on
 * each read, so nothing is cached and an empty list gives 0.
 */
namespace TorneDex.Core
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;

    public class DayCollect : BindingList<CollectOrderData>
    {
        /// <summary>
        /// These three lists are private and grow only through their matching Add methods; nothing
        /// here removes entries.
        /// </summary>
        private readonly BindingList<CollectCashData> _cashDataList = new BindingList<CollectCashData>();
        private readonly BindingList<CollectCreditData> _creditDataList = new BindingList<CollectCreditData>();
        private readonly BindingList<CollectCreditAmount> _creditAmountList = new BindingList<CollectCreditAmount>();

        /// <summary>
        /// Pads month and day to two digits, so month 3 and day 7 become 03 and 07; the year is not
        /// padded. Time must be set first or the label shows DateTime's default.
        /// </summary>
        public string TimeLimit
        {
            get
            {
                string local = Time.Year.ToString();
                string local2 = Time.Month.ToString();
                if (local2.Length == 1)
                {
                    local2 = "0" + local2;
                }
                string local3 = Time.Day.ToString();
                if (local3.Length == 1)
                {
                    local3 = "0" + local3;
                }
                return string.Format("{0}年{1}月{2}日", local, local2, local3);
            }
        }

        /// <summary>
        /// Matches on both order ID and name compared as strings, or creates an entry with only
        /// those two fields, so the result is never null. The new entry goes into Items directly,
        /// which raises no ListChanged event for bound controls.
        /// </summary>
        private CollectOrderData ContainsItem(DataRow row)
        {
            CollectOrderData data = (from it in Items
                                     where it.OrderID == row["order_id"].ToString() && it.OrderName == row["name"].ToString()
                                     select it).FirstOrDefault();
            if (data == null)
            {
                data = new CollectOrderData();
                data.OrderID = row["order_id"].ToString();
                data.OrderName = row["name"].ToString();
                Items.Add(data);
            }
            return data;
        }

        /// <summary>
        /// Overwrites rather than adds, so a later row for the same order replaces the earlier
        /// figures. A DBNull or non-numeric cell makes Convert throw after ContainsItem has already
        /// added the entry.
        /// </summary>
        public void AddCollectOrderItem(DataRow row)
        {
            CollectOrderData data = ContainsItem(row);
            if (data != null)
            {
                data.Time = Convert.ToDateTime(row["delivery_date"]);
                data.BaseTotalPrice = Convert.ToDouble(row["base_total_price"]);
                data.UserTotalPrice = Convert.ToDouble(row["user_total_price"]);
                data.RealTotalPrice = Convert.ToDouble(row["real_total_price"]);
                data.OddAmountTotal = Convert.ToDouble(row["odd_amount"]);
            }
        }

        public DateTime Time { get; set; }

        public double BaseTotalPrice
        {
            get
            {
                return ((from it in Items select it.BaseTotalPrice).Sum());
            }
        }

        public double UserTotalPrice
        {
            get
            {
                return ((from it in Items select it.UserTotalPrice).Sum());
            }
        }

        public double OddAmountTotal
        {
            get
            {
                return ((from it in Items select it.OddAmountTotal).Sum());
            }
        }

        public double ReadTotalPrice
        {
            get
            {
                return ((from it in Items select it.RealTotalPrice).Sum());
            }
        }

        /// <summary>
        /// Comes from the AddCashData list, not from the orders' own CollectedAmount fields;
        /// CollectCashData returns the same sum.
        /// </summary>
        public double CollectedAmount
        {
            get
            {
                return ((from it in _cashDataList select it.CashData).Sum());
            }
        }

        /// <summary>
        /// Sums the AddCreditData list; CollectCreditData returns the same value.
        /// </summary>
        public double CreditAmount
        {
            get
            {
                return ((from it in _creditDataList select it.CreditData).Sum());
            }
        }

        /// <summary>
        /// Sums the list filled by AddCreditAmountByCreditSettlement; CollectCreditAmount returns
        /// the same value.
        /// </summary>
        public double CreditSettlement
        {
            get
            {
                return ((from it in _creditAmountList select it.CreditAmount).Sum());
            }
        }

        /// <summary>
        /// No duplicate check, so passing the same row twice counts its actual_amount twice.
        /// </summary>
        public void AddCashData(DataRow row)
        {
            var cashData = new CollectCashData
            {
                CashData = Convert.ToDouble(row["actual_amount"])
            };
            _cashDataList.Add(cashData);
        }

        public double CollectCashData
        {
            get
            {
                return ((from it in _cashDataList select it.CashData).Sum());
            }
        }

        /// <summary>
        /// Same append pattern as AddCashData, reading credit_amount.
        /// </summary>
        public void AddCreditData(DataRow row)
        {
            var creditData = new CollectCreditData
            {
                CreditData = Convert.ToDouble(row["credit_amount"])
            };
            _creditDataList.Add(creditData);
        }

        public double CollectCreditData
        {
            get
            {
                return ((from it in _creditDataList select it.CreditData).Sum());
            }
        }

        /// <summary>
        /// Same append pattern, reading payoff_amount.
        /// </summary>
        public void AddCreditAmountByCreditSettlement(DataRow row)
        {
            var creditAmount = new CollectCreditAmount
            {
                CreditAmount = Convert.ToDouble(row["payoff_amount"])
            };
            _creditAmountList.Add(creditAmount);
        }

        public double CollectCreditAmount
        {
            get
            {
                return ((from it in _creditAmountList select it.CreditAmount).Sum());
            }
        }
    }
}
