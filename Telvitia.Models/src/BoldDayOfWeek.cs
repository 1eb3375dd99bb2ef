/*
 * Weekdays numbered from Monday 0 to Sunday 6, unlike System.DayOfWeek, where Sunday is 0, so a
 * direct cast between the two shifts the day.
 */
namespace Telvitia.Models
{
    public enum BoldDayOfWeek
    {
        Monday = 0,
        Tuesday = 1,
        Wednesday = 2,
        Thursday = 3,
        Friday = 4,
        Saturday = 5,
        Sunday = 6
    }
}
