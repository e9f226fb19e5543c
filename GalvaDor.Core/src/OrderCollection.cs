/*
 * Bindable list of orders; the second constructor wraps the given list instead of copying it.
 */
namespace GalvaDor.Core
{
    using System.Collections.Generic;
    using System.ComponentModel;

    public class OrderCollection : BindingList<Order>
    {
        public OrderCollection() { }

        public OrderCollection(IList<Order> list) : base(list) { }
    }
}
