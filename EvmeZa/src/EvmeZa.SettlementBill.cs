/*
 * Loads and saves settlement bills, which group credit bills for a client or supplier and pay them
 * through a cash box or bank. Loading a bill fetches its linked credit bills, client, supplier and
 * financial target with further queries. Saving runs in a fixed order: assign an id and operation
 * log for a new bill, check object state and the user's odd-amount limit, save each credit bill,
 * then, for a new bill, book a transfer and move the target balance, write the settlement_bill
 * row, and record object state. Bills that already have an Id skip the log, transfer and balance
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GalvaDor.Core;
using System.Data;
using GalvaDor.Util;
using GalvaDor.Database;
using GalvaDor.Database.Filtering;

namespace TorneDex
{
    public partial class EvmeZa
    {
        public SettlementBillCollection LoadSettlementBills(Criteria filter = null, IPaging paging = null)
        {
            StringBuilder sbSql = new StringBuilder("SELECT * FROM `settlement_bill`");

            // ReferenceEquals bypasses any overloaded == on Criteria. A null filter selects every
            // row.
            if (!object.ReferenceEquals(filter, null))
            {
                sbSql.AppendLine().AppendFormat(" WHERE {0}", filter.ToSqlString());
            }

            if (paging != null)
            {
                // The count query reuses the same SELECT and WHERE before the paging clause is
                // appended, so ResultRecordCount covers all matching rows, not just one page.
                string sql = sbSql.ToString().Replace("*", "COUNT(0)");
                paging.ResultRecordCount = this.QueryOne<long>(sql);
            }

            if (paging != null)
            {
                // The page clause is appended only after the count has been taken.
                sbSql.AppendLine().Append(paging.ToSqlString());
            }

            using (DataTable dt = this.Query(sbSql.ToString()))
            {
                SettlementBillCollection bills = new SettlementBillCollection();
                foreach (DataRow row in dt.Rows)
                {
                    bills.Add(this.LoadSettlementBill(row));
                }
                return bills;
            }
        }
        public SettlementBill LoadSettlementBill(string settlementBillId)
        {
            using (DataTable dt = QueryFormat("SELECT * FROM `settlement_bill` WHERE `settlement_bill_id` = {0}", QuoteValue(settlementBillId)))
            {
                if (dt.Rows.Count > 0)
                {
                    return LoadSettlementBill(dt.Rows[0]);
                }
                else
                    return null;
            }
        }
        private SettlementBill LoadSettlementBill(DataRow row)
        {
            if (row == null)
                return null;
            SettlementBill settlementBill = new SettlementBill { Id = row["settlement_bill_id"].ToString() };
            // Credit bills are found through the credit_bill_settlement link table, with one
            // LoadCreditBill query per linked id.
            if (!string.IsNullOrEmpty(settlementBill.Id))
            {
                using (DataTable dt = QueryFormat("SELECT * FROM `credit_bill_settlement` WHERE `settlement_bill_id` = {0}", QuoteValue(settlementBill.Id)))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        settlementBill.AddCreditBill(LoadCreditBill(dr["credit_bill_id"].ToString()));
                    }
                }
            }

            settlementBill.CashflowDirection = (CashflowDirection)Convert.ToInt32(row["direction"]);
            settlementBill.ActualPayoffAmount = Convert.ToDouble(row["actual_payoff_amount"]);
            settlementBill.SettleTime = DateUtil.ToNullableDateTime(row["settle_time"]);
            settlementBill.HandledBy = row["handled_by"].ToString();
            settlementBill.ClientHanlde = row["client_handle"].ToString();
            settlementBill.PayMethod = row["pay_method"].ToString();
            settlementBill.Client = LoadClient(row["client_id"].ToString());
            settlementBill.Supplier = LoadSupplier(row["supplier_id"].ToString());
            settlementBill.Remark = row["remark"].ToString();
            settlementBill.PrintCount = Convert.ToInt32(row["print_count"]);

            // financial_target stores a single id. It is read as a cash box when PayMethod.IsCash
            // holds, and as a bank otherwise.
            if (PayMethod.IsCash(settlementBill.PayMethod))
                settlementBill.FinancialTarget = LoadCashBox(row["financial_target"].ToString());
            else
                settlementBill.FinancialTarget = LoadBank(row["financial_target"].ToString());
            return settlementBill;
        }
        public void SaveSettlementBill(SettlementBill settlementBill)
        {
            if (settlementBill == null)
                throw new NullReferenceException();

            global::EvmeZa.XpoBuffer.XpoOperationLog opLog = null;
            // An empty Id marks a new bill. Only then is an id generated and an operation log
            // built, and the non-null opLog later serves as the new-bill flag.
            if (string.IsNullOrEmpty(settlementBill.Id))
            {
                settlementBill.Id = GenerateId(typeof(SettlementBill));
                opLog = global::EvmeZa.XpoBuffer.XpoOperationLog.AddOperation(settlementBill);
                // The log stores the payoff amount formatted to two decimals. The "received" label
                // is used for In, and the "paid" label for any other direction.
                if (settlementBill.CashflowDirection == CashflowDirection.In)
                    opLog.AddChangeValue("结收金额", settlementBill.ActualPayoffAmount.Format(2).ToString());
                else
                    opLog.AddChangeValue("结付金额", settlementBill.ActualPayoffAmount.Format(2).ToString());
                this.AddOperationLog(opLog);
            }

            if (!CanSaveObject(settlementBill))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            //当前登录用账户抹零上线，如果抹零金额已超出所设上限，则提示注意不允许保存
            object value = SecurityStrategy.GetMiscPermissionValue("odd_amount.is_limited", typeof(bool));
            // A null permission value counts as not limited.
            bool isLimitOddAmount = value == null ? false : (bool)value;
            if (isLimitOddAmount)
            {
                value = SecurityStrategy.GetMiscPermissionValue("odd_amount.limit_amount", typeof(double));
                double limitOddAmount = value == null ? 0.00 : (double)value;
                // A zero limit, which includes a missing value, turns the check off. Example: with
                // a limit of 5.00, an OddAmount of 5.50 throws, while 5.00 is not greater and
                // passes.
                if (!limitOddAmount.isZero())
                {
                    double oddAmount = settlementBill.OddAmount;
                    if (oddAmount.isGreaterThan(limitOddAmount))
                    {
                        throw new Exception(string.Format("结算单抹零金额（{0:n2}）超出当前用户“最大抹零金额”权限值（{1:n2}）。\n" +
                            "下调结算单抹零金额，或联系管理员上调当前用户“最大抹零金额”权限值后重试。",
                            oddAmount, limitOddAmount));
                    }
                }
            }
            
            // Each credit bill in AllCreditBills is saved through SaveCreditBillBySettlement
            // before any transfer, balance change or bill row is written.
            foreach (CreditBill creditBill in settlementBill.AllCreditBills)
            {
                SaveCreditBillBySettlement(creditBill);
            }
            // Only a new bill (opLog set above) books the transfer and moves the balance.
            if (opLog != null && settlementBill.FinancialTarget != null)
            {
                string explain;
                // The transfer type text depends on the direction: a settlement receipt for In,
                // and an outsourced settlement payment otherwise.
                if (settlementBill.CashflowDirection == CashflowDirection.In)
                    explain = "结账单现收";
                else
                    explain = "外协结算支付";

                //保存进账出账情况
                TransferAccountBill t = new TransferAccountBill()
                {
                    Id = GenerateId(typeof(TransferAccountBill)),
                    BillId = settlementBill.Id,
                    HandBy = LoginInfo.Instance.Name,
                    TransferAccountType = explain,
                    Amount = settlementBill.ActualPayoffAmount,
                    PayMent = settlementBill.PayMethod,
                    Time = settlementBill.SettleTime,
                    Explain = "结算",
                    ClientOrSuppiler = settlementBill.ClientOrSupplierName,
                    Remark = settlementBill.Remark
                };
                // For In, the target goes into the Transfer fields; for any other direction, it
                // goes into the Account fields.
                if (settlementBill.CashflowDirection == CashflowDirection.In)
                {
                    t.TransferId = settlementBill.FinancialTarget.Id;
                    t.TransferName = settlementBill.FinancialTarget.ToString();
                }
                else
                {
                    t.AccountId = settlementBill.FinancialTarget.Id;
                    t.AccountName = settlementBill.FinancialTarget.ToString();
                }

                this.SaveTransferAccountBill(t);

                //更新现金银行的金额
                CashBox cashBox = LoadCashBox(settlementBill.FinancialTarget.Id);
                Bank bank = LoadBank(settlementBill.FinancialTarget.Id);

                // diffAmount adds the payoff for In and subtracts it otherwise. Example: paying
                // out 300 from a bank holding 200 gives -100, which throws before SaveBank, so the
                // stored bank balance is not written.
                double diffAmount = settlementBill.ActualPayoffAmount * (settlementBill.CashflowDirection == CashflowDirection.In ? 1 : -1);
                if (bank != null)
                {
                    bank.Amount += diffAmount;
                    if (!bank.Amount.isGreaterThanOrEqualTo(0))
                    {
                        throw new InvalidOperationException("当前金额不足，操作失败");
                    }
                    this.SaveBank(bank);
                }

                if (cashBox != null)
                {
                    cashBox.CashAmount += diffAmount;
                    if (!cashBox.CashAmount.isGreaterThanOrEqualTo(0))
                    {
                        throw new InvalidOperationException("当前金额不足，操作失败");
                    }
                    this.SaveCashBox(cashBox);
                }
            }
            // The bill row is written last. An empty string stands in for a missing target, client
            // or supplier, and total_credit_amount is taken from TotalCreditAmount.
            this.ReplaceOrInsert("settlement_bill", "settlement_bill_id",
                new Dictionary<string, object>
                {
                    {"settlement_bill_id", settlementBill.Id},
                    {"direction", (int)settlementBill.CashflowDirection},
                    {"actual_payoff_amount", settlementBill.ActualPayoffAmount},
                    {"settle_time", settlementBill.SettleTime},
                    {"handled_by", settlementBill.HandledBy},
                    {"pay_method", settlementBill.PayMethod},
                    {"financial_target", settlementBill.FinancialTarget != null ? settlementBill.FinancialTarget.Id : ""},
                    {"client_handle", settlementBill.ClientHanlde},
                    {"client_id", settlementBill.Client != null ? settlementBill.Client.Id : ""},
                    {"supplier_id", settlementBill.Supplier != null ? settlementBill.Supplier.Id : ""},
                    {"total_credit_amount", settlementBill.TotalCreditAmount},
                    {"remark", settlementBill.Remark}
                });

            // Object state is recorded only after every write above has returned.
            SaveObjectState(settlementBill);
        }
    }
}
