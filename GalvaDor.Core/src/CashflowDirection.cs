/*
 * Direction of a cash flow: money coming in or going out.
 */
namespace GalvaDor.Core
{
    public enum CashflowDirection
    {
        In = 1,
        Out = 2
    }
}
