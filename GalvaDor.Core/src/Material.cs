/*
 * Models a stock material priced per pack and, through PackRatio, per count unit, plus a
 * BindingList collection type. The string fields start empty and PackRatio starts at 1, so a new
 * material's per-count prices equal its pack prices. The protected copy constructor backs Clone,
 * and ToString builds a short label from the name, brand and pack unit.
 */
using System.ComponentModel;
using System;
using System.Collections.Generic;

namespace GalvaDor.Core
{
    [IdGeneration("material","CL")]
    [DecoratedName("材料")]
    public class Material : CoreObject
    {
        /// <summary>
        /// Backing fields default to empty strings rather than null; Specification and the numeric
        /// properties have no such default.
        /// </summary>
        private string _name = string.Empty;
        private string _brand = string.Empty;
        private string _packUnit = string.Empty;
        private string _countUnit = string.Empty;
        private string _remark = string.Empty;
        /// <summary>
        /// Starts at 1, so the per-count prices divide by one until a real ratio is set.
        /// </summary>
        private int _packRatio = 1;

        public Material()
        {
        }

        /// <summary>
        /// This copies every field, so a clone starts with the same values as the original.
        /// </summary>
        protected Material(Material other)
            : base(other)
        {
            Name = other.Name;
            Brand = other.Brand;
            PackUnit = other.PackUnit;
            CountUnit = other.CountUnit;
            Consume = other.Consume;
            CountConsume = other.CountConsume;
            CostPrice = other.CostPrice;
            MarketPrice = other.MarketPrice;
            PackRatio = other.PackRatio;
            Remark = other.Remark;
            Specification = other.Specification;
            MaterialSortId = other.MaterialSortId;
            LastInventoryTime = other.LastInventoryTime;
            InventorySpan = other.InventorySpan;
        }

        /// <summary>
        /// Returns a copy through the protected constructor; CoreObject's copy constructor handles
        /// the base part before this class's fields are assigned.
        /// </summary>
        public override CoreObject Clone()
        {
            return new Material(this);
        }

        /// <summary>
        /// 名称
        /// </summary>
        [DecoratedName("名称")]
        public string Name
        {
            set
            {
                _name = value;
            }
            get
            {
                return _name;
            }
        }

        /// <summary>
        /// 品牌
        /// </summary>
        [DecoratedName("品牌")]
        public string Brand
        {
            set
            {
                _brand = value;
            }
            get
            {
                return _brand;
            }
        }

        /// <summary>
        /// 材料打包单位（要客户要求用单位）
        /// </summary>
        [DecoratedName("单位")]
        public string PackUnit
        {
            set 
            { 
                _packUnit = value; 
            }
            get
            { 
                return _packUnit; 
            }
        }

        /// <summary>
        /// 规格
        /// </summary>
        public string Specification { get; set; }

        /// <summary>
        /// 材料计数单位
        /// </summary>
        [DecoratedName("计量单位")]
        public string CountUnit
        {
            set
            {
                _countUnit = value;
            }
            get
            {
                return _countUnit;
            }
        }

        /// <summary>
        /// 成本价格
        /// </summary>
        [DecoratedName("成本价格")]
        public double CostPrice
        {
            set;
            get;
        }

        /// <summary>
        /// 市场价格
        /// </summary>
        [DecoratedName("市场价格")]
        public double MarketPrice
        {
            set;
            get;
        }

        /// <summary>
        /// 成本价格量词缀
        /// </summary>
        [DecoratedName("计数成本价格")]
        public double CostPriceCount
        {
            get
            {
                // Example: CostPrice 120 and PackRatio 12 give 10. The int is widened to double,
                // so a PackRatio of 0 yields infinity or NaN rather than an exception.
                return  CostPrice / PackRatio;
            }
        }

        /// <summary>
        /// 市场价格量词缀
        /// </summary>
        [DecoratedName("计数市场价格")]
        public double MarketPriceCount
        {
            get
            {
                // Same division as CostPriceCount: MarketPrice 36 with PackRatio 6 gives 6.
                return  MarketPrice / PackRatio;
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DecoratedName("备注")]
        public string Remark
        {
            set
            {
                _remark = value;
            }
            get
            {
                return _remark;
            }
        }

        /// <summary>
        /// 分类编号
        /// </summary>
        [DecoratedName("分类编号")]
        public string MaterialSortId
        {
            // Holds the category's Id as a string rather than a reference to a category object.
            set;
            get;
        }

        /// <summary>
        /// 包装系数
        /// </summary>
        [DecoratedName("包装系数")]
        public int PackRatio
        {
            // The setter accepts any int without checks, and both per-count price properties read
            // it on every access.
            set
            {
                _packRatio = value;
            }
            get
            {
                return _packRatio;
            }
        }

        /// <summary>
        /// 库存量（以计量包装为单位）
        /// </summary>
        [DecoratedName("库存量")]
        public int Consume
        {
            // Consume and CountConsume are separate stored counts; nothing in this class derives
            // one from the other through PackRatio.
            set;
            get;
        }

        /// <summary>
        /// 计数数量
        /// </summary>
        [DecoratedName("计数数量")]
        public int CountConsume
        {
            set;
            get;
        }

        /// <summary>
        /// 最后盘存时间
        /// </summary>
        [DecoratedName("最后盘存时间")]
        public DateTime? LastInventoryTime
        {
            set;
            get;
        }

        public int InventorySpan
        {
            set;
            get;
        }

        public override string ToString()
        {
            // Collects only the non-empty parts among Name, Brand and PackUnit. Example: Name
            // "Tape", an empty Brand and PackUnit "roll" give "Tape/roll"; all three empty give an
            // empty string.
            List<string> list = new List<string>();
            if (!string.IsNullOrEmpty(Name))
            {
                list.Add(Name);
            }
            if (!string.IsNullOrEmpty(Brand))
            {
                list.Add(Brand);
            }
            if (!string.IsNullOrEmpty(PackUnit))
            {
                list.Add(PackUnit);
            }
            return string.Join("/", list.ToArray());
        }
    }

    /// <summary>
    /// BindingList of materials; the list constructor wraps the passed list.
    /// </summary>
    public class MaterialCollection : BindingList<Material>
    {
        public MaterialCollection()
            : base()
        {
        }
        public MaterialCollection(IList<Material> list)
            : base(list)
        {
        }
    }
}
