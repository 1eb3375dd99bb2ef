/*
 * Daylight saving rule kinds numbered 0 to 2.
 */
namespace Telvitia.Models
{
    public enum DaylightSavingsType
    {
        FirstDayInMonth = 0,
        LastDayInMonth = 1,
        SpecificDay = 2
    }
}
