/*
 * Ordered, bindable set of quantity tiers. A lookup returns the first tier whose range holds a
 * given quantity. The collection round-trips through text: ToString joins each tier's text with ";
 * ", and FromString parses that text back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace GalvaDor.Core
{
    /// <summary>
    /// 
    /// </summary>
    public class QuantifiedPriceCollection : BindingList<QuantifiedPrice>
    {
        /// <summary>
        /// 
        /// </summary>
        public QuantifiedPriceCollection()
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="list"></param>
        public QuantifiedPriceCollection(IList<QuantifiedPrice> list) : base(list)
        { }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public QuantifiedPrice GetItem(double quantity)
        {
            // Order decides overlaps: with tiers [0,10] then [10,100], a quantity that fits both
            // returns the [0,10] tier. A null result means no tier fits.
            return this.FirstOrDefault(it => it.IsQuantityInRange(quantity));
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="quantity"></param>
        /// <returns></returns>
        public bool Contains(double quantity)
        {
            // This is an overload by quantity; the base list's Contains(QuantifiedPrice) still
            // compares tiers with Equals.
            return GetItem(quantity) != null;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static QuantifiedPriceCollection FromString(string value)
        {
            // value must not be null. Empty pieces from doubled or trailing semicolons are
            // dropped.
            string[] items = value.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            QuantifiedPriceCollection result = new QuantifiedPriceCollection();
            foreach (string i in items)
            {
                Match m = Regex.Match(i, @"\[(.+) *, *(.+)\] *= *(.+)");
                if (m.Success)
                {
                    double minQuantity = Convert.ToDouble(m.Groups[1].Value);
                    double maxQuantity = Convert.ToDouble(m.Groups[2].Value);
                    double values = Convert.ToDouble(m.Groups[3].Value);
                    result.Add(new QuantifiedPrice() { MinQuantity = minQuantity, MaxQuantity = maxQuantity, Value = values });
                }
            }
            return result;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string[] items = this.Items.Select(qp => qp.ToString()).ToArray();
            return string.Join("; ", items);
        }
    }
}
