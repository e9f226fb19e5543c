/*
 * Stores a report as an XPObject row in the reprot_item table: a display name, a type name and the
 * report content as one string. The integer key comes from the Oid that XPObject provides.
 */
using DevExpress.Xpo;

using DevExpress.Data.Filtering;




namespace EvmeZa.XpoBuffer

{
    [Persistent("reprot_item")]

    public class XpoReportItem:XPObject

    {

        #region 构造函数

        public XpoReportItem()

        {

        }



        /// <summary>
        /// The Session overload binds the object to that session, which it then uses to load and
        /// save.
        /// </summary>
        public XpoReportItem(Session session)

            : base(session)

        {

        }

        #endregion



        #region 缓冲对象值

        /// <summary>

        /// 显示的名称

        /// </summary>

        [Persistent("report_item")]

        public string DisplayName

        {

            get;

            set;

        }



        /// <summary>

        /// 数据类型名称

        /// </summary>

        [Persistent("type_name")]

        public string TypeName

        {

            get;

            set;

        }



        /// <summary>

        /// 报表数据，必须保证缓冲项存在数据库的长度为两倍报表长度

        /// </summary>

        [Persistent("reprot_data")]

        public string ReprotData

        {

            get;

            set;

        }

        #endregion

    }

}
