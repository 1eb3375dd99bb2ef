/*
 * Names reminder interval units; the default is Minutes, since Unknown is -1.
 */
namespace Telvitia.Models
{
    public enum ReminderServiceIntervalUnit
    {
        Unknown = -1,
        Minutes = 0,
        Hours = 1,
        Days = 2
    }
}
