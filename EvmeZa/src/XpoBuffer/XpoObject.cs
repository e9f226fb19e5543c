/*
 * Maps order, operation-group and progress records to tables through DevExpress XPO attributes,
 * with column names taken from PersistentAttribute. XpoOrder also derives money totals from its
 * mapped amounts and looks up related employees, features, progress and processes, caching the
 * employee and processes once Refresh has set its lock. XpoOperationGroup collects operation logs
 * in memory and saves each one after itself, stamped with its own Oid as ParentId. The BindingList
 * subclasses hold these objects for data binding.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using EvmeZa;
using DevExpress.Xpo.DB;
using GalvaDor.Core;
using GalvaDor.Database;

namespace EvmeZa.XpoBuffer
{

    #region 订单
    // 订单对象
    [PersistentAttribute("Order")]
    public class XpoOrder
    {
        private XpoBufferOperation _buffer;
        [NonPersistent]
        public XpoBufferOperation Buffer
        {
            // When no buffer is assigned, the property falls back to
            // XpoBufferOperation.DefaultBuffer, and assigning null restores that fallback.
            get
            {
                if (_buffer == null)
                {
                    return XpoBufferOperation.DefaultBuffer;
                }
                else
                {
                    return _buffer;
                }
            }
            set
            {
                _buffer = value;
            }
        }

        public XpoOrder()
        {

        }

        [Key]
        [PersistentAttribute("order_id"), Size(-1)]
        public String Id { get; set; }

        [PersistentAttribute("name")]
        public String Name { get; set; }

        [PersistentAttribute("tag"), Size(-1)]
        public String Tag { get; set; }

        [PersistentAttribute("client_id"), Size(-1)]
        public String ClientId { get; set; }

        [PersistentAttribute("client_name")]
        public String ClientName { get; set; }

        [PersistentAttribute("contact_id"), Size(-1)]
        public String ContactId { get; set; }

        [PersistentAttribute("contact_name")]
        public String Contact { set; get; }

        #region  时间系
        [PersistentAttribute("delivery_date"), Size(-1)]
        public DateTime? DeliveryDate { get; set; }

        [PersistentAttribute("signed_by"), Size(-1)]
        public String SignedBy { get; set; }

        [PersistentAttribute("signed_date"), Size(-1)]
        public DateTime? SignedDate { get; set; }

        #endregion

        #region 状态
        [PersistentAttribute("is_finished"), Size(-1)]
        public Boolean IsFinished { get; set; }

        [PersistentAttribute("is_discarded"), Size(-1)]
        public Boolean IsDiscarded { get; set; }

        [PersistentAttribute("is_delivered"), Size(-1)]
        public Boolean IsDelivered { get; set; }

        #endregion

        /// <summary>
        /// The setter stores an employee id, but the getter returns that employee's name, or an
        /// empty string when the lookup finds nobody. While unlocked, every read repeats the
        /// lookup; once locked, it reuses the employee found last.
        /// </summary>
        [PersistentAttribute("quality_check_worker"), Size(-1)]
        public String QualityCheckWorker
        {
            get
            {
                if (!IsLock) _employee = XpoBuffer.QueryEmployee(_qualityCheckWorker);

                if (_employee == null)
                {
                    return "";
                }
                return _employee.Name;
            }
            set { _qualityCheckWorker = value; }
        }

        [PersistentAttribute("handled_by"), Size(-1)]
        public string HandledBy { get; set; }








        #region 金额
        [PersistentAttribute("base_total_price")]
        public Double 标售 { get; set; }

        [PersistentAttribute("real_total_price")]
        public Double 实收 { get; set; }

        [PersistentAttribute("user_total_price")]
        public Double 实售 { get; set; }

        /// <summary>
        /// 抹零 is 实售 minus 实收: for example, 105.5 and 105 give 0.5.
        /// </summary>
        [NonPersistent]
        public Double 抹零 { get { return 实售 - 实收; } }

        [PersistentAttribute("total_cash")]
        public Double 已现收 { get; set; }

        [PersistentAttribute("total_credit")]
        public Double 已记账 { get; set; }

        /// <summary>
        /// 已收 is 已现收 plus 已记账, and 未收 below is 实收 minus that sum: for example, 实收 100 with 30 and
        /// 20 received leaves 未收 50.
        /// </summary>
        [NonPersistent]
        public Double 已收 { get { return 已现收 + 已记账; } }

        [NonPersistent]
        public Double 未收 { get { return 实收 - 已收; } }
        #endregion

        #region 货样
        [PersistentAttribute("feature_id")]
        public String FeatureId { get; set; }

        [NonPersistent]
        public XpoFeature Feature
        {
            get
            {
                // The feature is looked up again on every read, whatever the lock state.
                return XpoBuffer.QueryFeature(FeatureId);
            }
        }
        #endregion

        #region 工艺
        [PersistentAttribute("progress_id")]
        public Int32 ProgessId { get; set; }

        [NonPersistent]
        public XpoProgress Progress
        {
            // The progress is also looked up on every read from ProgessId, with no caching.
            get { return XpoBuffer.QueryProgress(ProgessId); }
        }

        [NonPersistent]
        public XPCollection<XpoProcess> AllProcesses
        {
            get
            {
                // While unlocked, each read queries the processes again through Buffer; once
                // locked, the last loaded collection is returned, which is null if none was ever
                // loaded.
                if (!IsLock)
                {
                    _processes = Buffer.QueryOrderProcesses(Id);
                }
                return _processes;
            }
        }

        /// <summary>
        /// Loads the processes and the quality-check employee while unlocked, then locks so later
        /// reads reuse them. Nothing in this class clears IsLock except this method itself.
        /// </summary>
        public void Refresh()
        {
            IsLock = false;
            _processes = AllProcesses;
            // The value is discarded; reading the property only runs its employee lookup, filling
            // _employee before the lock is set.
            var _ = QualityCheckWorker;
            IsLock = true;
        }

        #endregion


        #region 打印信息
        [PersistentAttribute("print_count")]
        public int PrintCount { get; set; }

        /// <summary>
        /// Derived from PrintCount, so the empty setter ignores any value assigned to it.
        /// </summary>
        [NonPersistent]
        public Boolean IsPrinted { get { return PrintCount > 0; } private set { } }
        #endregion

        private String _qualityCheckWorker;
        private XpoEmployee _employee;
        private XPCollection<XpoProcess> _processes;
        /// <summary>
        /// Starts false, so the lookups above stay live until the first Refresh.
        /// </summary>
        private bool IsLock;
    }

    public class XpoOrderCollection : BindingList<XpoOrder>
    {
        public XpoOrderCollection()
            : base()
        { }
        public XpoOrderCollection(IList<XpoOrder> list)
            : base(list)
        { }
    }
    #endregion



    /// <summary>
    /// 访问记录单据
    /// </summary>
    [PersistentAttribute("operation_group")]
    public class XpoOperationGroup : XPObject
    {
        /// <summary>
        /// Logs wait here in memory, outside the persisted fields, until the group is saved.
        /// </summary>
        [NonPersistent]
        private List<XpoOperationLog> _logs = new List<XpoOperationLog>();

        public XpoOperationGroup() { }
        /// <summary>
        /// 发起记录
        /// </summary>
        public XpoOperationGroup(string operation)
        {
            this.OperationGroupName = operation;
            // Time and user come from LoginInfo.Instance when the group is constructed, not when
            // it is saved.
            this.Time = LoginInfo.Instance.SystemDateTime;
            this.HandleBy = LoginInfo.Instance.LoginName;
        }


        public XpoOperationGroup(Session session) : base(session) { }
        /// <summary>
        /// 操作名称
        /// </summary>
        [PersistentAttribute("operation_group_name")]
        public string OperationGroupName { get; set; }

        [PersistentAttribute("mast_id")]
        public string MastId { get; set; }

        [PersistentAttribute("remark")]
        public string Remark { get; set; }

        [PersistentAttribute("handle_by")]
        public string HandleBy { get; set; }

        [PersistentAttribute("time")]
        public DateTime? Time { get; set; }

        public void AddOperationLog(XpoOperationLog log)
        {
            // A null log is ignored rather than stored.
            if (log != null)
            {
                _logs.Add(log);
            }
        }

        protected override void OnSaved()
        {
            // The logs are handled after the base save, so the group's Oid is available to stamp
            // on each log's ParentId. The list is never cleared, so saving the group again saves
            // the same logs again.
            base.OnSaved();
            foreach (XpoOperationLog log in _logs)
            {
                log.ParentId = this.Oid;
                log.Save();
            }
        }
        public XPCollection<XpoOperationLog> OperationLogs()
        {
            // Reads logs from the database by ParentId, so logs added with AddOperationLog but not
            // yet saved are not in the result.
            CriteriaOperator criteria = CriteriaOperator.Parse("[ParentId] = ?", this.Oid);
            XPCollection<XpoOperationLog> logs = new XPCollection<XpoOperationLog>(criteria);
            return logs;
        }
    }

    public class XpoOperationGroupCollection : BindingList<XpoOperationGroup>
    {
        public XpoOperationGroupCollection() : base() { }
        public XpoOperationGroupCollection(IList<XpoOperationGroup> list)
            : base(list)
        { }
    }

    [PersistentAttribute("order_progress")]
    public class XpoProgress
    {
        public XpoProgress()
        {
        }

        #region 属性系

        [Key]
        [PersistentAttribute("order_progress_id")]
        public int Id { get; set; }

        [PersistentAttribute("name")]
        public string Name { get; set; }

        #endregion
        #region Object

        public override string ToString()
        {
            // Display controls show the progress name; an unset name gives null.
            return Name;
        }
        #endregion
    }

}
