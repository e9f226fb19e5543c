/*
 * Represents a named order stage whose identity is its integer Id alone. A new instance carries
 * NullId and a placeholder name until values are assigned.
 */
using System.Collections.Generic;

namespace GalvaDor.Core
{
    [DecoratedName("订单进度")]
    public class OrderProgress
    {
        public static readonly int  NullId = -1;
        public static readonly string DefaultName = "新订单进度...";

        private int _id = NullId;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = DefaultName;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            // The types must match exactly, so a subclass instance never equals a base instance.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            if (ReferenceEquals(obj, this))
            {
                return true;
            } 
            OrderProgress other = (OrderProgress)obj;
            // Name is ignored, so all progress objects still at NullId equal one another.
            return Equals(other.Id, Id);

        }

        public override int GetHashCode()
        {
            // Hashes Id only, in step with Equals.
            return Id.GetHashCode();
        }
    }

    public class OrderProgressCollection : List<OrderProgress>
    {
        #region 构造
        public OrderProgressCollection()
        {
        }

        public OrderProgressCollection(IEnumerable<OrderProgress> list)
            : base(list)
        {
        }
        #endregion
    }
}
