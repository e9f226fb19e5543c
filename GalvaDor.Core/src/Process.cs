/*
 * Models one processing step inside an order task, together with its pricing, scores and worker
 * workloads, and a binding list of such steps. The unit price comes from the first of these that
 * applies: a user-defined price, a locked user price, or the lower of the client's negotiated
 * price and the quantity-tier price, with BasePrice as the fallback for both. Totals multiply that
 * price by Consume and Discount. Consume is evaluated from ConsumeExpression only when the
 * expression text changes. Order, client and discard state are found by walking Parent to Task to
 * Order, so a step that is not attached reports empty ids. The Price, Discount and
 * ConsumeExpression setters raise the total-price-changed event.
 */
using System;
using System.Collections.Generic; // for Dictionary
using System.Linq;
using System.ComponentModel;
using GalvaDor.Util;
using Newtonsoft.Json;

namespace GalvaDor.Core
{
    /// <summary>
    /// A process step built either from a StandardProcess template or by copying another Process;
    /// its price and score properties read from the owning order through the Parent chain.
    /// </summary>
    [IdGeneration("process", "GX")]
    [DecoratedName("工序")]
    public class Process : CoreObject
    {
        /// <summary>
        /// Parameterless notification that listeners use to recompute totals after Price, Discount
        /// or ConsumeExpression changes.
        /// </summary>
        public delegate void TotalPriceChangedHandler();

        /// <summary>
        /// 表示无效的工序自定义单价，为一合法的double值
        /// 当工序自定义单价为该值时，自定义单价无效
        /// </summary>
        private const double InvalidUserDefinedPrice = -1.00;
        /// <summary>
        /// One evaluator shared by every instance, used by TotalWorkScore and the ConsumeExpression
        /// setter; IsValidConsumeExpression builds its own instead.
        /// </summary>
        private static readonly MathExpressionEvaluator __mathExpressionEvaluator = new MathExpressionEvaluator();

        /// <summary>
        /// Stored as an expression string; TotalWorkScore evaluates it each time it is read.
        /// </summary>
        private String _workScore;
        private double _qualityCheckScore;

        protected String _name = String.Empty;
        /// <summary>
        /// Stays -1 until ProcessCollection assigns a value through GetNewSequence or
        /// NormalizeSequences.
        /// </summary>
        private int _sequence = -1;
        private WorkloadCollection _workloads = new WorkloadCollection();
        private string _state = "等待";
        private string _specification = String.Empty;
        private int _sort = -1;
        private string _feature = String.Empty;
        private string _handledBy = String.Empty;

        private string _remark = String.Empty;
        private string _unit = String.Empty;
        /// <summary>
        /// Starts at the sentinel, so a new process has no user-defined price and Price falls
        /// through to the negotiated and tier prices.
        /// </summary>
        private double _userDefinedPrice = InvalidUserDefinedPrice;
        /// <summary>
        /// Each constructor sets this to 1.0, because TotalPrice multiplies by it and the field's
        /// default of 0 would zero every total.
        /// </summary>
        private double _discount;

        /// <summary>
        /// Null while nobody is subscribed, which is why each raise site checks it first.
        /// </summary>
        private event TotalPriceChangedHandler _totalPriceChanged;
        private string _consumeExpression = String.Empty;
        /// <summary>
        /// Cached numeric value of _consumeExpression, written only by the ConsumeExpression
        /// setter.
        /// </summary>
        private double _consume;


        /// <summary>
        /// Client id to price; SetNegotiatedPrice never stores a null or empty key.
        /// </summary>
        private readonly Dictionary<string, double> _negotiatedPrices
            = new Dictionary<string, double>();

        private readonly QuantifiedPriceCollection _quantifiedPrices
            = new QuantifiedPriceCollection();
        /// <summary>
        /// Cleared whenever ConsumeExpression changes, so a new quantity drops Price back to
        /// computed pricing.
        /// </summary>
        private bool _lockUserPrice;
        private string _customSelect1 = "";
        private string _customSelect2 = "";
        private string _customSelect3 = "";
        private string _customSelect4 = "";
		
