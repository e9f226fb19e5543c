/*
 * Standard process definition used for pricing. Besides name, specification, unit and scores, it
 * holds a BasePrice, a per-client table of negotiated prices and a list of quantity-tier prices.
 * NegotiatedPrice reads and writes that table for whatever ClientId is currently set, falling back
 * to BasePrice. Tier prices can be edited as objects or replaced wholesale through a
 * semicolon-separated text form. The copy constructor behind Clone duplicates both price
 * collections so the copy can be edited independently.
 */
using System;
using System.Collections.Generic;
using GalvaDor.Util;
using System.Linq;

namespace GalvaDor.Core
{
    /// <summary>
    /// 标准工序类。
    /// </summary>
    [IdGeneration("standard_process", "BG")]
    [DecoratedName("标准工序")]
    public class StandardProcess : CoreObject
    {
        #region private var

        /// <summary>
        /// Protected, so subclasses can read or set the name without going through the Name
        /// property.
        /// </summary>
        protected string _name = string.Empty;

        private SelectMode _selectMode;

        /// <summary>
        /// Keyed by client Id. The field is readonly, so the same dictionary lives for the object's
        /// lifetime, and AllNegotiatedPrices hands out that live instance.
        /// </summary>
        private readonly Dictionary<string, double> _negotiatedPrices = new Dictionary<string, double>();

        /// <summary>
        /// Unlike the negotiated table, this list can be swapped out through AllQuantifiedPrices or
        /// AllQuantifiedPricesText.
        /// </summary>
        private QuantifiedPriceCollection _quantifiedPrices = new QuantifiedPriceCollection();

        /// <summary>
        /// New processes are printable unless told otherwise.
        /// </summary>
        private bool _isPrintable = true;

        #endregion

        #region construct function

        public StandardProcess()
        {
        }

        public StandardProcess(StandardProcess other)
            : base(other)
        {
            Name = other.Name;
            FullName = other.FullName;
            if (other.Sort != null)
            {
                // Sort is cloned; if its Clone returns something other than a ProcessSort, the
                // copy's Sort is null.
                Sort = other.Sort.Clone() as ProcessSort;
            }
            Specification = other.Specification;
            Unit = other.Unit;
            WorkScore = other.WorkScore;
            QualityCheckScore = other.QualityCheckScore;
            if (other.AllQuantifiedPrices != null)
            {
                // Tiers are rebuilt as new QuantifiedPrice objects through AddQuantifiedPrice.
                // Value-equal duplicates in the source therefore collapse to one, and later edits
                // to either side stay separate.
                AllQuantifiedPrices.Clear();
                foreach (QuantifiedPrice qp in other.AllQuantifiedPrices)
                {
                    AddQuantifiedPrice(new QuantifiedPrice(qp));
                }
            }
            BasePrice = other.BasePrice;
            ClientId = other.ClientId;
            if (other._negotiatedPrices != null)
            {
                // Copied entry by entry into this object's own dictionary instead of sharing the
                // source's dictionary.
                _negotiatedPrices.Clear();
                foreach (KeyValuePair<string, double> np in other._negotiatedPrices)
                {
                    _negotiatedPrices.Add(np.Key, np.Value);
                }
            }
            SelectMode = other.SelectMode;
            ConversionPrice = other.ConversionPrice;
            ConversionScore = other.ConversionScore;
            DefaultCoefficient = other.DefaultCoefficient;
            MastSortId = other.MastSortId;
            SortMastName = other.SortMastName;
            SortSubName = other.SortSubName;
            Sequence = other.Sequence;
            IsPrintable = other.IsPrintable;
            Remark = other.Remark;
        }

        #endregion

        #region public method & pro

        public override CoreObject Clone()
        {
            return new StandardProcess(this);
        }

        /// <summary>
        /// 名称
        /// </summary>
        [DecoratedName("名称")]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 工种
        /// </summary>
        [DecoratedName("分类")]
        public ProcessSort Sort { get; set; }

        /// <summary>
        /// 工种编号
        /// </summary>
        [DecoratedName("分类编号")]
        public string SortId
        {
            get
            {
                if (Sort == null)
                {
                    return string.Empty;
                }
                return Sort.Id;
            }
        }

        /// <summary>
        /// 规格
        /// </summary>
        [DecoratedName("规格")]
        public string Specification { get; set; }

