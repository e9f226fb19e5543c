/*
 * Maps a processing feature of an order to the order_feature table. It stores a colour by name and
 * turns it into a System.Drawing Color on demand, and ToString shows Name in bound lists.
 */
using DevExpress.Xpo;

using DevExpress.Data.Filtering;



using System.Drawing;



namespace EvmeZa.XpoBuffer

{
    [Persistent("order_feature")]

    public class XpoFeature

    {

        #region 构造函数

        public XpoFeature()

        {

        }

        #endregion



        #region 印工艺特征对象值

        /// <summary>

        /// 订单加工特征Id

        /// </summary>

        [Persistent("order_feature_id")]

        [Key]

        public string Id

        {

            get;

            set;

        }



        /// <summary>

        /// 订单加工特征名称，如单双色、黑白等

        /// </summary>

        [Persistent("name")]

        public string Name

        {

            get;

            set;

        }



        /// <summary>

        /// 对应的颜色

        /// </summary>

        [Persistent("color")]

        public string ColorName

        {

            get;

            set;

        }



        /// <summary>

        /// 对应的颜色

        /// </summary>

        [NonPersistent]

        public Color Color

        {

            // Recomputed from ColorName on each read and never cached. A name that is not a known
            // colour yields a Color whose IsKnownColor is false.
            get { return Color.FromName(ColorName); }

        }

        #endregion



        public override string ToString()
        {
            return Name;
        }



    }

}