		/// <summary>
		/// Only the discount is initialised; everything else keeps its field defaults.
		/// </summary>
		public Process()
        {
            _discount = 1.0;
        }


        /// <summary>
        /// Copies a standard process template into a new order step; stp must not be null, and sort
        /// supplies the four custom option lists.
        /// </summary>
        public Process(StandardProcess stp, ProcessSort sort)
        {
            _discount = 1.0;
            if (stp == null)
            {
                throw new ArgumentNullException();
            }
            StandardProcessId = stp.Id;
            StandardProcessName = stp.Name;

            // Name takes the template's FullName, while the template's plain Name goes to
            // StandardProcessName for later comparison.
            _name = stp.FullName; //工序名
            BasePrice = stp.BasePrice;
            Specification = stp.Specification;
            Unit = stp.Unit;
            WorkScore = stp.WorkScore;
            IsPrintable = stp.IsPrintable;
            QualityCheckScore = stp.QualityCheckScore;
            SelectMode = stp.SelectMode;

            MastSortId = stp.MastSortId;
            SortMastName = stp.SortMastName;
            SortSubName = stp.SortSubName;

            // Each tier is passed through the QuantifiedPrice constructor before
            // AddQuantifiedPrice, which skips an item the collection already contains.
            foreach (QuantifiedPrice price in stp.AllQuantifiedPrices)
            {
                AddQuantifiedPrice(new QuantifiedPrice(price));
            }

            // Goes through SetNegotiatedPrice, so entries with an empty client id are dropped.
            foreach (var kvp in stp.AllNegotiatedPrices)
            {
                SetNegotiatedPrice(kvp.Key, kvp.Value);
            }
            //自定义选项缺省
            CustomSelectList1 = JsonConvert.SerializeObject(sort.CustomProcessData1.SelectList);
            // Like the first list, each option list is stored as JSON text, not as a live object.
            CustomSelectList2 = JsonConvert.SerializeObject(sort.CustomProcessData2.SelectList);
            CustomSelectList3 = JsonConvert.SerializeObject(sort.CustomProcessData3.SelectList);
            CustomSelectList4 = JsonConvert.SerializeObject(sort.CustomProcessData4.SelectList);

            
        }

        /// <summary>
        /// The discount is set before Assign, which then copies the other step's discount through
        /// the validating setter.
        /// </summary>
        public Process(Process other) : base(other)
        {
            _discount = 1.0;
            Assign(other);
        }

