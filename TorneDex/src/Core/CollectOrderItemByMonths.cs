/*
 * Bindable list of month buckets, as returned by CollectClient.CollectByOneYear.
 */
using System.ComponentModel;

namespace TorneDex.Core
{
    public class CollectOrderItemByMonths : BindingList<CollectOrderItemByMonth>
    {

    }
}
