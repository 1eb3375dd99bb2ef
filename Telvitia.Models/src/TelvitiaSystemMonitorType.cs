/*
 * System monitor modes; Unknown is -1, so the default 0 is Monitor.
 */
namespace Telvitia.Models
{
    public enum TelvitiaSystemMonitorType
    {
        Unknown = -1,
        Monitor = 0,
        LogOnly = 1
    }
}
