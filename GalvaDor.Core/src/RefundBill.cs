/*
 * Client refund bill holding the refunded amount, time, pay method, handlers and audit fields. It
 * mirrors PrepayBill: the client sits in CoreObject's _parent, ClientId defers to that client, and
 * assigning PayMethod chooses a default financial account from CashCollect. Unlike PrepayBill it
 * has no discard flag and no ToString override.
 */
using System;
using System.Linq;

namespace GalvaDor.Core
{
    /// <summary>
    /// 退款单。
    /// </summary>
    [DecoratedName("退款单")]
    [IdGeneration("refund_bill", "TK")]
    public class RefundBill : CoreObject
    {
        #region private var

        string _clientId;

        /// <summary>
        /// This is assigned to the field, not the property, so a fresh refund is marked cash but
        /// has a null FinancialTarget until a pay method or target is set.
        /// </summary>
        string _payMethod = GalvaDor.Core.PayMethod.Cash;
        string _clientHandledBy;
        CoreObject _financialTarget;
        double _refundAmount;
        /// <summary>
        /// Read from LoginInfo.Instance at each construction, so a new refund is dated with the
        /// system time and attributed to the logged-in name.
        /// </summary>
        DateTime? _refundTime = LoginInfo.Instance.SystemDateTime;
        string _handledBy = LoginInfo.Instance.Name;
        DateTime? _auditTime;
        string _auditedBy = string.Empty;
        string _remark = string.Empty;

        #endregion

        #region construct

        /// <summary>
        /// 
        /// </summary>
        public RefundBill()
        {

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        protected RefundBill(RefundBill other)
            : base(other)
        {
            this._clientId = other._clientId;

            this._payMethod = other._payMethod;
            // Each copy owns a cloned account object. Because fields are assigned directly, the
            // copy keeps the source's target even if it differs from what PayMethod would choose.
            this._financialTarget = other._financialTarget == null ? null : other._financialTarget.Clone();
            this._refundAmount = other._refundAmount;
            this._handledBy = other._handledBy;
            this._clientHandledBy = other._clientHandledBy;
            this._refundTime = other._refundTime;
            this._auditTime = other._auditTime;
            this._auditedBy = other._auditedBy;
            this._remark = other._remark;
        }

        #endregion

        #region Public Method override

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override CoreObject Clone()
        {
            return new RefundBill(this);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("关联客户")]
        public Client Client
        {
            // Client is a typed view of _parent, so it returns null whenever _parent is not a
            // Client.
            get { return _parent as Client; }
            set { _parent = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string ClientId
        {
            get
            {
                // While a Client is linked, its Id is reported and _clientId is ignored; the
                // stored id shows only once Client is null.
                if (Client != null) return Client.Id;
                return _clientId;
            }
            set { _clientId = value; }
        }


        /// <summary>
        /// 客方经手
        /// </summary>
        [DecoratedName("客方经手")]
        public string ClientHandledBy
        {
            get { return _clientHandledBy; }
            set { _clientHandledBy = value; }
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        [DecoratedName("支付方式")]
        public string PayMethod
        {
            get { return _payMethod; }
            set
            {
                _payMethod = value;
                // Setting PayMethod always overwrites FinancialTarget. Cash maps to the first cash
                // box, PayMethod.IsTransfer methods map to the first bank, and Prepayment, null or
                // unknown text map to null. Set the target afterwards to override this choice.
                if (GalvaDor.Core.PayMethod.IsCash(_payMethod))
                {
                    _financialTarget = CashCollect.Instance.AllCashBoxes.FirstOrDefault();
                }
                else if (GalvaDor.Core.PayMethod.IsTransfer(_payMethod))
                {
                    _financialTarget = CashCollect.Instance.AllBanks.FirstOrDefault();
                }
                else
                {
                    _financialTarget = null;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("目标帐号")]
        public CoreObject FinancialTarget
        {
            get { return _financialTarget; }
            set { _financialTarget = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("退款金额")]
        public double RefundAmount
        {
            get { return _refundAmount; }
            set { _refundAmount = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("退款时间")]
        public DateTime? RefundTime
        {
            get { return _refundTime; }
            set { _refundTime = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("经手人员")]
        public string HandledBy
        {
            get { return _handledBy; }
            set { _handledBy = value; }
        }

        /// <summary>
        /// 是否已审核
        /// </summary>
        [DecoratedName("已审核")]
        public bool IsAudited
        {
            // True exactly when AuditTime has a value; AuditedBy is not consulted.
            get { return _auditTime.HasValue; }
        }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("审核时间")]
        public DateTime? AuditTime
        {
            get { return _auditTime; }
            set { _auditTime = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("审核人员")]
        public string AuditedBy
        {
            get { return _auditedBy; }
            set { _auditedBy = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("备注")]
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        #endregion
    }
}
