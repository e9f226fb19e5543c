/*
 * Client prepayment bill recording who paid, how much, when and by which pay method, plus audit
 * and discard state. The linked Client lives in CoreObject's _parent, and ClientId prefers that
 * client's Id over a stored string. Assigning PayMethod also picks a default FinancialTarget from
 * CashCollect, so the pay method should be set before any explicit target. Clone makes a copy that
 * gets its own clone of the financial target.
 */
using System;
using GalvaDor.Util;
using System.Linq;

namespace GalvaDor.Core
{
    /// <summary>
    /// 预存款
    /// </summary>
    [IdGeneration("prepay_bill", "YS")]
    [DecoratedName("预存单")]
    public class PrepayBill : CoreObject
    {
        #region private var

        string _clientId;
        /// <summary>
        /// This is set on the field directly, so a new bill starts as cash yet has no
        /// FinancialTarget until PayMethod or FinancialTarget is assigned.
        /// </summary>
        string _payMethod = GalvaDor.Core.PayMethod.Cash;
        string _clientHandledBy;
        double _prepayAmount;
        CoreObject _financialTarget;
        /// <summary>
        /// Both defaults are read from LoginInfo.Instance each time a bill is created, so they
        /// reflect the login state at that moment.
        /// </summary>
        DateTime? _prepayTime = LoginInfo.Instance.SystemDateTime;
        string _handledBy = LoginInfo.Instance.Name;
        DateTime? _auditTime;
        string _auditedBy = string.Empty;
        string _remark = string.Empty;
        bool _isDiscarded;

        #endregion

        #region construct

        /// <summary>
        /// 
        /// </summary>
        public PrepayBill()
        {

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        protected PrepayBill(PrepayBill other)
            : base(other)
        {
            this._clientId = other._clientId;
            this._payMethod = other._payMethod;
            // The target is cloned rather than shared, so editing the copy's account object leaves
            // the source's untouched. Fields are copied directly, so the PayMethod setter's reset
            // of the target does not run here.
            this._financialTarget = other._financialTarget == null ? null : other._financialTarget.Clone();
            this._prepayAmount = other._prepayAmount;
            this._handledBy = other._handledBy;
            this._clientHandledBy = other._clientHandledBy;
            this._prepayTime = other._prepayTime;
            this._auditTime = other._auditTime;
            this._auditedBy = other._auditedBy;
            this._remark = other._remark;
            this._isDiscarded = other._isDiscarded;
        }

        #endregion

        #region Public Method override

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override CoreObject Clone()
        {
            return new PrepayBill(this);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// 
        /// </summary>
        [DecoratedName("关联客户")]
        public Client Client
        {
            // The client is stored in the inherited _parent slot; if _parent holds something other
            // than a Client, this returns null.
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
                // A linked Client wins over the stored _clientId, so setting ClientId has no
                // visible effect while Client is non-null.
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
        /// 预存金额
        /// </summary>
        [DecoratedName("预存金额")]
        public double PrepayAmount
        {
            get { return _prepayAmount; }
            set { _prepayAmount = value; }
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
                // Cash picks the first cash box, and methods accepted by PayMethod.IsTransfer pick
                // the first bank. Anything else, such as Prepayment or null, clears the target.
                // FirstOrDefault gives null when the list is empty. Any FinancialTarget set
                // earlier is overwritten.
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
        /// 预付时间
        /// </summary>
        [DecoratedName("预付时间")]
        public DateTime? PrepayTime
        {
            get { return _prepayTime; }
            set { _prepayTime = value; }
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
            // Audit state is derived only from AuditTime: clearing AuditTime un-audits the bill,
            // while AuditedBy stays as it was.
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

        /// <summary>
        /// 置废
        /// </summary>
        public bool IsDiscarded
        {
            get { return _isDiscarded; }
            set { _isDiscarded = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Falls back to the base text while Id is null or empty, such as before an Id is
            // assigned.
            if (!string.IsNullOrEmpty(Id))
            {
                return Id;
            }

            return base.ToString();
        }

        #endregion
    }
}