        /// <summary>
        /// Copies the state of another process into this one and ignores null or self; the Id is
        /// copied too, so the copy compares equal on identity as far as base Equals uses it.
        /// Sequence, LockUserPrice, UserPrice and the CustomRemark fields are not touched and keep
        /// this instance's values.
        /// </summary>
        public void Assign(Process other)
        {
            if (other == null || ReferenceEquals(other, this))
            {
                return;
            }

            _id = other._id;
            Name = other.Name;
            Unit = other.Unit;
            BasePrice = other.BasePrice;
            // Copied only when the source has one, so if the source has none, an existing user
            // price on this instance stays in place.
            if (other.HasUserDefinedPrice)
            {
                UserDefinedPrice = other.UserDefinedPrice;
            }
            // Negotiated and tier prices are replaced in full rather than merged, and each tier
            // goes through the QuantifiedPrice constructor.
            if (other._negotiatedPrices != null)
            {
                _negotiatedPrices.Clear();
                foreach (var kvp in other._negotiatedPrices)
                {
                    _negotiatedPrices.Add(kvp.Key, kvp.Value);
                }
            }
            if (other._quantifiedPrices != null)
            {
                _quantifiedPrices.Clear();
                foreach (var price in other._quantifiedPrices)
                {
                    _quantifiedPrices.Add(new QuantifiedPrice(price));
                }
            }
            StandardProcessId = other.StandardProcessId;
            // Goes through the setter, which re-evaluates Consume and clears the lock flag; if the
            // text equals the current one, nothing happens.
            ConsumeExpression = other.ConsumeExpression;
            IsPrintable = other.IsPrintable;
            // May raise the total-price event if listeners are already attached.
            Discount = other.Discount;
            HandledBy = other.HandledBy;
            Remark = other.Remark;
            Sort = other.Sort;
            Feature = other.Feature;
            Specification = other.Specification;
            State = other.State;

            StartTime = other.StartTime;
            EndTime = other.EndTime;
            DurationLimit = other.DurationLimit;

            if (other.Workloads != null)
            {
                // Workloads are cloned rather than shared, so the two steps' worker entries can
                // change independently.
                Workloads = other.Workloads.clone();
            }

            WorkScore = other.WorkScore;
            QualityCheckScore = other.QualityCheckScore;
            SelectMode = other.SelectMode;
            MastSortId = other.MastSortId;
            SortMastName = other.SortMastName;
            SortSubName = other.SortSubName;
            StandardProcessName = other.StandardProcessName;
            CustomSelectList1 = other.CustomSelectList1;
            CustomSelectList2 = other.CustomSelectList2;
            CustomSelectList3 = other.CustomSelectList3;
            CustomSelectList4 = other.CustomSelectList4;
        }

        /// <summary>
        /// Builds the copy through the copy constructor, so it follows the same rules as Assign.
        /// </summary>
        public override CoreObject Clone()
        {
            return new Process(this);
        }

        #region Name

        /// <summary>
        /// 名称
        /// </summary>
        [DecoratedName("名称")]
        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        #endregion

        #region StandardProcessId/Name

        /// <summary>
        /// 基于的标准工序编号
        /// 区别于订单工序编号，正常情况下不要修改
        /// </summary>
        [DecoratedName("标准工序编号")]
        public String StandardProcessId
        {
            get; set;
        }

        /// <summary>
        /// 标准工序名称（区别于订单工序本身的名称）
        /// 只在标准工序名称修改后使用此属性做更新检查
        /// 正常情况下不要修改
        /// </summary>
        [DecoratedName("标准工序名称")]
        public String StandardProcessName
        {
            get; set;
        }
        /// <summary>
        /// 标准工序主分类名称
        /// 只在标准工序主分类名称修改后使用此属性做更新检查
        /// 正常情况下不要修改
        /// </summary>
        [DecoratedName("标准工序主分类")]
        public String SortMastName
        {
            get;
            set;
        }
        /// <summary>
        /// 标准工序子分类名称
        /// 只在标准工序子分类名称修改后使用此属性做更新检查
        /// 正常情况下不要修改
        /// </summary>
        [DecoratedName("标准工序子分类")]
        public String SortSubName
        {
            get;
            set;
        }
        /// <summary>
        /// Builds the printable name from the selected parts (main sort, sub sort, standard process name,
        /// specification), separated by commas. Returns Name when no main sort name is set.
        /// </summary>
        public String ProcessPrintName(bool mastSort, bool subSort, bool processName, bool specification)
        {
            // Commas are added only once str is non-empty, so skipped parts leave no stray
            // separators.
            string str = "";
            // This early return ignores all four flags: a step without a main category always
            // prints its own Name.
            if (String.IsNullOrEmpty(SortMastName)) return this.Name;

            // For example, with main "A", sub "B", standard name "C", an empty specification and
            // flags (true, false, true, true), the result is "A,C".
            if (mastSort && !String.IsNullOrEmpty(SortMastName))
            {
                str += SortMastName;
            }
            if (subSort && !String.IsNullOrEmpty(SortSubName))
            {
                if (!String.IsNullOrEmpty(str)) str += ",";
                str += SortSubName;
            }
            if (processName && !String.IsNullOrEmpty(StandardProcessName))
            {
                if (!String.IsNullOrEmpty(str)) str += ",";
                str += StandardProcessName;
            }
            if (specification && !String.IsNullOrEmpty(Specification))
            {
                if (!String.IsNullOrEmpty(str)) str += ",";
                str += Specification;
            }            
            return str;
        }

