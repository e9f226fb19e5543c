/*
 * Models a settlement bill that gathers credit bills and derives from them its subtotals, the
 * amount due and the gap between the due and actual payment. AddCreditBill links a bill and, when
 * no record exists for the pair of ids, adds one that settles the bill's whole uncollected amount;
 * LoadCreditBill only links. Changing Id passes the old and new ids to every linked credit bill.
 * Changing PayMethod picks a default financial target from CashCollect. Copies receive clones of
 * the financial target and of each credit bill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalvaDor.Util;

namespace GalvaDor.Core {
    [IdGeneration("settlement_bill", "JS")]
    [DecoratedName("结算单")]
    public class SettlementBill : CoreObject {
        public SettlementBill() {
        }

        public SettlementBill(SettlementBill other) : base(other) {
            // The copy receives clones of the financial target and of each credit bill instead of
            // the same references.
            if (other.FinancialTarget != null) {
                FinancialTarget = other.FinancialTarget.Clone();
            }
            ClientHanlde = other.ClientHanlde;
            _payMethod = other._payMethod;
            _actualPayoffAmount = other._actualPayoffAmount;
            _settleTime = other._settleTime;
            _handledBy = other._handledBy;
            _cashflowDirection = other._cashflowDirection;
            _remark = other._remark ;
            foreach (var bill in other._creditBills) {
                _creditBills.Add(bill.Clone() as CreditBill);
            }
        }

        [FieldName("settlement_bill_id")]
        public override string Id {
            get { return base.Id; }
            set {
                // This runs before base.Id changes, so Id still holds the old value. Each credit
                // bill receives the old id and then the new one.
                foreach (var creditBill in _creditBills) {
                    creditBill.ChangeSettlementID(Id, value);
                }
                base.Id = value;
            }
        }

        public override CoreObject Clone() {
            return new SettlementBill(this);
        }

        private CashflowDirection _cashflowDirection = GalvaDor.Core.CashflowDirection.In;
        [DecoratedName("进出款类型")]
        [FieldName("direction")]
        public CashflowDirection CashflowDirection {
            get { return _cashflowDirection; }
            set { _cashflowDirection = value; }
        }

        [DecoratedName("记账金额小计")]
        public double TotalCreditAmount {
            // Each subtotal sums the linked credit bills again on every read, and gives 0 when
            // none are linked.
            get { return _creditBills.Sum(cb => cb.CreditAmount); }

        }

        [DecoratedName("已结金额小计")]
        public double TotalCollectedAmount {
            get { return _creditBills.Sum(cb => cb.CollectedAmount); }
        }

        [DecoratedName("未结金额小计")]
        public double TotalUncollectedAmount {
            get { return _creditBills.Sum(cb => cb.UncollectedAmount); }
        }

        [DecoratedName("应结金额")]
        public double SupposedPayoffAmount {
            get { return _creditBills.Sum(creditBill => creditBill.PayoffAmount); }
        }

        private double _actualPayoffAmount;
        [DecoratedName("实结金额")]
        public double ActualPayoffAmount {
            get { return _actualPayoffAmount; }
            set { _actualPayoffAmount = value; }
        }

        [DecoratedName("抹零金额")]
        public double OddAmount {
            // Due minus paid: 1000.5 due and 1000 paid gives 0.5, and paying more than is due
            // gives a negative value.
            get { return SupposedPayoffAmount - ActualPayoffAmount; }
        }

        private DateTime? _settleTime = LoginInfo.Instance.SystemDateTime;
        [DecoratedName("结算时间")]
        public DateTime? SettleTime {
            get { return _settleTime; }
            set { _settleTime = value; }
        }

        private string _handledBy = string.Empty;
        [DecoratedName("经手人")]
        public string HandledBy {
            get { return _handledBy; }
            set { _handledBy = value; }
        }

        [DecoratedName("客方经手")]
        public string ClientHanlde {
            get;
            set;
        }

        private string _remark = string.Empty;
        [DecoratedName("备注")]
        public string Remark {
            get { return _remark; }
            set { _remark = value; }
        }

        private string _payMethod = "现金";
        [DecoratedName("支付方式")]
        public string PayMethod {
            get { return _payMethod; }
            // Choosing another pay method resets the financial target to the first cash box for cash,
            // the first bank for transfer, and null otherwise.
            set {
                // Setting the same method again returns early, so a target chosen by hand is kept.
                if (_payMethod == value) return;
                _payMethod = value;
                if (GalvaDor.Core.PayMethod.IsCash(_payMethod)) {
                    _finacialTarget = CashCollect.Instance.AllCashBoxes.FirstOrDefault();
                } else if (GalvaDor.Core.PayMethod.IsTransfer(_payMethod)) {
                    _finacialTarget = CashCollect.Instance.AllBanks.FirstOrDefault();
                } else {
                    _finacialTarget = null;
                }
            }
        }

        private CoreObject _finacialTarget;
        [DecoratedName("入账科目")]
        public CoreObject FinancialTarget {
            get { return _finacialTarget; }
            set { _finacialTarget = value; }
        }

        [DecoratedName("关联客户")]
        public Client Client {
            get;
            set;
        }

        [DecoratedName("关联供应商")]
        public Supplier Supplier {
            get;
            set;
        }

        [DecoratedName("关联客户或供应商")]
        public object ClientOrSupplier {
            get {
                // Client takes precedence over Supplier. The id and name properties below follow
                // the same order and fall back to an empty string when neither is set.
                return Client != null ? (Object)Client : (Object)Supplier;
            }
        }

        [DecoratedName("关联客户或供应商编号")]
        public string ClientOrSupplierId {
            get { return Client != null ? Client.Id : Supplier != null ? Supplier.Id : string.Empty; }
        }

        [DecoratedName("关联客户或供应商名称")]
        public string ClientOrSupplierName {
            get { return Client != null ? Client.Name : Supplier != null ? Supplier.Name : string.Empty; }
        }

        private readonly IList<CreditBill> _creditBills = new BindingList<CreditBill>();
        public IList<CreditBill> AllCreditBills {
            get { return _creditBills; }
        }
        
        private CreditBill FirstCreditBill {
            get { return _creditBills.Count > 0 ? _creditBills.First() : null; }
        }
        
        public void AddCreditBill(CreditBill creditBill) {
            // Contains detects duplicates using the credit bill's Equals, and a bill already
            // present is ignored.
            if (!_creditBills.Contains(creditBill)) {
                creditBill.SettlementBill = this;
                // 生成一条CreditBillSettlement记录
                if (creditBill.Settlements != null
                    && creditBill.Settlements[creditBill.Id, Id] == null) // 不是重复修改进来的
                {
                    // Reached only when Settlements exists and holds no record for this credit
                    // bill id and settlement id pair, so adding the pair again makes no second
                    // record. The new unsaved record settles the whole uncollected amount at this
                    // bill's SettleTime. For example, a bill with 300 uncollected gets a record
                    // for 300.
                    creditBill.Settlements.Add(new CreditBillSettlement {
                        CreditBillId = creditBill.Id,
                        SettlementBillId = Id,
                        CashflowDirection = creditBill.CashflowDirection,
                        PayoffAmount = creditBill.UncollectedAmount, // 本次结完所有要结款项
                        SettleTime = SettleTime,
                        Saved = false
                    });
                    // Set after the record is built, so the record and the bill carry the same
                    // uncollected amount, such as 300 in both.
                    creditBill.PayoffAmount = creditBill.UncollectedAmount;
                }
                _creditBills.Add(creditBill);
            }
        }

        public int ClearZeroCreditBills() {
            // ToList takes a snapshot first, so removing from _creditBills does not disturb the
            // query being enumerated. Bills whose payoff isEqualTo 0 are dropped, and the method
            // returns the number left.
            var creditBillsByZero = _creditBills.Where(bill => bill.PayoffAmount.isEqualTo(0)).ToList();
            foreach (var creditBill in creditBillsByZero) {
                _creditBills.Remove(creditBill);
            }
            return _creditBills.Count;
        }

        public void LoadCreditBill(CreditBill creditBill) {
            if (!_creditBills.Contains(creditBill)) {
                // Links the bill back to this settlement but, unlike AddCreditBill, adds no
                // settlement record and leaves PayoffAmount as loaded.
                creditBill.SettlementBill = this;
                // 只load数据放进结算单去，无需做任何操作
                _creditBills.Add(creditBill);
            }
        }

        public bool RemoveCreditBill (CreditBill bill) {
            // Returns false when the bill was not linked. The bill's SettlementBill link and its
            // settlement records stay as they are.
            if (_creditBills.Contains(bill)) {
                _creditBills.Remove(bill);
                return true;
            }
            return false;
        }

        public override string ToString() {
            // Shows the id once one is assigned; otherwise it falls back to object's default
            // type-name text.
            if (!string.IsNullOrEmpty(Id)) {
                return Id;
            }
            return base.ToString();
        }
    }

    public class SettlementBillCollection : BindingList<SettlementBill> {
        #region public constructors

        public SettlementBillCollection() {
        }

        public SettlementBillCollection(IList<SettlementBill> list) : base(list) { }

        #endregion
    }
}
