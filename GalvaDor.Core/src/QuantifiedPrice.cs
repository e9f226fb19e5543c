using GalvaDor.Util;

namespace GalvaDor.Core
{
    /// <summary>
    /// 
    /// </summary>
    public class QuantifiedPrice
    {
        /// <summary>
        /// 
        /// </summary>
        public QuantifiedPrice()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="other"></param>
        public QuantifiedPrice(QuantifiedPrice other)
        {
            MinQuantity = other.MinQuantity;
            MaxQuantity = other.MaxQuantity;
            Value = other.Value;
        }

        /// <summary>
        /// 
        /// </summary>
        public double MinQuantity { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public double MaxQuantity { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public double Value { get; set; }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public bool IsQuantityInRange(double quantity)
        {
            // Both bounds go through the GalvaDor.Util comparison helpers rather than raw
            // operators, so behaviour at the boundaries follows those helpers.
            return quantity.isGreaterThanOrEqualTo(MinQuantity) && quantity.isLessThanOrEqualTo(MaxQuantity);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For Min 0, Max 10 and Value 2.5 this gives "[0,10] = 2.5".
            return string.Format("[{0},{1}] = {2}", MinQuantity, MaxQuantity, Value);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // An exact type match is required, so a subclass instance is never equal to a plain
            // QuantifiedPrice.
            if (obj == null || obj.GetType() != this.GetType())
            {
                return false;
            }
            if (object.ReferenceEquals(obj, this))
            {
                return true;
            }
            QuantifiedPrice other = obj as QuantifiedPrice;
            return other.MinQuantity.isEqualTo(MinQuantity) && other.MaxQuantity.isEqualTo(MaxQuantity)
                && other.Value.isEqualTo(Value);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Combines the three exact double hashes in field order, starting from 17 and
            // multiplying by 23 at each step. In C#'s default unchecked context the
            // multiplications wrap on overflow instead of throwing.
            int result = 17;
            result = result * 23 + MinQuantity.GetHashCode();
            result = result * 23 + MaxQuantity.GetHashCode();
            result = result * 23 + Value.GetHashCode();
            return result;
        }
    }
}
