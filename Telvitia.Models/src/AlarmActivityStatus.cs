/*
 * Activity outcomes with implicit values False 0, Genuine 1 and Pending 2, the same numbers as
 * AlarmStatus.
 */
namespace Telvitia.Models
{
    public enum AlarmActivityStatus
    {
        False,
        Genuine,
        Pending
    }
}
