/*
 * Builds sales statistics from finished, non-discarded orders signed within a date range, grouped
 * by process category and by standard process. Collect, or CollectByClient for one client's
 * orders, fills the items with one MastSortProcessCollect per category id and signed date. Each of
 * these holds ProcessCollectItem rows summed per standard process. LoadList and
 * LoadClientConsumeCollect merge those per-date entries into one per category name and flatten
 * them into a single list: each category's process rows, then a "合计" subtotal row, and finally a
 * "总计" row. Subtotals and the grand total derive their price and consume from their children, and
 * ratios are computed last.
 */
using System;
using System.Linq;
using GalvaDor.Core;
using EvmeZa.XpoBuffer;
using DevExpress.Xpo;
using System.ComponentModel;
using EvmeZa;
using GalvaDor.Util;

namespace TorneDex.Core
{
    /// <summary>
    /// 销售统计
    /// </summary>
    class CollectSellByTime : BindingList<MastSortProcessCollect>
    {
        /// <summary>
        /// Used only to look up category names in ContainsMastSort.
        /// </summary>
        private readonly EvmeZa _db = TorneDex.Database.DbManager.Database;
        /// <summary>
        /// One session is kept for the object's lifetime and assigned to the buffer before each
        /// load, so every load reads through the same session.
        /// </summary>
        private Session _session = new Session();
        private XpoBufferOperation _buffer = new XpoBufferOperation();

