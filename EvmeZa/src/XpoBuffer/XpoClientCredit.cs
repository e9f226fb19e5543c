using DevExpress.Xpo;

using DevExpress.Data.Filtering;

using DevExpress.Xpo.DB;





namespace EvmeZa.XpoBuffer

{
    /// <summary>

    /// 客户欠款查询类（方便绑定 到界面）

    /// </summary>

    public class XpoClientCredit
    {

        /// <summary>

        /// 客户名称

        /// </summary>

        public string ClientName

        {

            get;

            set;

        }



        /// <summary>

        /// 客户欠款金额

        /// </summary>

        public double UnCollectedAmount

        {

            get;

            set;

        }



        /// <summary>

        /// 客户名称简拼

        /// </summary>

        public string NameInJianPin

        {

            get;

            set;

        }



        /// <summary>

        /// 客户名称拼音

        /// </summary>

        public string NameInPinYin

        {

            get;

            set;

        }

    }

}
