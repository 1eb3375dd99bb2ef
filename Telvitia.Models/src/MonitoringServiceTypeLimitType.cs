/*
 * Limit units; there are both Unknown at -1 and AlsoUnknown at 0, so the default value is
 * AlsoUnknown.
 */
namespace Telvitia.Models
{
    public enum MonitoringServiceTypeLimitType
    {
        Unknown = -1,
        AlsoUnknown = 0,
        Signals = 1,
        Seconds = 2,
        Minutes = 3
    }
}