        #endregion

        #region Sequence

        /// <summary>
        /// 顺序。先按此属性由小到大排序，然后按订单工序编号排序。
        /// </summary>
        [DecoratedName("顺序")]
        public int Sequence
        {
            get { return _sequence; }
            set { _sequence = value; }
        }

        #endregion

        #region WorkScore

        /// <summary>
        /// 生产积分
        /// </summary>
        [DecoratedName("生产积分")]
        public String WorkScore
        {
            // Reports "0" for any step whose order is discarded, and the stored expression
            // otherwise.
            get
            {
                Order order = Order;

                if (order != null && order.IsDiscarded)
                    return "0";
                else
                    return _workScore;
            }
            set
            {
                _workScore = value;
            }
        }

        /// <summary>
        /// 总生产积分
        /// </summary>
        [DecoratedName("生产积分合计")]
        public double TotalWorkScore
        {
            // Reads _workScore directly rather than WorkScore, so the discard rule in WorkScore is
            // not applied here. For example, "2*3" with Consume 4 gives 24, and any evaluation
            // failure, including a null or empty expression, counts as 0.
            get
            {
                double x;
                try
                {
                    x = (double)__mathExpressionEvaluator.Evaluate(_workScore, null);
                }
                catch //表达式异常则归零
                {
                    x = 0.0;
                }
                return x * Consume;
            }
        }

        #endregion

        #region QualityCheckScore

        /// <summary>
        /// 质检得分
        /// </summary>
        [DecoratedName("质检积分")]
        public double QualityCheckScore
        {
            get
            {
                Order order = Order;
                if (order != null && order.IsDiscarded)
                    return 0;
                else
                    return _qualityCheckScore;
            }
            set
            {
                _qualityCheckScore = value;
            }
        }

        /// <summary>
        /// 总质检得分
        /// </summary>
        [DecoratedName("质检积分合计")]
        public double TotalQualityCheckScore
        {
            get
            {
                // Uses the QualityCheckScore property, so a discarded order gives 0 here.
                return QualityCheckScore * Consume;
            }
        }

        public WorkloadCollection Workloads
        {
            get { return _workloads; }
            set { _workloads = value; }
        }

        /// <summary>
        /// The setter discards its value; the text is always derived from the workload collection.
        /// </summary>
        public String WorkloadsText
        {
            get
            {
                return _workloads.ShowString();
            }
            set
            { }
        }

        /// <summary>
        /// An employee without an entry counts as 0.
        /// </summary>
        public Double GetWorkloadOfWorker(String employeeId)
        {
            Workload item = _workloads.byId(employeeId);
            return item != null ? item.Value : 0;
        }

        /// <summary>
        /// Updates the value in place when the id exists; employeeName is used only when a new
        /// entry is added.
        /// </summary>
        public void SetWorkloadOfWorker(String employeeId, String employeeName, Double value)
        {
            Workload item = _workloads.byId(employeeId);
            if (item != null)
            {
                item.Value = value;
            }
            else
            {
                item = new Workload();
                item.Id = employeeId;
                item.Name = employeeName;
                item.Value = value;
                _workloads.Add(item);
            }
        }

        #endregion

        #region Select Mode

        /// <summary>
        /// 主分类ID
        /// </summary>
        [DecoratedName("主分类ID")]
        public String MastSortId
        {
            get;set;
        }

        /// <summary>
        /// 工序计算选择模式
        /// </summary>
        [DecoratedName("工序计算选择模式")]
        public SelectMode SelectMode
        {
            get;
            set;
        }

