/*
 * Names three order time kinds, valued 0, 1 and 2.
 */
namespace TorneDex.Core
{
    public enum CollectOrderType
    {
        CreateTime = 0,
        FinishTime = 1,
        BillCreateTime = 2
    }
}
