/*
 * Reads accounting subjects from the account_subject table and maps each row to an AccountSubject.
 * The collection loader and the by-id loader both hand rows to the DataRow overload, so the
 * column-to-property mapping lives in one place.
 */
using System;
using GalvaDor.Util;
using GalvaDor.Core;
using System.Data;

namespace TorneDex
{
    public partial class EvmeZa
    {
        public AccountSubjectCollection LoadAccountSubjectCollection()
        {            
            AccountSubjectCollection temp = new AccountSubjectCollection();
            DataTable dt = QueryFormat("SELECT * FROM `account_subject`");
            foreach (DataRow row in dt.Rows)
            {
                temp.Add(LoadAccountSubject(row));
            }
            return temp;
        }

        /// <summary>
        /// 加载指定Id的科目账户
        /// </summary>
        public AccountSubject LoadAccountSubject(string id)
        {
            // The id goes through QuoteValue before it is formatted into the query. Only the first
            // matching row is used, and no match returns null.
            DataTable dt = QueryFormat("SELECT * FROM `account_subject` WHERE `account_subject_id` = {0}", QuoteValue(id));
            if (dt.Rows.Count > 0)
                return LoadAccountSubject(dt.Rows[0]);
            return null;
        }

        public AccountSubject LoadAccountSubject(DataRow row)
        {
            if (row != null)
            {
                AccountSubject temp = new AccountSubject();
                temp.Id = row["account_subject_id"].ToString();
                temp.ParentId=row["parent_subject_id"].ToString();
                temp.Name = row["name"].ToString();
                // Convert.ToInt16 throws if sequence is DBNull or outside the Int16 range, and
                // such a row stops the whole collection load.
                temp.Sequence = Convert.ToInt16(row["sequence"]);
                return temp;
            }
            return null;
        }
    }
}