        /// <summary>
        /// 名称+规格
        /// </summary>
        [DecoratedName("完整名称")]
        public string FullName { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [DecoratedName("单位")]
        public string Unit { get; set; }

        /// <summary>
        /// 基准价
        /// </summary>
        [DecoratedName("基准价")]
        public double BasePrice { get; set; }

        /// <summary>
        /// 生产积分
        /// </summary>
        [DecoratedName("生产积分")]
        public string WorkScore { get; set; }

        /// <summary>
        /// 质检积分
        /// </summary>
        [DecoratedName("质检积分")]
        public double QualityCheckScore { get; set; }

        /// <summary>
        /// 默认工资计算模式。
        /// </summary>
        [DecoratedName("默认选择工资方案")]
        public SelectMode SelectMode
        {
            get { return _selectMode; }
            set { _selectMode = value; }
        }

        /// <summary>
        /// 主分类Id。
        /// </summary>
        [DecoratedName("主分类Id")]
        public string MastSortId { get; set; }

        /// <summary>
        /// 按材料换算基价
        /// </summary>
        [DecoratedName("换算基价")]
        public double ConversionPrice { get; set; }

        /// <summary>
        /// 按材料换算得分
        /// </summary>
        [DecoratedName("换算得分")]
        public double ConversionScore { get; set; }
        /// <summary>
        /// 默认提成比率
        /// </summary>
        [DecoratedName("默认提成比率")]
        public double DefaultCoefficient { get; set; }
        /// <summary>
        /// 列表排序
        /// </summary>
        [DecoratedName("排序")]
        public int Sequence { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DecoratedName("备注")]
        public string Remark { get; set; }

        /// <summary>
        /// Changing ClientId changes which entry NegotiatedPrice reads and writes.
        /// </summary>
        public string ClientId { get; set; } //客户Id，计算协议价用。

        /// <summary>
        /// 当前客户的协议价，计算时签之用。
        /// </summary>
        [DecoratedName("客户协议价")]
        public double NegotiatedPrice
        {
            get
            {
                // Example: with BasePrice 10 and the table {C1: 8}, ClientId C1 reads 8, while C2,
                // null or empty reads 10.
                return GetNegotiatedPrice(ClientId);
            }
            set
            {
                // With no ClientId the assignment is dropped, and reading back gives BasePrice.
                SetNegotiatedPrice(ClientId, value);
            }
        }

        /// <summary>
        /// 客户协议价集合
        /// </summary>
        [DecoratedName("客户协议价集合")]
        public Dictionary<string, double> AllNegotiatedPrices
        {
            get { return _negotiatedPrices; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="clientId"></param>
        /// <param name="price"></param>
        public void SetNegotiatedPrice(string clientId, double price)
        {
            // Null or empty ids are ignored. An existing id is overwritten rather than rejected,
            // because the indexer assigns instead of calling Add.
            if (string.IsNullOrEmpty(clientId))
            {
                return;
            }
            _negotiatedPrices[clientId] = price;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="clientId"></param>
        /// <returns></returns>
        public double GetNegotiatedPrice(string clientId)
        {
            // Lookup is by exact string key, so ids that differ only in case are separate entries.
            if (string.IsNullOrEmpty(clientId) == false && _negotiatedPrices.ContainsKey(clientId))
            {
                return _negotiatedPrices[clientId];
            }
            return BasePrice;
        }

        /// <summary>
        /// 量化定价。
        /// </summary>
        public QuantifiedPriceCollection AllQuantifiedPrices
        {
            get { return _quantifiedPrices; }
            // Setting this replaces the list object, so anything bound to the old list keeps the
            // old list.
            set { _quantifiedPrices = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string AllQuantifiedPricesText
        {
            get
            {
                // Produces text such as "[0,10] = 2.5; [10,100] = 2".
                return AllQuantifiedPrices.ToString();
            }
            set
            {
                // Replaces the whole tier list with a newly parsed one rather than merging. Pieces
                // that do not match are dropped, and malformed numbers throw.
                AllQuantifiedPrices = QuantifiedPriceCollection.FromString(value);
            }
        }

        /// <summary>
        /// 添加一个量化定价。
        /// </summary>
        /// <param name="quantifiedPrice"></param>
        public void AddQuantifiedPrice(QuantifiedPrice quantifiedPrice)
        {
            // Contains here is the base list's method, which compares with QuantifiedPrice.Equals,
            // so a tier equal in min, max and value to an existing one is not added twice.
            if (quantifiedPrice == null || _quantifiedPrices.Contains(quantifiedPrice))
            {
                return;
            }
            _quantifiedPrices.Add(quantifiedPrice);
        }

        /// <summary>
        /// 是否可打印
        /// </summary>
        [DecoratedName("是否可打印")]
        public bool IsPrintable
        {
            get { return _isPrintable; }
            set { _isPrintable = value; }
        }

        public string SortMastName { get; set; }
        public string SortSubName { get; set; }

        public override string ToString()
        {
            // A non-empty FullName wins outright. Otherwise the non-empty Name and Specification
            // are joined with a fullwidth comma, so Name "A" and Specification "B" give "A，B", and
            // both empty give an empty string.
            if (!string.IsNullOrEmpty(FullName)) return FullName;

            List<string> str = new List<string>();
            if (!string.IsNullOrEmpty(Name))
                str.Add(Name);

            if (!string.IsNullOrEmpty(Specification))
                str.Add(Specification);
            return string.Join("，", str.ToArray<string>());
        }

        #endregion
    }
}
