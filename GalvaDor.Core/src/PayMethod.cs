using System.Collections.Generic;
namespace GalvaDor.Core
{

    /// <summary>
    /// 支付方式
    /// </summary>
    public class PayMethod
    {
        /// <summary>
        /// 现金
        /// </summary>
        public const string Cash = "现金";
        /// <summary>
        /// 支票
        /// </summary>
        public const string Check = "支票";
        /// <summary>
        /// 刷卡
        /// </summary>
        public const string Card = "刷卡";
        /// <summary>
        /// 预付费
        /// </summary>
        public const string Prepayment = "预付费";
        /// <summary>
        /// 转账
        /// </summary>
        public const string Transfer = "转账";
        /// <summary>
        /// 汇款
        /// </summary>
        public const string Remittance = "汇款";
        /// <summary>
        /// 其他
        /// </summary>
        public const string Other = "其他";
        /// <summary>
        /// 微信
        /// </summary>
        public const string WeiXinPay = "微信";
        /// <summary>
        /// 支付宝
        /// </summary>
        public const string ZhiFuBaoPay = "支付宝";

        /// <summary>
        /// 检查是否为现金支付。
        /// </summary>
        /// <param name="payMethod"></param>
        /// <returns></returns>
        public static bool IsCash(string payMethod)
        {
            // Plain ordinal string comparison: a null or differently spelled method is not cash.
            return payMethod == Cash;
        }

        /// <summary>
        /// 检查是否为非现金支付。
        /// </summary>
        /// <param name="payMethod"></param>
        /// <returns></returns>
        public static bool IsTransfer(string payMethod)
        {
            // Every regular method except cash counts as non-cash, including Other; Prepayment and
            // unknown strings return false from both this and IsCash.
            return payMethod == Check || payMethod == Card || payMethod == Transfer
                || payMethod == Remittance || payMethod == ZhiFuBaoPay || payMethod == WeiXinPay || payMethod == Other;
        }

        /// <summary>
        /// 检查是否为预付费。
        /// </summary>
        /// <param name="payMethod"></param>
        /// <returns></returns>
        public static bool IsPrepayment(string payMethod)
        {
            return payMethod == Prepayment;
        }

        /// <summary>
        /// 获取常规支付方式
        /// </summary>
        /// <returns></returns>
        public static List<string> Method()
        {
            // A new list on each call, so callers may modify it freely; Prepayment is left out
            // because it is not a regular way to pay.
            return new List<string> { Cash, ZhiFuBaoPay, WeiXinPay, Check, Card, Transfer, Remittance, Other };
        }

        /// <summary>
        /// 获取预存款所使用的支付方式
        /// </summary>
        /// <returns></returns>
        public static List<string> PrepaymentMothod()
        {
            // Same list as Method() with Prepayment added after the mobile payments, which fixes
            // the order shown to users.
            return new List<string> { Cash, ZhiFuBaoPay, WeiXinPay, Prepayment, Check, Card, Transfer, Remittance, Other }; ;
        }
    }
}