        /// <summary>
        /// “换算基价”所对应的量
        /// </summary>
        [DecoratedName("换算基价")]
        public double ConversionPrice
        {
            get; set;
        }

        /// <summary>
        /// 根据积分计算工资，“换算得分”所对应的量
        /// </summary>
        [DecoratedName("换算得分")]
        public double ConversionScore
        {
            get; set;
        }

        /// <summary>
        /// 默认提成比率
        /// </summary>
        [DecoratedName("默认提成比率")]
        public double DefaultCoefficient
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// 返回该工序所属的订单任务
        /// 无法确定时，返回Null
        /// </summary>
        [DecoratedName("关联订单任务")]
        public Task Task
        {
            // Null whenever Parent is absent or is not a Task.
            get { return Parent as Task; }
        }

        [DecoratedName("关联订单任务编号")]
        public String TaskId
        {
            get
            {
                return Task == null ? String.Empty : Task.Id;
            }
        }

        /// <summary>
        /// 返回该工序所属的订单
        /// 无法确定时，返回Null
        /// </summary>
        [DecoratedName("关联订单")]
        public Order Order
        {
            get
            {
                // Null when there is no Task or when the task's parent is not an Order, so callers
                // must handle an unattached step.
                return Task == null ? null : Task.Parent as Order;
            }
        }

        [DecoratedName("关联订单编号")]
        public String OrderId
        {
            get
            {
                return Order == null ? String.Empty : Order.Id;
            }
        }

        [DecoratedName("状态")]
        public String State
        {
            get { return _state; }
            set
            { _state = value; }
        }

        [DecoratedName("成品规格")]
        public string Specification
        {
            get { return _specification; }
            set { _specification = value; }
        }

        [DecoratedName("分类")]
        public int Sort
        {
            get { return _sort; }
            set { _sort = value; }
        }

        [DecoratedName("特征")]
        public String Feature
        {
            get { return _feature; }
            set { _feature = value; }
        }

        [DecoratedName("责任人")]
        public String HandledBy
        {
            get { return _handledBy; }
            set { _handledBy = value; }
        }

        [DecoratedName("开始时间")]
        public DateTime? StartTime
        {
            get; set;
        }

        [DecoratedName("结束时间")]
        public DateTime? EndTime
        {
            get; set;
        }

        [DecoratedName("完成时限")]
        public TimeSpan DurationLimit
        {
            get; set;
        }

        [DecoratedName("编号")]
        public override String Id
        {
            get { return _id; }
            set { _id = value; }
        }

        [DecoratedName("备注")]
        public String Remark
        {
            get { return _remark; }
            set { _remark = value; }
        }

        [DecoratedName("单位")]
        public String Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        [DecoratedName("基价")]
        public double BasePrice
        {
            get;
            set;
        }

        /// <summary>
        /// 工序单价
        /// 该单价用于后续的处理单价
        /// </summary>
        [DecoratedName("单价")]
        public double Price
        {
            // Resolution order: a user-defined price wins, then the locked UserPrice, then the
            // lower of the negotiated and tier prices. For example, with negotiated 5 and a
            // matching tier price of 4 the result is 4; with no matching tier it is 5, and the
            // negotiated price is itself BasePrice when the client has no entry.
            get
            {
                if (HasUserDefinedPrice)
                {
                    return UserDefinedPrice;
                }
                if (LockUserPrice)
                {
                    return UserPrice;
                }
                double p = HasQuantifiedPrice ? Math.Min(NegotiatedPrice, QuantifiedPrice) : NegotiatedPrice;
                return p;
            }
            set
            {
                // Writes through UserDefinedPrice, so setting -1 returns to computed pricing.
                // Setting the value it already holds raises no event.
                if (!DoubleExtensions.isEqualTo(value, UserDefinedPrice))
                {
                    UserDefinedPrice = value;
                    if (_totalPriceChanged != null)
                        this._totalPriceChanged();
                }
            }
        }

