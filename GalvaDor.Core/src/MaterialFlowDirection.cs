/*
 * Direction of material movement, in or out, stored as 1 and 2.
 */
namespace GalvaDor.Core
{
    public enum MaterialFlowDirection
    {
        In = 1,
        Out = 2
    }
}
