/*
 * Alarm action states numbered 0 to 8, with Done at 0, so default(AlarmActionState) is Done.
 */
namespace Telvitia.Models
{
    public enum AlarmActionState
    {
        Done = 0,
        ToDo = 1,
        Ignored = 2,
        Unavailable = 3,
        Current = 4,
        InProgress = 5,
        SystemIgnored = 6,
        Failed = 7,
        Hidden = 8
    }
}