        /// <summary>
        /// 总金额改变触发事件
        /// </summary>
        public event TotalPriceChangedHandler OnTotalPriceChanged
        {
            add { _totalPriceChanged += value; }
            remove { _totalPriceChanged -= value; }
        }


        /// <summary>
        /// 自定义单价
        /// 启用自定义单价时，用该单价参与计算。见Price
        /// </summary>
        [DecoratedName("自定义单价")]
        public double UserDefinedPrice
        {
            get { return _userDefinedPrice; }
            set
            {
                // Only non-negative values or the -1 sentinel are stored; any other negative value
                // is silently ignored.
                if (value.isGreaterThanOrEqualTo(0) || DoubleExtensions.isEqualTo(value, -1))
                    _userDefinedPrice = value;
            }
        }

        [DecoratedName("是否有自定义单价")]
        public Boolean HasUserDefinedPrice
        {
            // Compares with the sentinel using the tolerant isEqualTo rather than ==.
            get { return !UserDefinedPrice.isEqualTo(InvalidUserDefinedPrice); }
        }

        /// <summary>
        /// 客户协议价
        /// 查找与当前所属订单的客户的相应价格，无则返回基价
        /// </summary>
        [DecoratedName("客户协议价")]
        public double NegotiatedPrice
        {
            get
            {
                // With no order ClientId is empty, and since empty keys are never stored, an
                // unattached step always gets BasePrice.
                return _negotiatedPrices.ContainsKey(ClientId) ?
                    _negotiatedPrices[ClientId] : BasePrice;
            }
        }
        public bool HasNegotiatedPrice
        {
            get { return _negotiatedPrices.ContainsKey(ClientId); }
        }

        /// <summary>
        /// 量级定价
        /// 查找与当前消耗量对应的价格，无则返回基价
        /// </summary>
        [DecoratedName("量级定价")]
        public double QuantifiedPrice
        {
            get
            {
                // Matching against the current Consume is left to the collection's Contains and
                // GetItem; without a match BasePrice is returned.
                return !_quantifiedPrices.Contains(Consume) ?
                    BasePrice : _quantifiedPrices.GetItem(Consume).Value;
            }
        }

        public Boolean HasQuantifiedPrice
        {
            get
            {
                return _quantifiedPrices.Contains(Consume);
            }
        }

        public Client Client
        {
            get
            {
                // Null for an unattached step, following the same chain as Order.
                return Order == null ? null : Order.Client;
            }
        }

        public String ClientId
        {
            get
            {
                return Order == null ? String.Empty : Order.ClientId;
            }
        }

        [DecoratedName("折扣")]
        public double Discount
        {
            get
            {
                return _discount;
            }
            set
            {
                // Valid range is (0, 1]: 0.9 is stored and raises the event, while 0, a negative
                // value or 1.01 throws and leaves the old discount in place.
                if (value.isLessThanOrEqualTo(0.0) || value.isGreaterThan(1.0))
                {
                    throw new ArgumentOutOfRangeException("折扣不允许小于等于０或大于１");
                    
                }
                else
                {
                    _discount = value;
                    if (_totalPriceChanged != null)
                    this._totalPriceChanged();
                }    
            }
        }

        [DecoratedName("数量")]
        public double Consume
        {
            get
            {
                return _consume;
            }

        }
        [DecoratedName("数量表达式")]
        public String ConsumeExpression
        {
            get
            {
                return _consumeExpression;
            }
            set
            {
                // Re-evaluates only when the text actually changes, so assigning the same
                // expression neither recomputes nor raises the event.
                if (!String.Equals(value, _consumeExpression))
                {
                    // The expression is normalised for evaluation, but the raw text is what gets
                    // stored and returned.
                    var fixedValue = CalcUtil.FormatCalculationExpression(value);
                    try
                    {
                        _consume = (double)__mathExpressionEvaluator.Evaluate(fixedValue, null);
                    }
                    catch
                    {
                        // Any evaluation failure sets the quantity to 0 instead of propagating, so
                        // the totals that depend on it drop to 0.
                        _consume = 0.0;
                    }
                    _consumeExpression = value;
                    // A changed quantity cancels the locked user price, so Price recomputes from
                    // the negotiated and tier prices.
                    _lockUserPrice = false;
                    if (_totalPriceChanged != null)
                        _totalPriceChanged();
                }
            }
        }

