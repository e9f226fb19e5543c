/*
 * Maps a supplier to the supplier table, keyed by the string SupplierId rather than an Id
 * property, with name, user-defined id, phone, fax, address and remark columns. Three further
 * values are not persistent: an outstanding total and two spellings of the name, which callers
 * fill in. ToString returns Name for display.
 */
using DevExpress.Xpo;

using DevExpress.Data.Filtering;







namespace EvmeZa.XpoBuffer

{
    [Persistent("supplier")]

	public class XpoSupplier
        {

   	#region  供应商缓冲对象值

	        [Key]

            [Persistent("supplier_id")]

            public string SupplierId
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



            [Persistent("user_defined_id")]

            public string UserDefinedId
            {

                get;

                set;

            }



            [Persistent("phone")]

            public string Phone
            {

                get;

                set;

            }



            [Persistent("fax")]

            public string Fax
            {

                get;

                set;

            }



            [Persistent("address")]

            public string Address
            {

                get;

                set;

            }




			[Persistent("remark")]

            public string Remark
            {

                get;

                set;

            }

		#endregion




            #region 非持久化值

            /// <summary>

            /// 未收清总计

            /// </summary>

            [NonPersistent]

            public double UncollectedAmountTotal
            {

                // Not loaded from the database, so each loaded supplier starts at 0 here until a
                // caller computes and assigns the total.
                get;

                set;

            }





            /// <summary>

            /// 名称的简拼。可以免去运算

            /// </summary>

            [NonPersistent]

            public string NameInJianPin

            {

                // Null after loading. Nothing in this class derives it from Name, so it can go
                // stale if Name changes.
                get;

                set;

            }



            /// <summary>

            /// 名称的拼音。可以免去运算

            /// </summary>

            [NonPersistent]

            public string NameInPinYin

            {

                get;

                set;

            }

            #endregion

 



	public override string ToString()
	{
	   // Returns Name as it is, so a supplier with no name displays as null.
	   return Name;
	}

}

}
