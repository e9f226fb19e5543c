/*
 * Defines an order feature with a name and a display colour, which start from the static
 * DefaultName and DefaultColor. A BindingList collection holds these features.
 */
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;

namespace GalvaDor.Core
{
    /// <summary>
    /// 订单特征
    /// </summary>
    [DecoratedName("订单特征")]
    public class OrderFeature : CoreObject
    {
        #region public constructors

        /// <summary>
        /// These static readonly values serve as field initialisers, so every new feature starts
        /// with this name and black.
        /// </summary>
        public static readonly string DefaultName = "新订单特征...";
        public static readonly Color DefaultColor = Color.Black;

        public OrderFeature()
        {
        }

        #endregion

        public override CoreObject Clone()
        {
            // The object initializer copies Id, Name and Color onto a fresh instance, which gets
            // its own persistence record.
            OrderFeature clone = new OrderFeature() { Id = Id, Name = Name, Color = Color };
            return clone;
        }
        #region view fields
        private string _name = DefaultName;
        /// <summary>
        /// 订单名称
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        private Color _color = DefaultColor;
        /// <summary>
        /// 订单颜色(便于显示)
        /// </summary>
        public Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }

        public override string ToString()
        {
            // Returns the name, so converting a feature to text shows the feature's name.
            return Name;
        }

        #endregion
    }

    public class OrderFeatureCollection : BindingList<OrderFeature>
    {
        #region public constructors

        public OrderFeatureCollection()
        {
        }
        public OrderFeatureCollection(IList<OrderFeature> list) : base(list) { }

        #endregion
    }
}
