/*
 * Stores per-client prices for standard processes, one NegotiatedPrice per client and process
 * pair, plus a BindingList that looks them up by that pair.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using GalvaDor.Util;

namespace GalvaDor.Core
{
    /// <summary>
    /// 与客户协商加工价格
    /// </summary>
    public class NegotiatedPrice
    {
        public string ClientId { get; set; }

        public string StandardProcessId { get; set; }

        public double Value { get; set; }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }

            if (ReferenceEquals(obj, this))
            {
                return true;
            }

            var other = (NegotiatedPrice)obj;

            // Value is compared through isEqualTo from GalvaDor.Util rather than with ==.
            return Equals(other.ClientId, ClientId)
                && Equals(other.StandardProcessId, StandardProcessId)
                && other.Value.isEqualTo(Value);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            // Combines the three hashes with the 17 and 23 multiply-add scheme; ClientId and
            // StandardProcessId must be non-null here, or GetHashCode throws
            // NullReferenceException.
            hash = hash * 23 + ClientId.GetHashCode();
            hash = hash * 23 + StandardProcessId.GetHashCode();
            hash = hash * 23 + Value.GetHashCode();
            return hash;
        }
    }

    public class NegotiatedPriceCollection : BindingList<NegotiatedPrice>
    {
        public NegotiatedPriceCollection()
            : base()
        { }

        public NegotiatedPriceCollection(System.Collections.Generic.IList<NegotiatedPrice> list)
            : base(list)
        {

        }

        public NegotiatedPrice GetItem(string clientId, string standardProcessId)
        {
            // A linear scan that returns the first matching entry, so when a pair is duplicated
            // the later entries are never returned; gives null when nothing matches.
            return this.FirstOrDefault(it => it.ClientId == clientId && it.StandardProcessId == standardProcessId);
        }

        public bool Contains(string clientId, string standardProcessId)
        {
            return GetItem(clientId, standardProcessId) != null;
        }

        public double this[string clientId, string standardProcessId]
        {
            get
            {
                var item = GetItem(clientId, standardProcessId);

                if (item != null)
                {
                    return item.Value;
                }

                // -1.0 means there is no agreed price, so callers must test for it before using
                // the value as a price. Example: an unknown pair returns -1.0, and a stored 8.5
                // returns 8.5.
                return -1.0;
            }
        }
    }
}
