/*
 * Names SignalR command codes; Unknown is 0 and the default, and the commands run 1 to 14 without
 * gaps.
 */
namespace Telvitia.Models
{
    public enum SignalRCommands
    {
        Unknown = 0,

        Heartbeat = 1,
        Launch = 2,
        QueryRegistry = 3,
        Message = 4,
        Broadcast = 5,
        Register = 6,
        ReadFile = 7,
        JoinGroup = 8,
        LeaveGroup = 9,
        MessageAck = 10,
        Query = 11,
        OpenFile = 12,
        Alert = 13,
        Tapi = 14
    }
}
