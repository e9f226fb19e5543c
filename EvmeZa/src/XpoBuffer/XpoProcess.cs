/*
 * Maps one processing step of an order to the process table. It links to its order and standard
 * step by id and holds several prices, consumption, unit, discount, sort position, feature,
 * handler, state, times and scoring values. Every member is a column except TotalPrice, which
 * multiplies UserPrice by Consume on each read. The order and standard-step links are plain string
 * ids, so nothing here loads or checks the rows they name.
 */
using System;





using DevExpress.Xpo;

using DevExpress.Data.Filtering;


using GalvaDor.Core;



namespace EvmeZa.XpoBuffer

{
    [Persistent("process")]

    public class XpoProcess

    {

        #region 构造函数

        /// <summary>
        /// Leaves every number at zero, including ConversionScore and DefaultCoefficent, and
        /// strings, times and SelectMode at their defaults, so callers set any nonzero factor
        /// themselves.
        /// </summary>
        public XpoProcess()

        { }

        #endregion



        #region 工序缓冲对象值

        [Key]

        [Persistent("process_id")]

        public string Id

        {

            get;

            set;

        }



        [Persistent("order_id")]

        public string OrderId

        {

            get;

            set;

        }



        [Persistent("standard_process_id")]

        public string StandardProcessId

        {

            get;

            set;

        }



        [Persistent("name")]

        public string Name

        {

            get;

            set;

        }



        /// <summary>

        /// 基础价格

        /// </summary>

        [Persistent("base_price")]

        public double BasePrice

        {

            // There are three separate price columns. Only UserPrice feeds TotalPrice, and nothing
            // here copies one price into another.
            get;

            set;

        }



        /// <summary>

        /// 用户自定义价格

        /// </summary>

        [Persistent("user_defined_price")]

        public double UserDefinedPrice

        {

            get;

            set;

        }



        /// <summary>

        /// 用户定义的客户价格

        /// </summary>

        [Persistent("user_price")]

        public double UserPrice

        {

            get;

            set;

        }



        [Persistent("consume")]

        public double Consume

        {

            get;

            set;

        }



        [Persistent("unit")]

        public string Unit

        {

            get;

            set;

        }



        /// <summary>

        /// 折扣

        /// </summary>

        [Persistent("discount")]

        public double Discount

        {

            // Stored only; neither TotalPrice nor any other member applies it.
            get;

            set;

        }



        /// <summary>

        /// 排序

        /// </summary>

        [Persistent("sort")]

        public int Sort

        {

            // A plain integer with no uniqueness or range rule here.
            get;

            set;

        }



        /// <summary>

        /// 规格

        /// </summary>

        [Persistent("specification")]

        public string Specification

        {

            get;

            set;

        }



        /// <summary>

        /// 工艺特征

        /// </summary>

        [Persistent("feature")]

        public string Feature

        {

            get;

            set;

        }



        /// <summary>

        /// 经手人

        /// </summary>

        [Persistent("handledBy")]

        public string HandledBy

        {

            get;

            set;

        }



        /// <summary>

        /// 工序状态，定义于ProcessStateValue类中

        /// </summary>

        [Persistent("state")]

        public string State

        {

            // A free string; the class does not restrict which values are stored.
            get;

            set;

        }



        /// <summary>

        /// 备注

        /// </summary>

        [Persistent("remark")]

        public string Remark

        {

            get;

            set;

        }



        /// <summary>

        /// 工序开始时间

        /// </summary>

        [Persistent("start_time")]

        public Nullable<DateTime> StartTime

        {

            // Nullable, so a step can hold no start or end time. Check HasValue before reading
            // Value; nothing here requires EndTime to come after StartTime.
            get;

            set;

        }



        /// <summary>

        /// 工序结束时间

        /// </summary>

        [Persistent("end_time")]

        public Nullable<DateTime> EndTime
        {

            get;

            set;

        }



        /// <summary>

        /// 折算打印分值，工序打印量 = Consume * ConversionScore

        /// 缺省值应设置为1，既折算系数为1，

        /// </summary>

        [Persistent("conversion_score")]

        public double ConversionScore

        {

            // For example, Consume 500 with ConversionScore 1.5 gives 750. A new object holds 0
            // here, which gives 0 until the field is set.
            get;

            set;

        }



        /// <summary>

        /// 折算价格

        /// </summary>

        [Persistent("conversion_price")]

        public double ConversionPrice
        {

            get;

            set;

        }



        /// <summary>

        /// 折算系数

        /// </summary>

        [Persistent("default_coefficient")]

        public double DefaultCoefficent

        {

            get;

            set;

        }



        /// <summary>

        /// 选择模式

        /// </summary>

        [Persistent("select_mode")]

        public SelectMode SelectMode

        {

            get;

            set;

        }



        /// <summary>

        /// 工作分值

        /// </summary>

        [Persistent("work_score")]

        public string WorkScore

        {

            // Held as a string, unlike the double QualityCheckScore, so any arithmetic on it needs
            // parsing first.
            get;

            set;

        }



        /// <summary>

        /// 大类工序名称

        /// </summary>

        [Persistent("mast_sort_name")]

        public string MastSortId

        {

            get;

            set;

        }



        /// <summary>

        /// 检验分值

        /// </summary>

        [Persistent("quality_check_score")]

        public double QualityCheckScore

        {

            get;

            set;

        }



        /// <summary>

        /// 是否可选

        /// </summary>

        [Persistent("is_printable")]

        public bool IsPrintable

        {

            get;

            set;

        }

        #endregion



        /// <summary>
        /// Computed on each read and never stored; for example, UserPrice 0.8 and Consume 250 give
        /// 200. Discount, BasePrice, UserDefinedPrice and ConversionPrice take no part in it.
        /// </summary>
        [NonPersistent]

        public double TotalPrice

        {

            get { return UserPrice * Consume; }

        }

    }

}
