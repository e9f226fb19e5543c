/*
 * Granularity of credit reminders, either by month or by day.
 */
namespace GalvaDor.Core
{
    public enum CreditRemindType
    {
        month,
        day
    }
}
