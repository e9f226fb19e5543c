/*
 * Runs DevExpress XPO queries over CurrSession for orders, bills, invoices, clients, suppliers,
 * logs and related records, and hands back XPCollections, typed collections or BindingLists. Most
 * methods build a fresh XPCollection from a criteria, store it in the matching instance field, and
 * call Session.Reload on each object so it reflects the stored row rather than a cached copy.
 * Paged methods put the full match count in paging.ResultRecordCount, then return everything when
 * PageSize is -1 or otherwise skip Offset items and keep PageSize. QueryClientCredit and
 * QuerySupplierCredit depend on this shared state: they call the client, supplier and credit-bill
 * queries first and then read the fields those calls just refilled. Orders loaded here get their
 * Buffer set to this instance.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using GalvaDor.Database;
using YgServer.Authorization;
using GalvaDor.Util;

namespace EvmeZa.XpoBuffer
{
    /// <summary>
    /// Query helper bound to one Session; each query overwrites the field for its entity type, so a
    /// field holds only the most recent result for that type.
    /// </summary>
    public class XpoBufferOperation
    {
        /// <summary>
        /// Session created together with DefaultBuffer; it is shared by all users of DefaultBuffer.
        /// </summary>
        private static Session _defaultSession;
        private static XpoBufferOperation _defaultBuffer;

        /// <summary>
        /// Session that every query in this class reads from; it has to be assigned before any
        /// query method is called.
        /// </summary>
        private Session _session;
        /// <summary>
        /// Latest results per entity type, replaced by each call to the matching query;
        /// QueryClientCredit and QuerySupplierCredit read _clients, _suppliers and _creditBills
        /// after refilling them.
        /// </summary>
        private XPCollection<XpoClient> _clients;
        private XPCollection<XpoSupplier> _suppliers;
        private XPCollection<XpoContact> _contacts;
        private XPCollection<XpoOrderContact> _orderContacts;
        private XPCollection<XpoOrder> _orders;
        private XPCollection<XpoProcess> _processes;
        private XPCollection<XpoCashBill> _cashBills;
        private XPCollection<XpoCreditBill> _creditBills;
        private XPCollection<XpoProgress> _progresses;
        private XPCollection<XpoFeature> _features;
        private XPCollection<XpoEmployee> _employees;
        private XPCollection<XpoOperationLog> _operationLogs;
        private XPCollection<XpoOperationGroup> _operationGroups;
        private XPCollection<XpoReportItem> _reportItems;
        private XPCollection<XpoSettlementBill> _settlementBills;
        private XPCollection<XpoCashBox> _cashBoxs;
        private XPCollection<XpoBank> _banks;
        private XPCollection<XpoInvoice> _Invoices;

        /// <summary>
        /// Created on first access together with a new Session, then returned unchanged on later
        /// accesses, so all callers share one buffer and one session.
        /// </summary>
        public static XpoBufferOperation DefaultBuffer
        {
            get
            {
                if (_defaultBuffer == null)
                {
                    _defaultSession = new Session();
                    _defaultBuffer = new XpoBufferOperation();
                    _defaultBuffer.CurrSession = _defaultSession;
                }
                return _defaultBuffer;
            }
        }

        public Session CurrSession
        {
            get
            {
                return _session;
            }
            set
            {
                _session = value;
            }
        }

        /// <summary>
        /// Invoice query with paging; with Offset 10 and PageSize 5, items at positions 10 to 14
        /// are added and the loop stops once n reaches 15.
        /// </summary>
        public XpoInvoiceCollection GetInvoicesCollection(IPaging paging, CriteriaOperator filter)
        {
            this._Invoices = new XPCollection<XpoInvoice>(this.CurrSession, filter);
            // Set to the full match count before slicing, so the caller can work out the number of
            // pages whatever the page size.
            paging.ResultRecordCount = this._Invoices.Count;
            // A PageSize of -1 turns paging off and wraps the whole result.
            if (paging.PageSize == -1L)
            {
                return new XpoInvoiceCollection(this._Invoices);
            }
            XpoInvoiceCollection invoices = new XpoInvoiceCollection();
            int n = 0;
            foreach (XpoInvoice item in _Invoices)
            {
                if (n >= paging.Offset)
                {
                    invoices.Add(item);
                }
                n++;

                // Stops right after the last item of the page is taken, so items past the page are
                // not walked.
                if (n > paging.Offset + paging.PageSize - 1) break;
            }
            return invoices;
        }
        /// <summary>
        /// Same paging scheme as the invoice query, applied to operation groups in storage order
        /// with no sort.
        /// </summary>
        public XpoOperationGroupCollection GetOperationGroups(IPaging paging, CriteriaOperator filter)
        {
            _operationGroups = new XPCollection<XpoOperationGroup>(CurrSession, filter);
            paging.ResultRecordCount = _operationGroups.Count;
            if (paging.PageSize == -1)
            {
                return new XpoOperationGroupCollection(_operationGroups);
            }
            else
            {
                XpoOperationGroupCollection collection = new XpoOperationGroupCollection();
                int n = 0;
                foreach (XpoOperationGroup operationGroup in _operationGroups)
                {
                    if (n >= paging.Offset)
                        collection.Add(operationGroup);

                    n++;
                    if (n > paging.Offset + paging.PageSize - 1) break;
                }
                return collection;
            }
        }
        /// <summary>
        /// Same paging scheme for operation logs; objects are not reloaded here.
        /// </summary>
        public XpoOperationLogCollection GetOperationLogs(IPaging paging, CriteriaOperator filter)
        {
            _operationLogs = new XPCollection<XpoOperationLog>(CurrSession, filter);
            paging.ResultRecordCount = _operationLogs.Count;
            if (paging.PageSize == -1)
            {
                return new XpoOperationLogCollection(_operationLogs);
            }
            else
            {
                XpoOperationLogCollection collection = new XpoOperationLogCollection();

                int n = 0;
                foreach (XpoOperationLog operationLog in _operationLogs)
                {
                    if (n >= paging.Offset)
                        collection.Add(operationLog);

                    n++;
                    if (n > paging.Offset + paging.PageSize - 1) break;
                }

                return collection;
            }
        }

        /// <summary>
        /// Open orders are those neither finished nor discarded; a caller filter, if any, is ANDed
        /// with that, and a null filter leaves only the status condition.
        /// </summary>
        public XpoOrderCollection GetWorkOrderCollection(IPaging paging, CriteriaOperator filter)
        {
            CriteriaOperator worderFilter = CriteriaOperator.Parse("IsFinished = ? And IsDiscarded = ?", false, false);
            if (object.ReferenceEquals(filter, null) == false) worderFilter = CriteriaOperator.And(filter, worderFilter);

            XpoOrderCollection collection = GetOrderCollection(paging, worderFilter);
            return collection;
        }

        /// <summary>
        /// History orders are those finished or discarded, the complement of the open-order
        /// condition for non-null flags; the parsed Or stays one operand, so a caller filter gives
        /// filter AND (finished OR discarded).
        /// </summary>
        public XpoOrderCollection GetHistoryOrderCollection(IPaging paging, CriteriaOperator filter)
        {
            CriteriaOperator horderFilter = CriteriaOperator.Parse("IsFinished = ? Or IsDiscarded = ?", true, true);
            if (object.ReferenceEquals(filter, null) == false) horderFilter = CriteriaOperator.And(filter, horderFilter);

            return GetOrderCollection(paging, horderFilter);
        }

        /// <summary>
        /// Shared by the open and history order queries; results are sorted by SignedDate with the
        /// newest first.
        /// </summary>
        private XpoOrderCollection GetOrderCollection(IPaging paging, CriteriaOperator filter)
        {
            _orders = new XPCollection<XpoOrder>(this.CurrSession, filter, new SortProperty("SignedDate", DevExpress.Xpo.DB.SortingDirection.Descending));
            // Buffer is set on every matching order, not only on those in the returned page.
            foreach (XpoOrder item in _orders) item.Buffer = this;
            paging.ResultRecordCount = _orders.Count;
            // The early return covers unpaged requests; the block below only runs when PageSize is
            // a real size.
            if (paging.PageSize == -1) return new XpoOrderCollection(_orders);
            {
                XpoOrderCollection collection = new XpoOrderCollection();
                {
                    int n = 0;
                    foreach (XpoOrder order in _orders)
                    {
                        if (n >= paging.Offset) collection.Add(order);
                        n++;
                        if (n > paging.Offset + paging.PageSize - 1) break;
                    }
                    return collection;
                }
            }
        }

        /// <summary>
        /// Paged settlement bills with their related records filled in; unlike the other paged
        /// queries, the PageSize -1 case is handled inside the loop.
        /// </summary>
        public BindingList<XpoSettlementBill> QuerySettlementBills(IPaging paging, CriteriaOperator filter)
        {
            this._settlementBills = new XPCollection<XpoSettlementBill>(this.CurrSession, filter);
            paging.ResultRecordCount = this._settlementBills.Count;
            BindingList<XpoSettlementBill> list = new BindingList<XpoSettlementBill>();
            int n = 0;

            // Clients and suppliers are loaded and reloaded once before the loop, so each bill
            // only does an in-memory lookup.
            XPCollection<XpoClient> clients = this.QueryClient();
            XPCollection<XpoSupplier> suppliers = this.QuerySupplier();
            foreach (XpoSettlementBill item in this._settlementBills)
            {
                // With PageSize -1 every bill passes this test whatever Offset holds.
                if (n >= paging.Offset || paging.PageSize == -1)
                {
                    // Runs the bank and cash box queries again for each bill that is kept; Client
                    // and Supplier stay null when no record has the matching id.
                    item.FinancialTarget = this.QueryFinancialTarget(item.FinancialTargetId);
                    item.Client = clients.FirstOrDefault((XpoClient c) => c.Id == item.ClientId);
                    item.Supplier = suppliers.FirstOrDefault((XpoSupplier s) => s.SupplierId == item.SupplierId);
                    list.Add(item);
                }
                n++;
                // The PageSize test is needed: with Offset 0 and PageSize -1 the bound is -2, so
                // after the first bill n is 1 and, without that test, the loop would stop.
                if (n > paging.Offset + paging.PageSize - 1L && paging.PageSize != -1L)
                {
                    break;
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the first bill whose Id matches, reloaded from the database, or null when there
        /// is none.
        /// </summary>
        public XpoSettlementBill QuerySettlementBill(string Id)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("[Id] = ?", Id);
            XPCollection<XpoSettlementBill> bills = new XPCollection<XpoSettlementBill>(CurrSession, criteria);
            var b = bills.FirstOrDefault() as XpoSettlementBill;
            if (b != null) CurrSession.Reload(b);
            return b;
        }

        /// <summary>
        /// Looks up one order by Id, reloads it and binds it to this buffer; returns null when no
        /// order matches.
        /// </summary>
        public XpoOrder QueryOrder(string id)
        {
            CriteriaOperator opr = CriteriaOperator.Parse("[Id] = ?", id);
            XPCollection<XpoOrder> orders = new XPCollection<XpoOrder>(this.CurrSession, opr);
            XpoOrder order = orders.FirstOrDefault<XpoOrder>();
            if (order != null)
            {
                CurrSession.Reload(order);
                order.Buffer = this;
            }
            return order;
        }


        /// <summary>
        /// Loads every client and reloads each one so values changed outside this session are
        /// picked up; the result is also kept in _clients.
        /// </summary>
        public XPCollection<XpoClient> QueryClient()
        {
            _clients = new XPCollection<XpoClient>(CurrSession);
            foreach (var client in _clients)
            {
                CurrSession.Reload(client);
            }
            return _clients;
        }

        /// <summary>
        /// Loads and reloads every supplier and keeps the result in _suppliers for
        /// QuerySupplierCredit.
        /// </summary>
        public XPCollection<XpoSupplier> QuerySupplier()
        {
            _suppliers = new XPCollection<XpoSupplier>(CurrSession);
            foreach (var supplier in _suppliers)
            {
                CurrSession.Reload(supplier);
            }
            return _suppliers;
        }
        /// <summary>
        /// Loads and reloads every feature record.
        /// </summary>
        public XPCollection<XpoFeature> QueryFeature()
        {
            _features = new XPCollection<XpoFeature>(CurrSession);
            foreach (var feture in _features)
            {
                CurrSession.Reload(feture);
            }
            return _features;
        }

        /// <summary>
        /// Loads and reloads every progress record.
        /// </summary>
        public XPCollection<XpoProgress> QueryProgress()
        {
            _progresses = new XPCollection<XpoProgress>(CurrSession);
            foreach (var progress in _progresses)
            {
                CurrSession.Reload(progress);
            }
            return _progresses;
        }
        /// <summary>
        /// Loads and reloads every employee record.
        /// </summary>
        public XPCollection<XpoEmployee> QueryEmployee()
        {
            _employees = new XPCollection<XpoEmployee>(CurrSession);
            foreach (var employ in _employees)
            {
                CurrSession.Reload(employ);
            }
            return _employees;
        }

        /// <summary>
        /// Both bounds are exclusive, so an order signed exactly at startTime or endTime is left
        /// out; the orders are not reloaded but are bound to this buffer.
        /// </summary>
        public XPCollection<XpoOrder> GetOrdersBySignedDate(DateTime startTime, DateTime endTime)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("[SignedDate] > ? and [SignedDate] < ?", startTime, endTime);
            _orders = new XPCollection<XpoOrder>(CurrSession, criteria);
            foreach (var order in _orders)
            {
                order.Buffer = this;
            }
            return _orders;
        }

        /// <summary>
        /// Processes are matched on OrderId and returned without a reload.
        /// </summary>
        public XPCollection<XpoProcess> QueryOrderProcesses(string parentId)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("[OrderId] = ?", parentId);
            _processes = new XPCollection<XpoProcess>(CurrSession, criteria);
            return _processes;
        }

        /// <summary>
        /// With the default null filter the collection holds every credit bill; each bill is
        /// reloaded and the result replaces _creditBills.
        /// </summary>
        public XPCollection<XpoCreditBill> QueryCreditBill(CriteriaOperator filter = null)
        {
            _creditBills = new XPCollection<XpoCreditBill>(CurrSession, filter);
            foreach (var bill in _creditBills)
            {
                CurrSession.Reload(bill);
            }
            return _creditBills;
        }

        /// <summary>
        /// Cash bills are matched on ParentId and reloaded.
        /// </summary>
        public XPCollection<XpoCashBill> QueryOrderCashBills(string parentId)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("[ParentId] = ?", parentId);
            _cashBills = new XPCollection<XpoCashBill>(CurrSession, criteria);
            foreach (var bill in _cashBills)
            {
                CurrSession.Reload(bill);
            }
            return _cashBills;
        }

        /// <summary>
        /// Credit bills are matched on ParentId and reloaded; the result replaces _creditBills.
        /// </summary>
        public XPCollection<XpoCreditBill> QueryOrderCreditBills(string parentId)
        {
            CriteriaOperator criteria = CriteriaOperator.Parse("[ParentId] = ?", parentId);
            _creditBills = new XPCollection<XpoCreditBill>(CurrSession, criteria);
            foreach (var bill in _creditBills)
            {
                CurrSession.Reload(bill);
            }
            return _creditBills;
        }

        /// <summary>
        /// Matches on InvoiceId rather than Id, returns the first match reloaded or null, and
        /// replaces _Invoices.
        /// </summary>
        public XpoInvoice QueryInvoice(string invocieId)
        {
            CriteriaOperator filter = CriteriaOperator.Parse("[InvoiceId] = ?", invocieId);
            _Invoices = new XPCollection<XpoInvoice>(this.CurrSession, filter);
            XpoInvoice invoice = _Invoices.FirstOrDefault();
            if (invoice != null) CurrSession.Reload(invoice);
            return invoice;
        }

        /// <summary>
        /// Loads and reloads every report item.
        /// </summary>
        public XPCollection<XpoReportItem> QueryReportItems()
        {
            _reportItems = new XPCollection<XpoReportItem>(CurrSession);
            foreach (var item in _reportItems)
            {
                CurrSession.Reload(item);
            }
            return _reportItems;
        }
        /// <summary>
        /// Loads and reloads every bank; QueryFinancialTarget calls this on each lookup.
        /// </summary>
        public XPCollection<XpoBank> QueryBank()
        {
            _banks = new XPCollection<XpoBank>(this.CurrSession);
            foreach (XpoBank item in _banks)
            {
                this.CurrSession.Reload(item);
            }
            return this._banks;
        }

        /// <summary>
        /// Loads and reloads every cash box; QueryFinancialTarget calls this when no bank matches.
        /// </summary>
        public XPCollection<XpoCashBox> QueryCashBox()
        {
            _cashBoxs = new XPCollection<XpoCashBox>(this.CurrSession);
            foreach (XpoCashBox item in _cashBoxs)
            {
                this.CurrSession.Reload(item);
            }
            return this._cashBoxs;
        }

        /// <summary>
        /// Tries banks first and cash boxes second, so a bank wins when both share an Id; the
        /// result is typed as object and is null when neither matches.
        /// </summary>
        public object QueryFinancialTarget(string Id)
        {
            object target = QueryBank().FirstOrDefault(b => b.Id == Id);
            if (target == null)
                target = QueryCashBox().FirstOrDefault(c => c.Id == Id);

            return target;
        }

        /// <summary>
        /// Clients with audited credit not yet collected; one client with audited bills of 100
        /// credit and 40 collected and of 30 credit and 10 collected gets a total of 80 and is
        /// listed.
        /// </summary>
        public BindingList<XpoClient> QueryClientCredit()
        {
            BindingList<XpoClient> list = new BindingList<XpoClient>();

            // Called for their side effects: these two calls refill _clients and _creditBills,
            // which the loop below reads, so they must run first.
            QueryClient();
            // The database filter drops bills that are fully collected; the client and audit
            // checks are then applied in memory.
            QueryCreditBill(CriteriaOperator.Parse("[CollectedAmount] != [CreditAmount]"));

            Double amountTotal = 0;
            foreach (var client in _clients)
            {
                amountTotal = _creditBills.Where(e => e.ClientOrSupplierId == client.Id && e.IsAudited).Sum(e => e.CreditAmount - e.CollectedAmount);

                // Clients whose total is not greater than zero, including those with no bills, are
                // left out and their UncollectedAmountTotal is not changed.
                if (DoubleExtensions.isGreaterThan(amountTotal, 0))
                {
                    client.UncollectedAmountTotal = amountTotal;
                    list.Add(client);
                }
            }

            return list;
        }

        /// <summary>
        /// Suppliers with credit not yet collected, built the same way as the client list but
        /// matched on SupplierId and without the IsAudited check.
        /// </summary>
        public BindingList<XpoSupplier> QuerySupplierCredit()
        {
            BindingList<XpoSupplier> list = new BindingList<XpoSupplier>();

            QuerySupplier();
            QueryCreditBill(CriteriaOperator.Parse("[CollectedAmount] != [CreditAmount]"));

            Double amountTotal = 0;
            foreach (var supplier in _suppliers)
            {
                // Unlike the client list, bills are summed whether or not they are audited.
                amountTotal = _creditBills.Where(e => e.ClientOrSupplierId == supplier.SupplierId).Sum(e => e.CreditAmount - e.CollectedAmount);

                if (DoubleExtensions.isGreaterThan(amountTotal, 0))
                {
                    supplier.UncollectedAmountTotal = amountTotal;
                    list.Add(supplier);
                }
            }

            return list;
        }

        /// <summary>
        /// Open credit bills for one supplier id, with the caller filter ANDed onto the id and
        /// amount conditions.
        /// </summary>
        public BindingList<XpoCreditBill> QueryCreditBySupplierId(string Id, CriteriaOperator filter)
        {
            BindingList<XpoCreditBill> list = new BindingList<XpoCreditBill>();

            CriteriaOperator criteria = CriteriaOperator.Parse("[ClientOrSupplierId] = ? And [CollectedAmount] != [CreditAmount]", Id);
            criteria = CriteriaOperator.And(criteria, filter);
            XPCollection<XpoCreditBill> bills = new XPCollection<XpoCreditBill>(CurrSession, criteria);
            foreach (var bill in bills)
            {
                // Bills whose amounts differ in storage but that DoubleExtensions.isEqualTo
                // reports as equal are also dropped.
                if (!DoubleExtensions.isEqualTo(bill.CollectedAmount, bill.CreditAmount)) { list.Add(bill); }
            }

            return list;
        }

        /// <summary>
        /// Same as the supplier version but only audited bills count, matching the rule used in
        /// QueryClientCredit.
        /// </summary>
        public BindingList<XpoCreditBill> QueryCreditByClientId(string Id, CriteriaOperator filter)
        {
            BindingList<XpoCreditBill> list = new BindingList<XpoCreditBill>();

            CriteriaOperator criteria = CriteriaOperator.Parse("[ClientOrSupplierId] = ? And [IsAudited] = ? And [CollectedAmount] != [CreditAmount]", Id, true);
            criteria = CriteriaOperator.And(criteria, filter);
            XPCollection<XpoCreditBill> bills = new XPCollection<XpoCreditBill>(CurrSession, criteria);
            foreach (var bill in bills)
            {
                // Bills whose amounts differ in storage but that DoubleExtensions.isEqualTo
                // reports as equal are also left out here.
                if (!DoubleExtensions.isEqualTo(bill.CollectedAmount, bill.CreditAmount)) { list.Add(bill); }
            }

            return list;
        }
    }
}
