/*
 * Monitoring states; Pending is -1, so the default 0 is Inactive.
 */
namespace Telvitia.Models
{
    public enum MonitoringStatus
    {
        Pending = -1,
        Inactive = 0,
        Active = 1,
        Deactivated = 2
    }
}
