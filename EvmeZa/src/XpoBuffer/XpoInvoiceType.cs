/*
 * Maps invoice types to the invoice_type table as XPObject subclasses, which inherit their integer
 * Oid key. It also wraps them in a BindingList, so lists of them raise change events for data
 * binding.
 */
using System.Collections.Generic;


using DevExpress.Xpo;

using DevExpress.Data.Filtering;


using System.ComponentModel;



namespace EvmeZa.XpoBuffer

{
    [Persistent("invoice_type")]

    public class XpoInvoiceType : XPObject

    {

        #region 构造函数

        public XpoInvoiceType()

        {

        }



        public XpoInvoiceType(Session session)

            : base(session)

        {

        }

        #endregion



        #region 发票类型缓冲对象值

        [Persistent("invoice_type")]

        public string InvoiceType
        {

            get;

            set;

        }

        #endregion

    }



    public class XpoInvoiceTypeCollection : BindingList<XpoInvoiceType>

    {

        public XpoInvoiceTypeCollection()

        {

        }



        /// <summary>
        /// Wraps the given list rather than copying it, so edits made through the collection reach
        /// that list.
        /// </summary>
        public XpoInvoiceTypeCollection(IList<XpoInvoiceType> list)

            : base(list)

        {

        }

    }

}
