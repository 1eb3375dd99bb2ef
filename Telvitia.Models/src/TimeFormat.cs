/*
 * Names time display formats; Default (0) is also the default value.
 */
namespace Telvitia.Models
{
    public enum TimeFormat
    {
        Default = 0,
        TwelveHour = 1,
        TwentyFourHour = 2
    }
}
