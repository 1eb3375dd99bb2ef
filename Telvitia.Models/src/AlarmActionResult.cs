/*
 * Outcomes of an alarm action; only Dialed is negative (-1), below Unknown 0, and the rest run
 * from 1 to 10.
 */
namespace Telvitia.Models
{
    public enum AlarmActionResult
    {
        Dialed = -1,
        Unknown = 0,
        Contacted = 1,
        Busy = 2,
        NotIn = 3,
        Error = 4,
        LeftMessage = 5,
        NoAnswer = 6,
        Abort = 7,
        WontRespond = 8,
        ReverseCommand = 9,
        Sent = 10
    }
}
