/*
 * Period that an index limit applies to: day, month or year.
 */
namespace GalvaDor.Core
{
    public enum IndexLimit
    {
        Day = 1,
        Month,
        Year
    }
}
