/*
 * Keeps process-wide cached lists of orders, history orders, reports, settlement bills and
 * invoices, each area pairing one XpoBufferOperation with its own Session that is bound to
 * CurrSession before it queries. Refresh methods rebuild a list, and getters such as
 * OrderCollection and InvoiceList spin until that area's loading flag is false. Both order
 * refreshes first repopulate the progress, feature and employee lookup lists, then fetch the
 * orders, reload each one and attach the operation object as its Buffer. Other members hand out an
 * operation object bound to its session, look up one client, or save and delete invoice types
 * inside a transaction.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GalvaDor.Database;
using GalvaDor.Util;

namespace EvmeZa.XpoBuffer
{
    public static class XpoBuffer
    {
        #region 订单
        /// <summary>
        /// These flags act as the only guard against overlapping refreshes. They are volatile, and
        /// the history flag and the flags that both order lists' refreshes share are checked and
        /// set under a lock.
        /// </summary>
        static volatile bool _orderLoading = false;
        static volatile bool _historyOrderLoading = false;
        static readonly object _historyOrderSync = new object();

        public static bool OrderLoading
        {
            get { return _orderLoading; }
        }

        public static bool HistoryOrderLoading
        {
            get { return _historyOrderLoading; }
        }

        /// <summary>
        /// 历史订单:目前用于历史订单列表
        /// </summary>
        static XpoBufferOperation _xpoHistoryOrder = new XpoBufferOperation();

        public static XpoBufferOperation HistoryOrderBuffer
        {
            get { return _xpoHistoryOrder; }
        }

        static BindingList<XpoOrder> _historyOrderList = new BindingList<XpoOrder>();
        static Session _historyOrderSession = new Session();

        /// <summary>
        /// 刷新历史订单列表
        /// </summary>
        public static void RefreshHistoryOrderList(IPaging paging, CriteriaOperator filter)
        {
            // Busy-waits until any running history refresh clears the flag. The check and the set
            // below run under one lock, so only one thread can pass the check.
            lock (_historyOrderSync)
            {
                // A second caller spins here while holding the lock, so later callers queue on the
                // lock; the running refresh clears the flag in its finally without taking the
                // lock, which lets the spinning caller through.
                while (_historyOrderLoading == true)
                {; }
                _historyOrderLoading = true;
            }
            try
            {
            _xpoHistoryOrder.CurrSession = _historyOrderSession;
            // The lookup lists are rebuilt before any order is fetched, so they are current while
            // the loop below refreshes each item.
            RefreshProgress();
            RefreshFeature();
            RefreshEmployee();
            // A new list replaces the old one instead of clearing it, so a caller still holding
            // the previous HistoryOrderList keeps the old rows and must read the property again to
            // see new data.
            _historyOrderList = new BindingList<XpoOrder>();
            foreach (var item in _xpoHistoryOrder.GetHistoryOrderCollection(paging, filter))
            {
                // Each order is reloaded through the history session, given this operation object
                // as its Buffer and refreshed before it is added; an empty result leaves an empty
                // list.
                _xpoHistoryOrder.CurrSession.Reload(item);
                item.Buffer = _xpoHistoryOrder;
                item.Refresh();
                _historyOrderList.Add(item);
            }
            }
            finally
            {
                // The flag is cleared even if the query or an item's Refresh throws.
                _historyOrderLoading = false;
            }
        }

        /// <summary>
        /// 历史订单列表（自动更新）
        /// </summary>
        public static BindingList<XpoOrder> HistoryOrderList
        {
            // Blocks the calling thread until a running refresh finishes; before any refresh it
            // returns the empty list created at startup.
            get { while (_historyOrderLoading == true) { }; return _historyOrderList; }
        }

        //以下为派工单
        static XpoBufferOperation _xpoOrder = new XpoBufferOperation();

        public static XpoBufferOperation OrderBuffer
        {
            get { return _xpoOrder; }
        }

        static BindingList<XpoOrder> _orderList = new BindingList<XpoOrder>();
        static Session _orderSession = new Session();
        /// <summary>
        /// Nothing in this class reassigns _orderPaging, so RefreshOrderList always queries with
        /// this same object and OrderIPaging returns it.
        /// </summary>
        static IPaging _orderPaging = TorneDex.EvmeZa.Paging.Default;

        /// <summary>
        /// 刷新订单列表
        /// </summary>
        public static void RefreshOrderList()
        {
            while (_orderLoading == true)
            {; }
            _orderLoading = true;
            try
            {
            _xpoOrder.CurrSession = _orderSession;
            RefreshProgress();
            RefreshFeature();
            RefreshEmployee();
            _orderList = new BindingList<XpoOrder>();
            // Work orders are queried with the stored paging and a null filter, then go through
            // the same reload, Buffer and Refresh steps as history orders.
            foreach (var item in _xpoOrder.GetWorkOrderCollection(_orderPaging, null))
            {
                _xpoOrder.CurrSession.Reload(item);
                item.Buffer = _xpoOrder;
                item.Refresh();
                _orderList.Add(item);
            }
            }
            finally
            {
                _orderLoading = false;
            }
        }

        /// <summary>
        /// 订单的分页情况
        /// </summary>
        public static IPaging OrderIPaging
        {
            get { while (_orderLoading == true) { }; return _orderPaging; }
        }

        /// <summary>
        /// 订单列表（自动更新）
        /// </summary>
        public static BindingList<XpoOrder> OrderCollection
        {
            get { while (_orderLoading == true) { }; return _orderList; }
        }

        //订单特性
        static XpoBufferOperation _orderFeature = new XpoBufferOperation();
        static BindingList<XpoFeature> _FeatureList = new BindingList<XpoFeature>();
        static Session _featureSession = new Session();

        static volatile bool _featureLoading = false;
        static readonly object _featureSync = new object();

        /// <summary>
        /// Clears and refills the one shared list in place, so references held elsewhere see the
        /// new rows, and QueryFeature finds nothing while the list is empty mid-refresh. Both order
        /// refreshes call this, so the flag makes a second call wait instead of filling the list
        /// twice at once.
        /// </summary>
        static void RefreshFeature()
        {
            lock (_featureSync)
            {
                while (_featureLoading == true)
                {; }
                _featureLoading = true;
            }
            try
            {
            _orderFeature.CurrSession = _featureSession;
            _FeatureList.Clear();
            foreach (var item in _orderFeature.QueryFeature())
            {
                _FeatureList.Add(item);
            }
            }
            finally
            {
                _featureLoading = false;
            }
        }

        /// <summary>
        /// Linear search by Id over the cached features; returns null if the id is absent or no
        /// order refresh has run yet, since only RefreshFeature fills the list.
        /// </summary>
        public static XpoFeature QueryFeature(string id)
        {
            return _FeatureList.FirstOrDefault(f => f.Id == id);
        }

        //订单工序
        static XpoBufferOperation _orderProgress = new XpoBufferOperation();
        static BindingList<XpoProgress> _ProgressList = new BindingList<XpoProgress>();
        static Session _ProgressSession = new Session();

        static volatile bool _progressLoading = false;
        static readonly object _progressSync = new object();

        private static void RefreshProgress()
        {
            lock (_progressSync)
            {
                while (_progressLoading == true)
                {; }
                _progressLoading = true;
            }
            try
            {
            _orderProgress.CurrSession = _ProgressSession;
            _ProgressList.Clear();
            foreach (var item in _orderProgress.QueryProgress())
            {
                _ProgressList.Add(item);
            }
            }
            finally
            {
                _progressLoading = false;
            }
        }

        /// <summary>
        /// Progress entries are matched on an integer Id, unlike the string ids of features and
        /// employees; null when not cached.
        /// </summary>
        public static XpoProgress QueryProgress(int id)
        {
            return _ProgressList.FirstOrDefault(p => p.Id == id);
        }

        //职员
        static XpoBufferOperation _employee = new XpoBufferOperation();
        static BindingList<XpoEmployee> _EmployeeList = new BindingList<XpoEmployee>();
        static Session _employeeSession = new Session();

        static volatile bool _employeeLoading = false;
        static readonly object _employeeSync = new object();

        static void RefreshEmployee()
        {
            lock (_employeeSync)
            {
                while (_employeeLoading == true)
                {; }
                _employeeLoading = true;
            }
            try
            {
            _employee.CurrSession = _employeeSession;
            _EmployeeList.Clear();
            foreach (var item in _employee.QueryEmployee())
            {
                _EmployeeList.Add(item);
            }
            }
            finally
            {
                _employeeLoading = false;
            }
        }

        /// <summary>
        /// Returns the first cached employee with this Id, or null; the cache is filled only as
        /// part of an order refresh.
        /// </summary>
        public static XpoEmployee QueryEmployee(string id)
        {
            return _EmployeeList.FirstOrDefault(e => e.Id == id);
        }
        #endregion

        #region 报表
        static XpoBufferOperation _reportBuffer = new XpoBufferOperation();
        static BindingList<XpoReportItem> _reportItems = new BindingList<XpoReportItem>();
        static Session _reportSession = new Session();
        static bool _reportLoading = false;

        /// <summary>
        /// Refills _reportItems in place, so holders of ReportItems() see the change; the list is
        /// empty while the query runs, and ReportItems and QueryReportItems do not wait for the
        /// flag.
        /// </summary>
        public static void RefreshReport()
        {
            while (_reportLoading == true)
            {; }
            _reportLoading = true;
            try
            {
            _reportBuffer.CurrSession = _reportSession;
            _reportItems.Clear();
            foreach (var item in _reportBuffer.QueryReportItems())
            {
                _reportItems.Add(item);
            }
            }
            finally
            {
                _reportLoading = false;
            }
        }

        public static BindingList<XpoReportItem> ReportItems()
        {
            return _reportItems;
        }

        public static BindingList<XpoReportItem> QueryReportItems(string type)
        {
            // Builds a new list from the matching items, so adding or removing rows in the result
            // leaves the cache unchanged, though the items are shared; an unknown type gives an
            // empty list.
            return new BindingList<XpoReportItem>(_reportItems.Where(r => r.TypeName == type).ToList());
        }

        /// <summary>
        /// Marks the item deleted and purges deleted objects held by the report session;
        /// _reportItems is not changed here, so the item stays listed until the next RefreshReport.
        /// </summary>
        public static void DeleteReport(XpoReportItem item)
        {
            item.Delete();
            _reportSession.PurgeDeletedObjects();
        }

        #endregion

        #region 客户贷款
        static XpoBufferOperation _clientCreditBuffer = new XpoBufferOperation();
        static Session _clientCreditSession = new Session();

        /// <summary>
        /// 客户贷款操作类
        /// </summary>
        public static XpoBufferOperation ClientCreditBuff
        {
            // Rebinds the session on each read, so callers always get the operation object working
            // in the client-credit session; no loading flag guards it.
            get
            {
                _clientCreditBuffer.CurrSession = _clientCreditSession;
                return _clientCreditBuffer;
            }
        }
        #endregion

        #region 供应商赊款
        static XpoBufferOperation _supplierCreditBuffer = new XpoBufferOperation();
        static Session _supplierCreditSession = new Session();

        /// <summary>
        /// 供应商赊款操作类
        /// </summary>
        public static XpoBufferOperation SupplierCreditBuff
        {
            get
            {
                _supplierCreditBuffer.CurrSession = _supplierCreditSession;
                return _supplierCreditBuffer;
            }
        }
        #endregion

        #region 往来账单
        static XpoBufferOperation _settlementBuff = new XpoBufferOperation();
        static Session _settlementSession = new Session();
        static BindingList<XpoSettlementBill> _settlementList = new BindingList<XpoSettlementBill>();
        static bool _settlementLoading = false;

        /// <summary>
        /// 刷新往来账单
        /// </summary>
        public static void RefreshSettlement(IPaging paging, CriteriaOperator filter)
        {
            while (_settlementLoading == true) { }
            _settlementLoading = true;
            try
            {
            // SettlementBills() does not wait, so while the query runs it returns this empty list;
            // callers can poll SettlementLoading() to tell a pending load from an empty result.
            _settlementList = new BindingList<XpoSettlementBill>();
            _settlementBuff.CurrSession = _settlementSession;
            _settlementList = _settlementBuff.QuerySettlementBills(paging, filter);
            }
            finally
            {
                _settlementLoading = false;
            }
        }

        /// <summary>
        /// 往来账单
        /// </summary>
        public static BindingList<XpoSettlementBill> SettlementBills()
        {
            return _settlementList;
        }

        /// <summary>
        /// 往来账单加载中
        /// </summary>
        public static bool SettlementLoading()
        {
            return _settlementLoading;
        }

        /// <summary>
        /// 往来账单操作类
        /// </summary>
        public static XpoBufferOperation SettlementBuff
        {
            // Shares the operation object and session that RefreshSettlement loads with, so bills
            // edited through it sit in the session that loaded the list.
            get
            {
                _settlementBuff.CurrSession = _settlementSession;
                return _settlementBuff;
            }
        }
        #endregion

        #region 客户
        static XpoBufferOperation _defaultOperation = new XpoBufferOperation();
        static Session _defaultSession = new Session();
        static bool _defaultLock = false;

        public static XpoClient QueryClient(string Id)
        {
            _defaultOperation.CurrSession = _defaultSession;
            // Takes the first client whose Id matches from whatever QueryClient() returns; null
            // when none matches.
            return _defaultOperation.QueryClient().FirstOrDefault(client => client.Id == Id);
        }
        #endregion

        #region 发票
        static XpoBufferOperation _xpoInvoice = new XpoBufferOperation();

        public static XpoBufferOperation InvoiceBuffer
        {
            get { return _xpoInvoice; }
        }

        static XpoInvoiceCollection _invoices = new XpoInvoiceCollection();
        static Session _invoiceSession = new Session();

        static volatile bool _invoiceLoading = false;

        /// <summary>
        /// 刷新发票列表
        /// </summary>
        public static void RefreshInvoiceList(IPaging paging, CriteriaOperator filter)
        {
            while (_invoiceLoading == true)
            {; }
            _invoiceLoading = true;
            try
            {
            _xpoInvoice.CurrSession = _invoiceSession;
            // An empty collection is stored before the query result replaces it; InvoiceList waits
            // out the flag, while InvoiceLoading lets callers check without blocking.
            _invoices = new XpoInvoiceCollection();
            _invoices = _xpoInvoice.GetInvoicesCollection(paging, filter);
            }
            finally
            {
                _invoiceLoading = false;
            }
        }

        /// <summary>
        /// 发票列表（自动更新）
        /// </summary>
        public static XpoInvoiceCollection InvoiceList
        {
            get { while (_invoiceLoading == true) { }; return _invoices; }
        }

        public static bool InvoiceLoading
        {
            get { return _invoiceLoading; }
        }

        static UnitOfWork _invoiceTypeSession = null;
        public static XpoInvoiceTypeCollection InvoiceTypes()
        {
            // Each call starts a new unit of work and overwrites the static field, so types from
            // different calls live in different sessions; every XpoInvoiceType row is copied, and
            // an empty table yields an empty collection.
            _invoiceTypeSession = new UnitOfWork();
            XPCollection<XpoInvoiceType> xpCollection = new XPCollection<XpoInvoiceType>(_invoiceTypeSession);
            XpoInvoiceTypeCollection invoiceTypeCollection = new XpoInvoiceTypeCollection();
            foreach (XpoInvoiceType xpoInvoiceType in xpCollection)
            {
                invoiceTypeCollection.Add(xpoInvoiceType);
            }
            return invoiceTypeCollection;
        }

        public static List<string> InvoiceTypeList()
        {
            List<string> invoiceTypeList = new List<string>();
            // Goes through InvoiceTypes, so each call runs a fresh load and returns only the type
            // names, in collection order.
            foreach (var item in InvoiceTypes())
            {
                invoiceTypeList.Add(item.InvoiceType);
            }
            return invoiceTypeList;
        }

        public static XpoInvoiceType CreateInvoiceType()
        {
            // The new type gets the placeholder name 新建发票类型 and is stored before this method
            // returns; a failed save is rolled back and propagates from SaveInvoiceType.
            XpoInvoiceType result = new XpoInvoiceType { InvoiceType = "新建发票类型" };
            SaveInvoiceType(result);
            return result;
        }

        public static void SaveInvoiceType(XpoInvoiceType type)
        {
            // The save runs in an explicit transaction on the object's own session; any exception
            // rolls it back and is thrown again to the caller.
            try
            {
                type.Session.BeginTransaction();
                type.Save();
                type.Session.CommitTransaction();
            }
            catch (System.Exception error)
            {
                type.Session.RollbackTransaction();
                throw error;
            }
        }

        public static void DeleteInvoiceType(XpoInvoiceType type)
        {
            try
            {
                // Delete only marks the object; PurgeDeletedObjects removes marked objects before
                // the commit, so both take effect together or, on error, neither does.
                type.Session.BeginTransaction();
                type.Delete();
                type.Session.PurgeDeletedObjects();
                type.Session.CommitTransaction();
            }
            catch (System.Exception error)
            {
                type.Session.RollbackTransaction();
                throw error;
            }
        }

        #endregion
    }
}
