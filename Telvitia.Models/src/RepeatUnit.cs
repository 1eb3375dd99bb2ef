/*
 * Names repeat units from None (0) up to Month (5).
 */
namespace Telvitia.Models
{
    public enum RepeatUnit
    {
        None = 0,
        Minute = 1,
        Hour = 2,
        Day = 3,
        Week = 4,
        Month = 5
    }
}
