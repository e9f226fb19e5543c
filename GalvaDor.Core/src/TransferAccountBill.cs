/*
 * Flat record of one money movement: which account receives and which pays, a transfer type string
 * (TransferAccountType defines such values), the source bill, amount, time, payment method and an
 * approval flag. All properties are plain auto-properties with no checks, and Clone copies them
 * one by one.
 */
using System;
using GalvaDor.Util;

namespace GalvaDor.Core
{
    /// <summary>
    /// 统一的资金账务表类。
    /// </summary>
    [DecoratedName("转账单")]
    [IdGeneration("transfer_account_bill", "ZZ")]
    public class TransferAccountBill : CoreObject
    {
        /// <summary>
        /// 
        /// </summary>
        public TransferAccountBill()
        {
            // New bills start unapproved; this matches bool's default of false.
            Trusted = false;
        }

        #region Public Properties

        /// <summary>
        /// 经手人
        /// </summary>
        public string HandBy { get; set; }

        /// <summary>
        /// 资金账务类型
        /// </summary>
        public string TransferAccountType { get; set; }

        /// <summary>
        /// 源单Id
        /// </summary>
        public string BillId { get; set; }

        /// <summary>
        /// 转入账户Id
        /// </summary>
        public string AccountId { get; set; }

        /// <summary>
        /// 转入账户名称
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 转出账户Id
        /// </summary>
        public string TransferId { get; set; }

        /// <summary>
        /// 转出账户名称
        /// </summary>
        public string TransferName { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string TrustedBy { get; set; }

        /// <summary>
        /// 是否已审核
        /// </summary>
        public bool Trusted { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayMent { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public double Amount { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime? Time { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Explain { get; set; }

        /// <summary>
        /// 客户/供应商名称
        /// </summary>
        public string ClientOrSuppiler { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        #endregion Public Properties

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override CoreObject Clone()
        {
            // Built with the public constructor, then Id and every property are assigned one by
            // one. Unlike the other bills, no base copy constructor is used, so CoreObject state
            // other than Id is not carried over. A newly added property needs a line here too, or
            // clones will come back with its default value.
            TransferAccountBill Clone = new TransferAccountBill();
            Clone.Id = this.Id;
            Clone.HandBy = this.HandBy;
            Clone.TransferAccountType = this.TransferAccountType;
            Clone.BillId = this.BillId;
            Clone.AccountId = this.AccountId;
            Clone.AccountName = this.AccountName;
            Clone.TransferId = this.TransferId;
            Clone.TransferName = this.TransferName;
            Clone.TrustedBy = this.TrustedBy;
            Clone.Trusted = this.Trusted;
            Clone.PayMent = this.PayMent;
            Clone.Amount = this.Amount;
            Clone.Time = this.Time;
            Clone.Explain = this.Explain;
            Clone.ClientOrSuppiler = this.ClientOrSuppiler;
            Clone.Remark = this.Remark;
            return Clone;
        }
    }
}
