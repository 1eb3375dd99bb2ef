/*
 * Queue states in which each Cancelled variant is its base state plus 3, e.g. Suspended 1 and
 * SuspendedCancelled 4; StormMode is 6.
 */
namespace Telvitia.Models
{
    public enum AlarmQueueStatus
    {
        Available = 0,
        Suspended = 1,
        Unavailable = 2,
        AvailableCancelled = 3,
        SuspendedCancelled = 4,
        UnavailableCancelled = 5,
        StormMode = 6,
    }
}
