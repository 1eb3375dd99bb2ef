/*
 * Dealer monitoring states Normal 0 and Inactive 1.
 */
namespace Telvitia.Models
{
    public enum DealerMonitoringStatus
    {
        Normal = 0,
        Inactive = 1
    }
}
