/*
 * False alarm counting windows numbered 0 to 2, with SlidingWindow as the default.
 */
namespace Telvitia.Models
{
    public enum FalseAlarmType
    {
        SlidingWindow = 0,
        CalendarPeriod = 1,
        Forever = 2
    }
}
