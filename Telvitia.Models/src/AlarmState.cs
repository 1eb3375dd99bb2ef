/*
 * Alarm lifecycle states numbered explicitly from 0 to 7, with Open as the default 0.
 */
namespace Telvitia.Models
{
    public enum AlarmState
    {
        Open = 0,
        Deferred = 1,
        DeferredToAutoClient = 2,
        OperatorCanceled = 3,
        CustomerCanceled = 4,
        Suspended = 5,
        Closed = 6,
        Confirmed = 7
    }
}
