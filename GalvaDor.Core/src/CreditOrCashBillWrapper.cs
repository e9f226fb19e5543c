/*
 * Adapts either a CreditBill or a CashBill into one read-only row shape so both kinds can be
 * listed together. Each constructor maps its bill's own amount and time fields onto the shared
 * Amount and Time, sets IsCashBill, keeps the source bill in Object, and picks a BillType label
 * from the cash-flow direction. Type is derived from IsCashBill, which lets callers tell which
 * concrete class Object holds.
 */
using System;

namespace GalvaDor.Core
{
    /// <summary>
    /// 
    /// </summary>
    public class CreditOrCashBillWrapper
    {
        private CreditOrCashBillWrapper()
        { }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bill"></param>
        public CreditOrCashBillWrapper(CreditBill bill)
        {
            // bill must not be null. For credit bills the CreditAmount becomes Amount.
            Id = bill.Id;
            Amount = bill.CreditAmount;
            Time = bill.CreditTime;
            HandledBy = bill.HandledBy;
            IsCashBill = false;
            Object = bill;
            // Only CashflowDirection.In gets the first label; every other direction value falls
            // through to the second.
            if (bill.CashflowDirection == CashflowDirection.In)
            {
                BillType = "应收记账单";
            }
            else
            {
                BillType = "应付记账单";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bill"></param>
        public CreditOrCashBillWrapper(CashBill bill)
        {
            Id = bill.Id;
            // For cash bills Amount is ActualAmount, so the two bill kinds fill Amount from
            // different fields.
            Amount = bill.ActualAmount;
            Time = bill.Time;
            HandledBy = bill.HandledBy;
            IsCashBill = true;
            Object = bill;
            if (bill.CashflowDirection == CashflowDirection.In)
            {
                BillType = "现收单";
            }
            else
            {
                BillType = "现付单";
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public string Id { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        public string HandledBy { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        public string BillType { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        public DateTime? Time { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        public double Amount { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        public bool IsCashBill { get; private set; }

        /// <summary>
        /// 
        /// </summary>
        public Type Type
        {
            get
            {
                // For either public constructor this matches the class of the bill that was passed
                // in, because each of them sets IsCashBill accordingly.
                if (IsCashBill)
                {
                    return typeof(CashBill);
                }
                return typeof(CreditBill);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public CoreObject Object { get; private set; }
    }
}
