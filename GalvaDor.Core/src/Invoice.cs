/*
 * Holds an invoice issued to a client, with its number, type, state, amount, header, handler and
 * remarks as plain settable properties. Type and state are plain strings, and the two static
 * classes supply text values for them.
 */
using System;

namespace GalvaDor.Core
{
    public static class InvoiceType
    {
        public static String GovernmentRent = "地税发票";
        public static String NationalTax = "国税发票";
    }

    /// <summary>
    /// Three state labels; Invoice.InvoiceState can hold one of these strings, but nothing in
    /// Invoice enforces that.
    /// </summary>
    public static class InvoiceState
    {
        public static String KeepState = "待开票";
        public static String FishedState = "已开票";
        public static String DiscdardedState = "作废";
    }


    [DecoratedName("发票")]
    [TableName("invoice")]
    [IdGeneration("misc", "FP")]
    public class Invoice : CoreObject
    {
        public Invoice()
        {
        }

        /// <summary>
        /// 客户
        /// </summary>
        public Client Client { set; get; }

        /// <summary>
        /// 配送单时间
        /// </summary>
        public DateTime? Time { set; get; }

        /// <summary>
        /// 发票编号
        /// </summary>
        public String InvoiceKey { set; get; }

        /// <summary>
        /// 发票类型
        /// </summary>
        public String InvoiceType { set; get; }

        /// <summary>
        /// 发票状态
        /// </summary>
        public String InvoiceState { set; get; }

        /// <summary>
        /// 发票金额
        /// </summary>
        public Double Amount { set; get; }

        /// <summary>
        /// 发票抬头
        /// </summary>
        public String InvoiceHead { set; get; }

        /// <summary>
        /// 发票经手人
        /// </summary>
        public String HandleBy { set; get; }

        /// <summary>
        /// 发票备注
        /// </summary>
        public String InvoiceRemark { set; get; }

        /// <summary>
        /// 发票备注
        /// </summary>
        public String Remark { set; get; }

        /// <summary>
        /// Cloning is not supported: every call throws NotSupportedException, so code that clones
        /// CoreObject values generically must not pass an invoice.
        /// </summary>
        public override CoreObject Clone()
        {
            throw new NotSupportedException();
        }
    }
}
