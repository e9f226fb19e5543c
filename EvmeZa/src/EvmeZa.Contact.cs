/*
 * Reads, saves and deletes contacts stored in the contact table under a client_id. The loaders
 * return null when no row matches, and they map rows through the private DataRow overload. Saving
 * checks object state before the write and records it afterwards. Deletions register a pending
 * Remove change on the contact table.
 */
using System;
using System.Collections.Generic;
using GalvaDor.Core;
using GalvaDor.Database;
using System.Data;
using GalvaDor.Util;

namespace TorneDex
{
    public partial class EvmeZa
    {
        public ContactCollection LoadContacts(string clientId)
        {
            string sql = string.Format("SELECT * FROM `contact` WHERE `client_id` = {0}", QuoteValue(clientId));
            using (DataTable dt = this.Query(sql))
            {
                ContactCollection contacts = new ContactCollection();
                foreach (DataRow row in dt.Rows)
                {
                    // Only contact_id is taken from each row. Each contact is then queried again
                    // through LoadContact(clientId, id), so N contacts cost N+1 queries.
                    contacts.Add(LoadContact(clientId, row["contact_id"].ToString()));
                }
                return contacts;
            }
        }
        public Contact LoadContact(string clientId, string contactId)
        {
            using (DataTable dt = QueryFormat("SELECT * FROM `contact` WHERE `client_id` = {0} AND `contact_id` = {1}", QuoteValue(clientId), QuoteValue(contactId)))
            {
                if (dt.Rows.Count > 0)
                    return LoadContact(dt.Rows[0]);
                else
                    return null;
            }
        }
        private Contact LoadContact(DataRow row)
        {
            if (row == null)
                return null;
            // ClientOrSupplierId is not set here, so a loaded contact has no client id unless the
            // caller sets it before SaveContact writes the client_id column.
            return new Contact
            {
                Id = row["contact_id"].ToString(),
                Name = row["name"].ToString(),
                Phone = row["phone"].ToString(),
                Position = row["position"].ToString(),
                Remark = row["remark"].ToString()
            };
        }
        public Contact LoadContactByName(string clientId, string contactName)
        {
            // The join requires a matching client row. When several contacts share the name, the
            // first returned row is used.
            using (DataTable dt = QueryFormat("SELECT * FROM `contact`, `client` WHERE `contact`.`name` = {0} " +
                "AND `client`.`client_id` = {1} AND `contact`.`client_id` = `client`.`client_id`", QuoteValue(contactName), QuoteValue(clientId)))
            {
                if (dt.Rows.Count > 0)
                    return LoadContact(dt.Rows[0]);
                else
                    return null;
            }
        }
        public void SaveContact(Contact contact)
        {
            if (contact == null)
                throw new NullReferenceException();
            if (string.IsNullOrEmpty(contact.Id))
            {
                // An empty Id is replaced with a generated one before CanSaveObject runs, so the
                // state check always sees a non-empty id.
                contact.Id = GenerateId(typeof(Contact));
            }

            if (!CanSaveObject(contact))
                throw new Exception("当前对象已发生修改无法保存，请重新打开");

            // A placeholder id of "0" is replaced only when the contact has a name. An unnamed
            // contact with id "0" is written under "0".
            if (contact.Id == "0" && !string.IsNullOrEmpty(contact.Name))
                contact.Id = GenerateId(typeof(Contact));
            // ReplaceOrInsert keys on contact_id, so saving an existing id overwrites that row.
            // SaveObjectState runs only after the write returns.
            this.ReplaceOrInsert("contact", "contact_id",
                new Dictionary<string, object>
                {
                    {"contact_id", contact.Id},
                    {"client_id", contact.ClientOrSupplierId},
                    {"name", contact.Name},
                    {"phone", contact.Phone},
                    {"position", contact.Position},
                    {"remark", contact.Remark}
                });
            SaveObjectState(contact);
        }
        public void DeleteContacts(string clientId)
        {
            ExecuteFormat("DELETE FROM `contact` WHERE `client_id` = {0}", QuoteValue(clientId));
            // Registers the removal with a null id, while DeleteContact passes the single contact
            // id.
            AddPendingChange("contact", TableChange.ActionCode.Remove, null);
        }
        public void DeleteContact(string clientId, string contactId)
        {
            ExecuteFormat("DELETE FROM `contact` WHERE `client_id` = {0} AND `contact_id` = {1}", QuoteValue(clientId), QuoteValue(contactId));
            AddPendingChange("contact", TableChange.ActionCode.Remove, contactId);
        }
    }
}
