/*
 * Loads, saves and deletes invoices in the invoice table, keyed by invoice_id. Loading rebuilds
 * the client through LoadClient from the stored client_id. Saving writes the client's id and name
 * next to the invoice fields, then records a pending Update change and the saved object state.
 * Deleting records a pending Remove change.
 */
using System;
using System.Data;
using System.Linq;
using GalvaDor.Core;
namespace TorneDex
{
    public partial class EvmeZa
    {
        public Invoice LoadInvoice(string Id)
        {
            DataTable dt = QueryFormat("Select * from Invoice where Invoice_id = {0}",
                QuoteValue(Id));
            if (dt.Rows.Count > 0)
            {
                DataRow row = dt.Rows[0];
                Invoice invoice = new Invoice
                {
                    Id = row["invoice_id"].ToString(),
                    InvoiceHead = row["invoice_head"].ToString(),
                    InvoiceKey = row["invoice_key"].ToString(),
                    InvoiceType = row["invoice_type"].ToString(),
                    HandleBy = row["handle_by"].ToString(),
                    Amount = Convert.ToDouble(row["amount"]),
                    InvoiceState = row["invoice_state"].ToString(),
                    Time = GalvaDor.Util.DateUtil.ToNullableDateTime(row["time"]),
                    InvoiceRemark = row["invoice_remark"].ToString(),
                    Remark = row["remark"].ToString()
                };
                // The client is fetched by a separate query, using the client_id stored on the
                // invoice row.
                invoice.Client = LoadClient(row["client_id"].ToString());
                return invoice;
            }
            else
                return null;
        }
        public void SaveInvoice(Invoice bill)
        {
            if (bill == null)
                throw new NullReferenceException();

            // The missing Id is generated before CanSaveObject, so the check and the row key use
            // the same id.
            if (string.IsNullOrEmpty(bill.Id))
            {
                bill.Id = GenerateId(typeof(Invoice));
            }

            if (!CanSaveObject(bill))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            this.ReplaceOrInsert("invoice", "invoice_id",
                new System.Collections.Generic.Dictionary<string, object>
                {
                    {"invoice_id",bill.Id},
                    {"invoice_head",bill.InvoiceHead},
                    {"invoice_key",bill.InvoiceKey},
                    {"invoice_type",bill.InvoiceType},
                    {"invoice_state",bill.InvoiceState},
                    {"client_id",bill.Client != null ? bill.Client.Id : ""},
                    {"client_name",bill.Client != null ? bill.Client.Name : ""},
                    {"amount", bill.Amount},
                    {"time", bill.Time},
                    {"handle_by", bill.HandleBy},
                    {"invoice_remark",bill.InvoiceRemark},
                    {"remark", bill.Remark}
                });
            // The change is registered and the state saved only after ReplaceOrInsert returns, so
            // an exception in the write records neither.
            AddPendingChange("invoice", TableChange.ActionCode.Update, bill.Id);
            SaveObjectState(bill);
        }
        public void DeleteInvoice(Invoice bill)
        {
            // bill must not be null, because its Id is read right away. The pending change carries
            // the same id that was deleted.
            this.ExecuteFormat("DELETE FROM `invoice` WHERE `invoice_id` = {0}", this.QuoteValue(bill.Id));
            AddPendingChange("invoice", TableChange.ActionCode.Remove, bill.Id);
        }
    }
}
