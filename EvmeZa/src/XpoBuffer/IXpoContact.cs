/*
 * Contract for a contact record of a client or order: read-write string properties for an id, the
 * owning client-or-order id, name, phone, position and remark, with no behaviour of its own.
 */
namespace EvmeZa.XpoBuffer

{
    public interface IXpoContact

    {

        #region 多姓名活动客户的联系人对象

        string Id

        {

            get;

            set;

        }



        string ClientOrOrderId

        {

            get;

            set;

        }



        string Name

        {

            get;

            set;

        }



        string Phone

        {

            get;

            set;

        }



        string Position

        {

            get;

            set;

        }



        string Remark

        {

            get;

            set;

        }

        #endregion


    }

}