        /// <summary>
        /// 判断表达式是否有效
        /// </summary>
        public static bool IsValidConsumeExpression(String expression, out Exception exception)
        {
            // Uses the same normalisation as the ConsumeExpression setter, so the check matches
            // how a stored expression would be evaluated.
            var fixedValue = CalcUtil.FormatCalculationExpression(expression);
            try
            {
                // A fresh evaluator is used, so the shared static instance is not involved.
                var result = new MathExpressionEvaluator().Evaluate(fixedValue, null);
                // Negative results are rejected as well, with an exception that says the result is
                // negative; 0 is accepted.
                var res = result >= 0;
                exception = res ? null : new Exception("求值结果为负数");
                return res;
            }
            catch (Exception ex)
            {
                if (ex is InvalidOperationException)
                {
                    // An InvalidOperationException from evaluation is wrapped with a message about
                    // a missing operator or operand; any other exception is returned unchanged.
                    exception = new AggregateException("不是有效的运算式，缺少操作符或操作数", ex);
                    return false;
                } 
                exception = ex;
                return false;
            }
        }

        [DecoratedName("基价合价")]
        public double TotalBasePrice
        {
            // Same formula as BaseTotalPrice, rounded through Format(2).
            get { return (BasePrice * Consume).Format(2); }
        }

        [DecoratedName("合价")]
        public double TotalPrice
        {
            // For example, Price 5, Consume 3 and Discount 0.8 give 12 before Format(2).
            get { return (Price * Consume * Discount).Format(2); }
        }

        public double BaseTotalPrice
        {
            get { return (BasePrice * Consume).Format(2); }
        }

        [DecoratedName("是否废弃")]
        public Boolean IsDiscarded
        {
            get
            {
                // False for an unattached step, since there is no order to be discarded.
                return Order != null && Order.IsDiscarded;
            }
        }

        [DecoratedName("是否可打印")]
        public Boolean IsPrintable
        {
            get; set;
        }

        /// <summary>
        /// 所有客户协议价。输入为客户Id，输出为价格。
        /// </summary>
        public Dictionary<String, double> AllNegotiatedPrices
        {
            // Returns the live dictionary, so changes made through it change this step's pricing
            // directly.
            get
            {
                return _negotiatedPrices;
            }
        }

        /// <summary>
        /// 添加或更新某客户的协议价
        /// </summary>
        /// <param name="clientId">客户Id</param>
        /// <param name="price">价格</param>
        public void SetNegotiatedPrice(String clientId, double price)
        {
            // A null or empty id is ignored, and an existing entry for the id is overwritten.
            if (String.IsNullOrEmpty(clientId))
                return;
            _negotiatedPrices[clientId] = price;
        }

        public double GetNegotiatedPrice(String clientId)
        {
            // Falls back to Price, not BasePrice, so the result can be a user-defined or locked
            // price when the client has no entry.
            return (!String.IsNullOrEmpty(clientId) && _negotiatedPrices.ContainsKey(clientId)) ?
                _negotiatedPrices[clientId] : Price;
        }

        /// <summary>
        /// 所有量化价。输入为量，输出为价格。
        /// </summary>
        public QuantifiedPriceCollection AllQuantifiedPrices
        {
            get
            {
                return _quantifiedPrices;
            }
        }

