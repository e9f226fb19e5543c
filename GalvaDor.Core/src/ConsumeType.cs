/*
 * Kinds of consumption; None is zero and the rest count up from 1.
 */
namespace GalvaDor.Core
{
    public enum ConsumeType
    {
        None = 0,
        Flow,
        User_Get,
        User_Set,
        User_Free,
        Inventory
    }
}
