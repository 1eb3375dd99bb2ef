/*
 * Names plan area states; the default is InAlarm, since Unknown is -1.
 */
namespace Telvitia.Models
{
    public enum PlanAreaStatus
    {
        Unknown = -1,
        InAlarm = 0,
        Open = 1,
        Closed = 2
    }
}
