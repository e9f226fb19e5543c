/*
 * Records a quantity of one material that was used, returned or scrapped, copying the material's
 * units and prices when it is created. The price in effect follows the chosen unit: the pack unit
 * selects the pack price and any other unit the count price. TotalPrice is Price times Consume.
 * Changing Unit or Consume raises OnTotalPriceChanged so listeners can re-read the total. UserType
 * holds the three display strings that UseType maps to and from ConsumeType values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel; 

namespace GalvaDor.Core
{
    public class UserType
    {
        public static readonly string User_Get = "领料";
        public static readonly string User_Set = "退料";
        public static readonly string User_Free = "废料";

    }

    //清单耗用的情况
    [DecoratedName("材料耗用记录")]
    [IdGeneration("material_consume", "MC")]
    public class MaterialConsume : CoreObject
    {
        public MaterialConsume()
        {
        }

        public override CoreObject Clone()
        {
            // Copying is refused with NotSupportedException.
            throw new NotSupportedException();
        }
        /// <summary>
        /// 根据材料信息和类别创建实例
        /// </summary>
        public MaterialConsume(Material material, ConsumeType type)
        {
            Type = type;
            MaterialId = material.Id;
            Name = material.Name;
            // PackUnit and CountUnit are set before any Unit assignment below, so the Unit setter
            // compares against the material's real units.
            PackUnit = material.PackUnit;
            CountUnit = material.CountUnit;
            Brand = material.Brand;
            Specification = material.Specification;
            // Flow and Inventory records take the pack unit and MarketPrice; the three User types
            // take the count unit and MarketPriceCount. Any other type leaves Unit null and all
            // prices at zero.
            if (type == ConsumeType.Flow)
            {
                // The Unit setter here chooses Price from PackPrice or CountPrice before they are
                // filled, so the explicit Price line in this block is what sets the right value.
                Unit = material.PackUnit;
                PackPrice = material.MarketPrice;
                CountPrice = material.MarketPriceCount;
                Price = material.MarketPrice;
            }
            if (type == ConsumeType.User_Get || type == ConsumeType.User_Set || type == ConsumeType.User_Free)
            {
                Unit = material.CountUnit;
                PackPrice = material.MarketPrice;
                CountPrice = material.MarketPriceCount;
                Price = material.MarketPriceCount;
            }
            if (type == ConsumeType.Inventory)
            {
                Unit = material.PackUnit;
                PackPrice = material.MarketPrice;
                CountPrice = material.MarketPriceCount;
                Price = material.MarketPrice;
            }
        }

        public string UseType
        {
            get
            {
                // Only the three User types have text; every other type reads as an empty string.
                if (Type == ConsumeType.User_Get)
                {
                    return UserType.User_Get;
                }
                if (Type == ConsumeType.User_Set)
                {
                    return UserType.User_Set;
                }
                if (Type == ConsumeType.User_Free)
                {
                    return UserType.User_Free;
                }
                return "";
            }
            set
            {
                // Reset first, so an unrecognised string leaves Type as None instead of keeping
                // the old type.
                Type = ConsumeType.None;
                if (value == UserType.User_Get)
                {
                    Type =  ConsumeType.User_Get;
                }

                if (value == UserType.User_Set)
                {
                    Type =  ConsumeType.User_Set;
                }

                if (value == UserType.User_Free)
                {
                    Type =  ConsumeType.User_Free;
                }
            }
        }

        //单位

        private string _unit = null;

        public string Unit
        {
            set
            {
                _unit = value;
                // Example: with PackPrice 50 and CountPrice 2, setting Unit to anything but
                // PackUnit gives Price 2, and Consume 10 then gives a TotalPrice of 20. Later
                // changes to PackPrice or CountPrice do not reach Price until Unit is set again.
                if (_unit == PackUnit)
                {
                    Price = PackPrice;
                }
                else
                {
                    Price = CountPrice;
                }
                // Raised after Price has been updated; assigning Price directly does not raise it.
                if (OnTotalPriceChanged != null)
                {
                    OnTotalPriceChanged();
                }
            }
            get { return _unit; }
        }

        /// <summary>
        /// 类别
        /// </summary>
        public ConsumeType Type
        {
            get;
            set;
        }
        /// <summary>
        /// 名称
        /// </summary>
        public String Name
        {           
            get;
            set;
            
        }
        /// <summary>
        /// 零售单位
        /// </summary>
        public String PackUnit
        {
            get;
            set;
        }
        /// <summary>
        /// 批发单位
        /// </summary>
        public String CountUnit
        {
            get;
            set;
        }
        /// <summary>
        /// 价格
        /// </summary>
        public double Price
        {
            get;
            set;
        }
        /// <summary>
        /// 零售单价
        /// </summary>
        public double PackPrice{
            get;
            set;
        }
        /// <summary>
        /// 批发单价
        /// </summary>
        public double CountPrice
        {
            get;
            set;
        }

        private double _consume;
        /// <summary>
        /// 耗用
        /// </summary>
        public double Consume
        { 
            get
            {
                return _consume;
            }
            set
            {
                _consume = value;
                // Listeners get no arguments and must read TotalPrice themselves.
                if (OnTotalPriceChanged != null)
                {
                    OnTotalPriceChanged();
                }
            }
        }
        /// <summary>
        /// 价值
        /// </summary>
        public double TotalPrice
        {
            get { return Price * Consume; }
        }
        /// <summary>
        /// 材料编号
        /// </summary>
        public string MaterialId
        {
            get;
            set;
        }

        [DecoratedName("品牌")]
        public string Brand
        {
            get;
            set;
        }

        /// <summary>
        /// 材料规格
        /// </summary>
        public string Specification
        {
            get;
            set;
        }

        #region update event when total price changed
        /**
         * TotalPrice = Price * Consume
         * when Consume changed, also need to update total price
         * it's better to listen total price change event, update local data auto...
         * 
         * when Unit value change
         * if Unit == PackUnit
         * Price = PackPrice
         * else
         * Price = CountPrice
         * need to update Price
         */
        public delegate void TotalPriceChangedHandler();
        public event TotalPriceChangedHandler OnTotalPriceChanged;
        #endregion

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get;
            set;
        }
    }

    public class MaterialConsumeCollection : BindingList<MaterialConsume>
    {
        #region 构造
        public MaterialConsumeCollection()
        {
        }

        public MaterialConsumeCollection(IList<MaterialConsume> list)
            : base(list)
        {
        }
        #endregion

    }

}
