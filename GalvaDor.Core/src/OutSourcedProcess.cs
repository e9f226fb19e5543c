/*
 * Represents one process line of an outsourced task: a quantity, a unit price and descriptive
 * fields, with the line total derived as price times quantity. The quantity can be set as a number
 * or as expression text, and each setter keeps the other in step. Setting Consume to a new number
 * rewrites the expression. Setting an expression formats it, evaluates it with one evaluator
 * shared by every instance, and stores the result as the quantity. The id is kept as an integer
 * and exposed as a string, and the owning task is the inherited Parent, which
 * OutSourcedTask.AddProcess sets.
 */
using System;
using log4net;
using GalvaDor.Util;

namespace GalvaDor.Core
{
	[DecoratedName("外协工序")]
    [IdGeneration("out_sourced_process", "WG")]
	public class OutSourcedProcess : CoreObject
	{
		#region === 字段 field ===
		private int _outSourcedProcessId;
		private double _consume = 0;
	    private string _name = string.Empty;
	    private string _unit = string.Empty;
        private double _price = 0;
        private string _handledBy = string.Empty;
        private string _remark = string.Empty;
        private string _feature = string.Empty;
        private int _sort = -1;
        private string _consumeExpression = string.Empty;
        private string _specification = string.Empty;
	    private string _state = string.Empty;
	    
	    #endregion
        #region === 成员方法 constructor ===
	    public OutSourcedProcess()
		{
		}

		public OutSourcedProcess(string id)
		{
			try
			{
				// A non-numeric id does not throw here: the error is logged and the id becomes -1,
				// so Id then reads "-1".
				_outSourcedProcessId = int.Parse(id);
			}
			catch (Exception ex)
			{
				log4net.ILog log = LogManager.GetLogger(typeof(OutSourcedProcess));
				log.Error("OutSourcedProcess(string)", ex);
				_outSourcedProcessId = -1;
			}
		}

		/// <summary>
		/// The chained constructor parses the id first; the price is set afterwards.
		/// </summary>
		public OutSourcedProcess(string id, double price) : this(id)
		{
			_price = price;
		}

		protected OutSourcedProcess(OutSourcedProcess other) : base(other) // 对象拷贝构造器
		{
			this._consume = other._consume;
            this._name = other._name;
            this._unit = other._unit;
            this._price = other._price;
            this._handledBy = other._handledBy;
            this._feature = other._feature;
            this._sort = other._sort;
            this._consumeExpression = other._consumeExpression;
            this._specification = other._specification;
            this._state = other._state;
            this._remark = other._remark;
            IsPrintable = other.IsPrintable;
		}
		
		public override CoreObject Clone()
		{
			return new OutSourcedProcess(this);
		}
		
		#endregion
		
		#region === 属性 properties ===

		[DecoratedName("编号")]
		public override string Id
		{
			get { return _outSourcedProcessId.ToString(); }
			// Unlike the string constructor, this setter lets int.Parse throw on text that is not
			// a whole number.
			set { _outSourcedProcessId = int.Parse(value); }
		}

		[DecoratedName("数量")]
		public double Consume {
			get { return _consume; }
		    set { 
                // Only a changed value rewrites the expression, so setting the same quantity again
                // keeps formula text intact. Example: Consume = 4 makes ConsumeExpression "4".
                if(!value.isEqualTo(this._consume)) // 修改Consume时修改ConsumeExpression
                {
		            this._consume = value;
					this._consumeExpression = value.ToString();
                }
            }
		}

        [DecoratedName("名称")]
		public string Name
	    {
		    get { return _name; }
	        set { _name = value; }
	    }

        [DecoratedName("单位")]
        public string Unit
	    {
		    get { return _unit; }
	        set { _unit = value; }
	    }
		[DecoratedName("价格")]
        public double Price
	    {
		    get { return _price; }
	        set { _price = value; }
	    }
		[DecoratedName("合价")]
        public double TotalPrice
	    {
	        // Example: price 2.5 and quantity 4 give 10.
	        get { return _price * _consume; }
	    }
		[DecoratedName("经手人")]
        public string HandledBy {
	        get { return _handledBy; }
	        set { _handledBy = value; }
	    }

		[DecoratedName("备注")]
		public string Remark {
	        get { return _remark; }
	        set { _remark = value; }
	    }
		
		[DecoratedName("特征")]
		public string Feature
		{
		    get { return _feature; }
		    set { _feature = value; }
		}
		
		[DecoratedName("分类")]
		public int Sort
		{
		    get { return _sort; }
		    set { _sort = value; }
	    }
		
		[DecoratedName("数量表达式")]
		public string ConsumeExpression {
	        get { return _consumeExpression; }
	        set
	        {
	            if (!string.Equals(value, _consumeExpression))
	            {
	                // CalcUtil normalises the text before it is evaluated, but the stored
	                // expression is still the text as given.
	                string calcText = CalcUtil.FormatCalculationExpression(value);
	                try
	                {
	                    // Writes the field rather than Consume, so the Consume setter does not
	                    // replace the expression text with the number.
	                    _consume = (double) _mathExpressionEvaluator.Evaluate(calcText, null);
	                }
	                catch
	                {
	                    // Any evaluation failure, including a result that cannot be cast to
	                    // double, sets the quantity to 0 while the text is still stored.
	                    _consume = 0;
	                }
	                _consumeExpression = value; // 最后赋值，以避免循环掉用
	            }
	        }
	    }
		
		[DecoratedName("规格")]
		public string Specification {
	        get { return _specification; }
	        set { _specification = value; }
	    }
		
		[DecoratedName("状态")]
		public string State {
	        get { return _state; }
	        set { _state = value; }
	    }
		
        
		[DecoratedName("关联外协单")]
		public OutSourcedTask OutSourcedTask
		{
		    // Null until the process has been added to a task.
		    get { return this.Parent as OutSourcedTask; }
		}
		[DecoratedName("关联外协单编号")]
        public string OutSourcedTaskId
        {
        	get { 
        			if (this.OutSourcedTask == null)
        				return string.Empty;
        			else
            			return this.OutSourcedTask.Id;
        		}
        }

        [DecoratedName("是否可打印")]
        public bool IsPrintable { get; set; }
		#endregion
		
		#region === 方法 methodology ===
		
        ///<summary>
		///将Process类的一个实例的数据赋给此实例
        ///</summary>
		public void AssignProcessData(Process processData)
		{
            // Copies quantity and expression as a pair straight into the fields, so nothing is
            // evaluated again. Price, HandledBy and IsPrintable keep their current values.
            _consume = processData.Consume;
            _name = processData.Name;
            _unit = processData.Unit;
            _remark = processData.Remark;
            _feature = processData.Feature;
            _sort = processData.Sort;
            _consumeExpression = processData.ConsumeExpression;
            _specification = processData.Specification;
            _state = processData.State;
		}
		#endregion
		
		public override string ToString()
		{
			return this.Name;
		}
        /// <summary>
        /// Static, so every process uses this one evaluator.
        /// </summary>
        private static readonly MathExpressionEvaluator _mathExpressionEvaluator = new MathExpressionEvaluator();
	}
}
