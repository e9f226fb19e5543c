/*
 * Loads a CashCollect by reading every row of the cash_box and bank tables, and saves one by
 * writing its child boxes and banks before its own totals row. The nested Paging class keeps an
 * offset, a page size and a record count, derives page numbers from them, raises ValueChanged when
 * a stored value really changes, and renders a MySQL LIMIT clause. DbChangeMap groups TableChange
 * entries by table name and skips an entry that repeats the last one's action and record id. The
 * private static helpers read one id column from a DataRow as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalvaDor.Database;
using GalvaDor.Core;

namespace TorneDex
{
    public partial class EvmeZa : MySqlDatabase
    {
        #region 操作-资金

        /// <summary>
        /// Builds a new collection, fills it with one CashBox per cash_box row and then one Bank
        /// per bank row, and sets each child's Parent to it before adding it. No WHERE clause is
        /// used, so every row of both tables is loaded.
        /// </summary>
        public CashCollect LoadCashCollect()
        {
            CashCollect cashCollect = new CashCollect();
            // The lists are emptied before filling, so anything the constructor may have put in is
            // not kept next to the rows read below.
            cashCollect.RemoveAllCashBoxes();

            // The using block disposes the DataTable once the loop has built its objects;
            // LoadCashBox picks the fields it needs out of each row.
            using (System.Data.DataTable cashBoxes = Query("SELECT * FROM `cash_box`"))
            {
                foreach (System.Data.DataRow row in cashBoxes.Rows)
                {
                    CashBox cashBox = LoadCashBox(row);
                    cashBox.Parent = cashCollect;
                    cashCollect.AddCashBox(cashBox);
                }
            }

            cashCollect.RemoveAllBanks();
            using (System.Data.DataTable banks = Query("SELECT * FROM `bank`"))
            {
                foreach (System.Data.DataRow row in banks.Rows)
                {
                    Bank bank = LoadBank(row);
                    bank.Parent = cashCollect;
                    cashCollect.AddBank(bank);
                }
            }

            return cashCollect;
        }




        /// <summary>
        /// The order of steps matters: argument checks, id assignment, child saves, the totals row,
        /// and only then SaveObjectState.
        /// </summary>
        public void SaveCashCollect(CashCollect cashCollect)
        {
            // A null argument is rejected up front with an explicit NullReferenceException, before
            // any database work.
            if (cashCollect == null) { throw new NullReferenceException(); };
            // When CanSaveObject returns false, a plain Exception is thrown and nothing is
            // written.
            if (!CanSaveObject(cashCollect)) { throw new Exception("当前对象已发生修改无法保存，请重新打开"); }

            // An id is generated only when none is set, so a collection that already has one
            // writes its totals row under the same cash_collect_id key.
            if (string.IsNullOrEmpty(cashCollect.Id))
            {
                cashCollect.Id = GenerateId(typeof(CashCollect));
            }

            // Boxes and banks are saved before the totals row. The totals written below come from
            // the object's own properties and are not recomputed from the saved rows.
            foreach (CashBox cashBox in cashCollect.AllCashBoxes)
            {
                SaveCashBox(cashBox);
            }

            foreach (Bank bank in cashCollect.AllBanks)
            {
                SaveBank(bank);
            }

            ReplaceOrInsert("cash_collect", "cash_collect_id", new Dictionary<string, object>
            {
                {"cash_collect_id", cashCollect.Id},
                {"total", cashCollect.Total},
                {"bank_total", cashCollect.BankTotal},
                {"cash_total", cashCollect.CashTotal},
                {"credit_total", cashCollect.CreditTotal}
            });


            // This is reached only after every write above has succeeded; an exception from any
            // child save or from ReplaceOrInsert skips it.
            SaveObjectState(cashCollect);
        }
        #endregion

        #region 操作-账单

        /// <summary>
        /// Each helper in this region returns one column of the row through ToString, so a DBNull
        /// value comes back as an empty string and a column name missing from the table makes the
        /// DataRow indexer throw.
        /// </summary>
        private static string GetContactID(System.Data.DataRow row)
        {
            return row["contact_id"].ToString();
        }

        private static string GetOutSourceTaskID(System.Data.DataRow row)
        {
            return row["out_sourced_task_id"].ToString();
        }

        private static string GetSettlementBillID(System.Data.DataRow row)
        {
            return row["settlement_bill_id"].ToString();
        }

        private static string GetCashBillID(System.Data.DataRow row)
        {
            return row["cash_bill_id"].ToString();
        }

        private static string GetCreditBillID(System.Data.DataRow row)
        {
            return row["credit_bill_id"].ToString();
        }

        /// <summary>
        /// Reads the same contact_id column as GetContactID, so both return the same value for a
        /// given row.
        /// </summary>
        private static string GetBillContactID(System.Data.DataRow row)
        {
            return row["contact_id"].ToString();
        }

        private static string GetOrderID(System.Data.DataRow row)
        {
            return row["order_id"].ToString();
        }

        private static string GetBillSettlementBillID(System.Data.DataRow row)
        {
            return row["settlement_bill_id"].ToString();
        }

        private static string GetStandardProcessID(System.Data.DataRow row)
        {
            return row["standard_process_id"].ToString();
        }

        private static string GetPrepayBillID(System.Data.DataRow row)
        {
            return row["prepay_bill_id"].ToString();
        }

        private static string GetRefundBillID(System.Data.DataRow row)
        {
            return row["refund_bill_id"].ToString();
        }

        private static string GetBillCashBillID(System.Data.DataRow row)
        {
            return row["cash_bill_id"].ToString();
        }

        private static string GetBillCreditBillID(System.Data.DataRow row)
        {
            return row["credit_bill_id"].ToString();
        }
        #endregion

        #region 统一分页计量接口

        /// <summary>
        /// 分页器
        /// </summary>
        public class Paging : IPaging
        {
            /// <summary>
            /// 无限制页面记录数
            /// </summary>
            public static readonly long InfinitePageSize = -1;
            /// <summary>
            /// 默认结果页大小
            /// </summary>
            public static readonly long DefaultPageSize = 500;
            /// <summary>
            /// 演示版结果页大小
            /// </summary>
            public static readonly long DemoBuildPageSize = 50;

            /// <summary>
            /// 默认分页器
            /// </summary>
            public static Paging Default
            {
                get
                {
                    // Each read creates a new instance, so callers never share an offset, a record
                    // count or event handlers; the object initializer runs before anyone can
                    // subscribe, so no ValueChanged handler sees it.
                    return new Paging { PageSize = Paging.DefaultPageSize };
                }
            }

            /// <summary>
            /// With these defaults a new Paging has the unlimited page size, ToSqlString returns an
            /// empty string, and no LIMIT is applied.
            /// </summary>
            private long _offset = 0;
            private long _pageSize = Paging.InfinitePageSize;
            private long _resultRecordCount = 0L;

            /// <summary>
            /// 数据偏移量, 下标从零开始
            /// </summary>
            public long Offset
            {
                get
                {
                    return _offset;
                }
                set
                {
                    // The event fires only on a real change, so assigning the current offset again
                    // is silent.
                    if (value != _offset)
                    {
                        _offset = value;
                        this.RaiseValueChanged();
                    }
                }
            }

            /// <summary>
            /// 结果页大小, 小于零将无分页(一页展示)
            /// </summary>
            public long PageSize
            {
                get
                {
                    return _pageSize;
                }
                set
                {
                    if (value != _pageSize)
                    {
                        // Any negative size becomes -1, which equals InfinitePageSize, so
                        // ToSqlString's "<=" check catches every negative value the same way.
                        if (value < 0)
                        {
                            value = -1;
                        }
                        _pageSize = value;
                        // The offset is reset through the field and not through the Offset setter,
                        // so a size change raises ValueChanged once and not twice.
                        _offset = 0;
                        RaiseValueChanged();
                    }
                }
            }

            /// <summary>
            /// 总记录数
            /// </summary>
            public long ResultRecordCount
            {
                get
                {
                    return _resultRecordCount;
                }
                set
                {
                    if (value != _resultRecordCount)
                    {
                        _resultRecordCount = value;
                        RaiseValueChanged();
                    }
                }
            }

            /// <summary>
            /// 总页码数
            /// </summary>
            public long ResultPageCount
            {
                get
                {
                    // A zero page size or zero records gives 0 pages, and a negative size counts
                    // all records as one page. Example: 1201 records at size 500 give ceil(1201 /
                    // 500.0) = ceil(2.402) = 3 pages.
                    if (this.PageSize == 0) { return 0; }
                    if (this.ResultRecordCount == 0) { return 0; }
                    long value = this.PageSize < 0 ? this.ResultRecordCount : this.PageSize;
                    return (long)Math.Ceiling((double)this.ResultRecordCount / value);
                }
            }

            /// <summary>
            /// 当前页第一条记录编号, 下标从 1 开始
            /// </summary>
            public long StateFirstRecordNumber
            {
                get
                {
                    // This is offset plus one, so offset 1000 gives record 1001. It also gives 1
                    // when there are no records.
                    return 1 + this.Offset;
                }
            }

            /// <summary>
            /// 当前页最后一条记录编号, 下标从 1 开始
            /// </summary>
            public long StateLastRecordNumber
            {
                get
                {
                    // On the last page the remainder decides the count. Example: 1201 records,
                    // size 500, offset 1000 is page 3 of 3, 1201 % 500 = 201, and the result is
                    // 1000 + 201 = 1201. With exactly 1000 records the remainder is 0, so a full
                    // 500 is used and page 2 ends at 500 + 500 = 1000.
                    if (this.PageSize <= 0) { return this.ResultRecordCount; }
                    if (this.StatePageNumber == this.ResultPageCount)
                    {
                        long value = this.ResultRecordCount % this.PageSize;
                        value = value > 0 ? value : this.PageSize;
                        return this.Offset + value;
                    }
                    return this.Offset + this.PageSize;
                }
            }

            /// <summary>
            /// 当前页码, 从 1 开始
            /// </summary>
            public long StatePageNumber
            {
                get
                {
                    // With a non-positive size the result is page 1 when any page exists and 0
                    // otherwise. A size of 0 always gives 0, because ResultPageCount returns 0 for
                    // it.
                    if (this.PageSize <= 0) { return this.ResultPageCount == 0 ? 0 : 1; }
                    if (this.ResultRecordCount == 0) { return 0; }
                    long value = this.PageSize < 0 ? this.ResultRecordCount : this.PageSize;
                    // Integer division rounds down: offset 1000 at size 500 gives page 3, and an
                    // unaligned offset 750 gives page 2.
                    return 1 + this.Offset / value;
                }
            }

            /// <summary>
            /// 是否可以跳转首页
            /// </summary>
            public bool CanMoveToFirstPage
            {
                get
                {
                    // There must be more than one page and the current page must be past page 1; a
                    // single-page or empty result always gives false.
                    return this.ResultPageCount > 1 && this.StatePageNumber > 1;
                }
            }

            /// <summary>
            /// 是否可以跳转末页
            /// </summary>
            public bool CanMoveToLastPage
            {
                get
                {
                    return this.ResultPageCount > 1 && this.StatePageNumber < this.ResultPageCount;
                }
            }

            /// <summary>
            /// 是否可以跳转上一页
            /// </summary>
            public bool CanMoveToPreviousPage
            {
                get
                {
                    // With fewer than two pages there is nowhere to step, so the check stops
                    // before any page arithmetic.
                    if (this.ResultPageCount < 2) { return false; }
                    long pageNumber = this.StatePageNumber - 1;
                    return pageNumber >= 1 && pageNumber < this.ResultPageCount;
                }
            }

            /// <summary>
            /// 是否可以跳转下一页
            /// </summary>
            public bool CanMoveToNextPage
            {
                get
                {
                    // The next page must still lie within ResultPageCount, so on the last page
                    // this gives false.
                    if (this.ResultPageCount < 2) { return false; }
                    long pageNumber = this.StatePageNumber + 1;
                    return pageNumber > 1 && pageNumber <= this.ResultPageCount;
                }
            }

            /// <summary>
            /// 可以跳转指定页面
            /// </summary>
            /// <param name="pageNumber">页码</param>
            /// <returns></returns>
            public bool CanMoveTo(long pageNumber)
            {
                // Only page numbers from 1 to ResultPageCount are accepted; an empty result
                // accepts none.
                return this.ResultPageCount > 0 && pageNumber >= 1 && pageNumber <= this.ResultPageCount;
            }

            /// <summary>
            /// 跳转首页
            /// </summary>
            /// <returns></returns>
            public bool MoveToFirstPage()
            {
                if (this.CanMoveToFirstPage)
                {
                    this.Offset = 0;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// 跳转末页
            /// </summary>
            /// <returns></returns>
            public bool MoveToLastPage()
            {
                if (this.CanMoveToLastPage)
                {
                    // Example: 3 pages at size 500 give offset 500 * 2 = 1000. CanMoveToLastPage
                    // needs more than one page, and an unlimited size never yields more than one,
                    // so a negative size never reaches this multiplication.
                    this.Offset = this.PageSize * (this.ResultPageCount - 1);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// 跳转上一页
            /// </summary>
            /// <returns></returns>
            public bool MoveToPreviousPage()
            {
                if (this.CanMoveToPreviousPage)
                {
                    // Offset moves by one page through its setter, so ValueChanged is raised.
                    // Example: offset 1000 at size 500 becomes 500.
                    this.Offset -= this.PageSize;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// 跳转下一页
            /// </summary>
            /// <returns></returns>
            public bool MoveToNextPage()
            {
                if (this.CanMoveToNextPage)
                {
                    this.Offset += this.PageSize;
                    return true;
                }
                return false;
            }

            /// <summary>
            /// 跳转到某页
            /// </summary>
            /// <param name="pageNumber">需要跳转的页码</param>
            /// <returns></returns>
            public bool MoveTo(long pageNumber)
            {
                if (this.CanMoveTo(pageNumber))
                {
                    // With the unlimited size only page 1 passes CanMoveTo, and -1 * 0 gives
                    // offset 0.
                    this.Offset = this.PageSize * (pageNumber - 1);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// 重置, 设为首页
            /// </summary>
            public void Reset()
            {
                // The handlers are taken off while the offset is set, so the reset to the first
                // page raises no ValueChanged, and they are put back afterwards. If the offset is
                // already 0, nothing changes anyway.
                var tempHandler = this.ValueChanged;
                this.ValueChanged = null; //清除监听, 当Offset改变时不会触发ValueChanged事件
                this.Offset = 0;
                this.ValueChanged = tempHandler;
            }

            /// <summary>
            /// null-able to SQL string
            /// </summary>
            /// <param name="self"></param>
            /// <returns></returns>
            public static string ToSqlString(Paging self)
            {
                // Lets callers append the result to a query even when they have no pager, because
                // null yields an empty string.
                if (self == null)
                {
                    return "";
                }
                else
                {
                    return self.ToSqlString();
                }
            }

            /// <summary>
            /// 获取此分页器的 SQL 查询拼接
            /// </summary>
            /// <returns></returns>
            public string ToSqlString()
            {
                // Only negative sizes (normalised to -1) give an empty string. A size of 0 is not
                // caught here and yields a LIMIT with a count of 0.
                if (this.PageSize <= Paging.InfinitePageSize)
                {
                    return "";
                }
                // Uses MySQL's "LIMIT offset, count" form with a leading space for appending.
                // Example: offset 1000 at size 500 gives " LIMIT 1000, 500".
                return string.Format(" LIMIT {0}, {1}", this.Offset, this.PageSize);
            }

            public event EventHandler ValueChanged;

            /// <summary>
            /// 引发属性改变事件
            /// </summary>
            protected void RaiseValueChanged()
            {
                if (this.ValueChanged != null)
                {
                    this.ValueChanged(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region 数据库改变追踪

        public class DbChangeMap : Dictionary<String, TableChangeList>
        {
            public Boolean Contains(String tableName)
            {
                return ContainsKey(tableName);
            }

            public Boolean ContainsAny(params String[] tableNames)
            {
                // True as soon as one listed table has an entry; an empty argument list gives
                // false.
                return tableNames.Any(Contains);
            }

            public Boolean ContainsAny(ISet<String> tableNames)
            {
                return tableNames.Any(Contains);
            }

            public TableChangeList ChangesForTable(String tableName)
            {
                // A missing table returns a new list that is not yet stored in the map, so adding
                // to it alone records nothing; AppendChange stores it explicitly.
                if (ContainsKey(tableName)) return this[tableName];
                else return new TableChangeList(tableName);
            }

            public void AppendChange(String tableName, TableChange change)
            {
                var changes = ChangesForTable(tableName);
                // A change that a save reports after ReplaceOrInsert has reported it is kept once.
                var last = changes.LastOrDefault();
                // Only the most recent entry is compared. Update("A") twice in a row keeps one
                // entry, but Update("A"), Update("B"), Update("A") keeps all three.
                if (last == null || last.Action != change.Action || last.RecordId != change.RecordId) changes.Add(change);
                // A new list is stored only now; its first change is always added, since the list
                // has no last entry.
                if (!ContainsKey(tableName)) Add(tableName, changes);
            }
        }

        public class TableChangeList : List<TableChange>
        {
            public TableChangeList(String tableName)
            {
                TableName = tableName;
            }

            public String TableName { get; private set; }
        }

        /// <summary>
        /// One recorded action on one record id. Both values are fixed at construction because the
        /// setters are private; the static helpers only choose the action code.
        /// </summary>
        public class TableChange
        {
            public enum ActionCode
            {
                Add,
                Remove,
                Update
            }

            public TableChange(ActionCode action, String recordId)
            {
                Action = action;
                RecordId = recordId;
            }

            public static TableChange Add(String recordId)
            {
                return new TableChange(ActionCode.Add, recordId);
            }

            public static TableChange Remove(String recordId)
            {
                return new TableChange(ActionCode.Remove, recordId);
            }

            public static TableChange Update(String recordId)
            {
                return new TableChange(ActionCode.Update, recordId);
            }

            public ActionCode Action { get; private set; }
            public String RecordId { get; private set; }
        }

        #endregion

        private delegate bool IsCollectedAmountCriteriaAction(GalvaDor.Database.Filtering.Criteria filter);

        private delegate void ProcessCollectedAmountCriteriaAction(GalvaDor.Database.Filtering.Criteria filter);
    }
}