        public void AddQuantifiedPrice(QuantifiedPrice quantifiedPrice)
        {
            // Null and items already in the collection are skipped, so repeated adds do not create
            // duplicates.
            if (quantifiedPrice == null || _quantifiedPrices.Contains(quantifiedPrice))
                return;
            _quantifiedPrices.Add(quantifiedPrice);
        }

        /// <summary>
        /// Read by Price only while LockUserPrice is true and there is no user-defined price.
        /// </summary>
        public double UserPrice
        {
            get;set;
        }

        /// <summary>
        /// Set by callers; the ConsumeExpression setter resets it to false whenever the expression
        /// changes.
        /// </summary>
        public bool LockUserPrice
        {
            get
            {
                return _lockUserPrice;
            }
            set
            {
                _lockUserPrice = value;
            }
        }

        //不良项字串
        public String CustomSelectList1
        {
            get { return _customSelect1; }
            set { _customSelect1 = value;}
        }
        //不良原因字串
        public String CustomSelectList2
        {
            get { return _customSelect2; }
            set { _customSelect2 = value;}
        }
        //化学物料字串
        public String CustomSelectList3
        {
            get { return _customSelect3; }
            set { _customSelect3 = value;}
        }
        //操作备注字串
        public String CustomSelectList4
        {
            get { return _customSelect4; }
            set { _customSelect4 = value; }
        }

        private string _customRemark1 = "";
        private string _customRemark2 = "";
        private string _customRemark3 = "";
        private string _customRemark4 = "";
        //不良项选项
        public String CustomRemark1
        {
            get { return _customRemark1; }
            set { _customRemark1 = value; }
        }
        //不良原因选项
        public String CustomRemark2
        {
            get { return _customRemark2; }
            set { _customRemark2 = value; }
        }
        //化学物料选项
        public String CustomRemark3
        {
            get { return _customRemark3; }
            set { _customRemark3 = value; }
        }
        //操作备注选项
        public String CustomRemark4
        {
            get { return _customRemark4; }
            set { _customRemark4 = value; }
        }

        /// <summary>
        /// Two processes are equal only when base equality holds and their names match; the name
        /// check runs only after base Equals has agreed.
        /// </summary>
        public override bool Equals(object obj)
        {
            var res = base.Equals(obj);
            if (res)
            {
                if (ReferenceEquals(obj, this))
                    return true;
                Process temp = (Process)obj;
                return object.Equals(temp.Name, Name);
            }

            return false;
        }

        public override int GetHashCode()
        {
            int result = base.GetHashCode();
            // The name hash is added only when a name is present, so processes that are equal
            // under Equals also get equal hash codes.
            if (!string.IsNullOrEmpty(Name)) result += 391 + Name.GetHashCode();
            return result;
        }

        public override String ToString()
        {
            return Name;
        }

        
    }

    /// <summary>
    /// Bindable list of process steps that also keeps their Sequence numbers.
    /// </summary>
    public class ProcessCollection : BindingList<Process>
    {
        public ProcessCollection()
        {
        }

        public ProcessCollection(IList<Process> list)
            : base(list)
        {
        }

        /// <summary>
        /// Returns one past the highest Sequence and leaves gaps as they are. For example,
        /// sequences 0, 3 and 1 give 4, and an empty list gives 0.
        /// </summary>
        public int GetNewSequence()
        {
            //无订单工序时序号为0
            var ss = Items.Select(it => it.Sequence).ToList();
            return ss.Count == 0 ? 0 : ss.Max() + 1;
        }

        /// <summary>
        /// 将自身包含的所有<see cref="Process"/>对象的<see cref="Process.Sequence"/>
        /// 属性规范化为从0开始的连续编号，按当前在列表中的位置直接赋值。
        /// </summary>
        public void NormalizeSequences()
        {
            // Position in the list becomes the sequence, so this must run after any reordering for
            // the two to match.
            for (int i = 0; i < Items.Count; i++)
            {
                Process p = Items[i];
                p.Sequence = i;
            }
        }
    }
}