        /// <summary>
        /// Matches on category id and on the date via toShortDateString, so time of day is ignored;
        /// a new entry keeps the full time passed in, which callers supply from SignedDate. If
        /// LoadProcessSort finds nothing, the id is still set but the name stays null.
        /// </summary>
        private MastSortProcessCollect ContainsMastSort(DateTime? deliveryTime,XpoProcess process)
        {
            var obj = Items.FirstOrDefault(e => e.MastSortId == process.MastSortId&&e.Time.toShortDateString()==deliveryTime.toShortDateString());
            if (obj == null)
            {
                obj = new MastSortProcessCollect { Time = deliveryTime };
                //获取工艺分类
                var sort = _db.LoadProcessSort(process.MastSortId);
                if (sort != null)
                {
                    obj.MastSortId = process.MastSortId;
                    obj.MastSortName = sort.Name;
                }
                else
                {
                    obj.MastSortId = process.MastSortId;
                }
                Items.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Rebuilds items from scratch. Of the orders GetOrdersBySignedDate returns for the range,
        /// it keeps only finished, non-discarded ones, and of their processes only those with
        /// Consume greater than 0.
        /// </summary>
        private void Collect(DateTime startTime,DateTime endTime)
        {
            Items.Clear();
            _buffer.CurrSession = _session;
            XPCollection<XpoOrder> orders = _buffer.GetOrdersBySignedDate(startTime, endTime);
            foreach (var order in orders.ToList().Where(o => o.IsFinished && !o.IsDiscarded))
	        {
                foreach (var p in order.AllProcesses.ToList().Where(p=>p.Consume.isGreaterThan(0)))
                {
                    var obj = ContainsMastSort(order.SignedDate, p);
                    if (obj != null)
                    {
                        obj.AddCollectProcess(p);
                    }
                }
            }
        }

        /// <summary>
        /// Same as Collect, but a process is counted only when its order's ClientId equals
        /// ClientId; because the check sits inside the process loop, other clients' orders are
        /// still walked.
        /// </summary>
        private void CollectByClient(DateTime startTime, DateTime endTime,string ClientId)
        {
            Items.Clear();
            _buffer.CurrSession = _session;
            XPCollection<XpoOrder> orders = _buffer.GetOrdersBySignedDate(startTime, endTime);
            foreach (var order in orders.ToList().Where(o => o.IsFinished && !o.IsDiscarded))
            {
                foreach (var p in order.AllProcesses.ToList().Where(p => p.Consume.isGreaterThan(0)))
                {
                    if (ClientId == order.ClientId)
                    {

                        var obj = ContainsMastSort(order.SignedDate, p);
                        if (obj != null)
                        {
                            obj.AddCollectProcess(p);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 按客户统计
        /// </summary>
        public BindingList<ProcessCollectItem> LoadClientConsumeCollect(DateTime startTime, DateTime endTime, Client client)
        {
            // Produces the same list shape as LoadList, restricted to orders of client.Id.
            var dataList = new BindingList<ProcessCollectItem>();
            var mastsorts = new BindingList<MastSortProcessCollect>();
            MastSortProcessCollect mastsort = null;
            CollectByClient(startTime, endTime,client.Id);
            foreach (MastSortProcessCollect item in Items)
            {
                // Re-applies the range to each entry's Time; an entry with a null Time compares
                // false and is dropped.
                if (startTime <= item.Time && endTime >= item.Time)
                {
                    // Entries are merged across dates by category name rather than id, so ids
                    // sharing a name, or entries with a null name, land in one group.
                    mastsort = mastsorts.FirstOrDefault(e => e.MastSortName == item.MastSortName);
                    if (mastsort == null)
                    {
                        mastsort = new MastSortProcessCollect { MastSortName = item.MastSortName, Time = item.Time };
                        mastsorts.Add(mastsort);
                    }
                    mastsort.MergCollect(item);
                }
            }

            // The result's row order is each category's process rows, then that category's
            // subtotal, and the grand total last.
            var total = new ProcessCollectItem { MastSortName = "总计" };
            foreach (var mastsort1 in mastsorts)
            {
                var mast = new ProcessCollectItem { MastSortName = mastsort1.MastSortName, ProcessName = "合计" };
                foreach (var p in mastsort1)
                {
                    // Process rows are added by reference and also become children of the
                    // subtotal, whose TotalPrice then sums them.
                    dataList.Add(p);
                    mast.AddCollect(p);
                }

                // The grand total's children are the subtotal rows, so its TotalPrice is the sum
                // of the subtotals.
                total.AddCollect(mast);
                dataList.Add(mast);
            }
            dataList.Add(total);
            // Only subtotal rows receive ParentTotalPrice here, and CollectPriceRatio also needs
            // children, so only subtotals get a ratio. For example, categories totalling 300 and
            // 100 give a parent of 400 and ratios of 75 and 25 before Format(2).
            total.SetParentTotalPrice();
            foreach (var d in dataList)
            {
                d.CollectPriceRatio();
            }
            return dataList;
        }


        /// <summary>
        /// 加载时间段销售统计
        /// </summary>
        public BindingList<ProcessCollectItem> LoadList(DateTime startTime, DateTime endTime)
        {
            // Same pipeline as LoadClientConsumeCollect, over every client's orders.
            var dataList = new BindingList<ProcessCollectItem>();
            var mastsorts = new BindingList<MastSortProcessCollect>();
            MastSortProcessCollect mastsort = null;
            Collect(startTime, endTime);
            foreach (MastSortProcessCollect item in Items)
            {
                if (startTime <= item.Time && endTime >= item.Time)
                {
                    mastsort = mastsorts.FirstOrDefault(e => e.MastSortName == item.MastSortName );
                    if (mastsort == null)
                    {
                        mastsort = new MastSortProcessCollect { MastSortName = item.MastSortName, Time = item.Time };
                        mastsorts.Add(mastsort);
                    }
                    mastsort.MergCollect(item);
                }
            }

            var total = new ProcessCollectItem { MastSortName = "总计" };
            foreach (var mastsort1 in mastsorts)
            {
                var mast = new ProcessCollectItem { MastSortName = mastsort1.MastSortName, ProcessName = "合计" };
                foreach (var p in mastsort1)
                {
                    dataList.Add(p);
                    mast.AddCollect(p);
                }

                total.AddCollect(mast);
                dataList.Add(mast);
            }
            dataList.Add(total);
            total.SetParentTotalPrice();
            foreach (var d in dataList)
            {
                d.CollectPriceRatio();
            }
            return dataList;
        }

    }

    /// <summary>
    /// 工艺分类统计
    /// </summary>
    class MastSortProcessCollect : BindingList<ProcessCollectItem>
    {
        /// <summary>
        /// For a per-date entry this is the order's signed date; for a merged entry it is the Time
        /// of the first entry merged in.
        /// </summary>
        public DateTime? Time { get; set; }
        public string MastSortId { get; set; }
        public string MastSortName { get; set; }

        /// <summary>
        /// Find-or-create by StandardProcessId; a new row copies the current MastSortName, so the
        /// name must be set before rows are added.
        /// </summary>
        private ProcessCollectItem ContainsProcess(XpoProcess Data)
        {
            var obj = Items.FirstOrDefault(e => e.StandardId == Data.StandardProcessId);
            if (obj == null)
            {
                obj = new ProcessCollectItem { StandardId = Data.StandardProcessId, ProcessName = Data.Name,MastSortName = MastSortName };

                Items.Add(obj);
            }
            return obj;
        }

        /// <summary>
        /// Merge-side twin of the XpoProcess overload, keyed on StandardId.
        /// </summary>
        private ProcessCollectItem ContainsProcess(ProcessCollectItem item)
        {
            var obj = Items.FirstOrDefault(e => e.StandardId == item.StandardId);
            if (obj == null)
            {
                obj = new ProcessCollectItem { StandardId = item.StandardId, ProcessName = item.ProcessName,MastSortName = MastSortName };

                Items.Add(obj);
            }
            return obj;
        }

        public void MergCollect(MastSortProcessCollect item)
        {
            // Sums each source row into the matching row here; the source entry itself is left
            // unchanged.
            foreach (ProcessCollectItem ite in item)
            {
                var obj = ContainsProcess(ite);
                if (obj != null)
                {
                    obj.TotalPrice += ite.TotalPrice;
                    obj.ProcessConsume += ite.ProcessConsume;
                }
            }
        }

        public void AddCollectProcess(XpoProcess data)
        {
            // Adds the process's TotalPrice and Consume onto the row for its standard process.
            var obj = ContainsProcess(data);
               if (obj != null)
                {
                    obj.TotalPrice += data.TotalPrice;
                    obj.ProcessConsume += data.Consume;
                }
        }

        public double TotalPrice
        {
            get { return Items.Sum(e => e.TotalPrice); }
        }

        public double ProcessConsum
        {
            get { return Items.Sum(e => e.ProcessConsume); }
        }
    }

    /// <summary>
    /// One row of the output, either a leaf or an aggregate. Once AddCollect has run, TotalPrice
    /// and ProcessConsume are read from the children and the stored values are ignored.
    /// </summary>
    class ProcessCollectItem
    {
        private BindingList<ProcessCollectItem> _collect;
        private double _totalPrice;
        private double _processConume;
        private string _totalPriceRatio = "";

        public ProcessCollectItem()
        {
        }

        public void CollectPriceRatio()
        {
            // The ratio is TotalPrice / ParentTotalPrice * 100 with a percent sign; it stays empty
            // when the parent is zero or the row has no children.
            _totalPriceRatio = "";
            if (!ParentTotalPrice.isZero() && _collect != null)
            {
                _totalPriceRatio = (TotalPrice / ParentTotalPrice * 100).Format(2).ToString() + "%";
            }
        }

        public void AddCollect(ProcessCollectItem item)
        {
            // The first call creates the child list and switches the row to aggregate mode
            // permanently.
            if (_collect == null)
            {
                _collect = new BindingList<ProcessCollectItem>();
            }
            _collect.Add(item);
        }

        public BindingList<ProcessCollectItem> ProcessCollectItems
        {
            // Null for leaf rows.
            get { return _collect; }
        }

        public string MastSortName { get; set; }

        public string StandardId { get; set; }

        public string ProcessName { get; set; }
        public double ParentTotalPrice { get; set; }
        public string TotalPriceRatio
        {
            get { return _totalPriceRatio; }
        }

        /// <summary>
        /// 设置父级总计
        /// </summary>
        public void SetParentTotalPrice()
        {
            if (_collect != null)
            {
                // Every child receives the same parent value, the sum of all the children's
                // TotalPrice.
                var parent = _collect.Sum(e => e.TotalPrice);
                foreach (var p in _collect)
                {
                    p.ParentTotalPrice = parent;
                }
            }
        }

        public double TotalPrice
        {
            get
            {
                // Leaf rows return the stored value; aggregate rows sum their children
                // recursively.
                if (_collect == null)
                {
                    return _totalPrice;
                }
                return _collect.Sum(e => e.TotalPrice);
            }
            set
            {
                _totalPrice = value;
            }
        }

        public double ProcessConsume
        {
            get
            {
                // Same leaf-or-aggregate rule as TotalPrice.
                if (_collect == null)
                {
                    return _processConume;
                }
                return _collect.Sum(e => e.ProcessConsume);
            }
            set
            {
                _processConume = value;
            }
        }

        public double AveragePrice
        {
            get
            {
                var consume = ProcessConsume;
                // For example, a price of 500 over a consume of 20 gives 25; a consume not greater
                // than 0 returns 0 instead of dividing.
                if (consume.isGreaterThan(0))
                {
                    return TotalPrice / consume;
                }
                return 0;
            }
        }
    }
}
