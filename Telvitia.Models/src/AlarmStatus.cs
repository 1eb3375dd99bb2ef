/*
 * Alarm verdicts FalseAlarm 0, GenuineAlarm 1 and PendingStatus 2, the same numbers as
 * AlarmActivityStatus.
 */
namespace Telvitia.Models
{
    public enum AlarmStatus
    {
        FalseAlarm = 0,
        GenuineAlarm = 1,
        PendingStatus = 2,
    }
}
