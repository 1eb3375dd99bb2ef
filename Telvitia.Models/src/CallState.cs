/*
 * Call states numbered 0 to 4, followed by a separate run from 10 to 12 starting at Ringing;
 * Pending is the default.
 */
namespace Telvitia.Models
{
    public enum CallState
    {
        Pending = 0,
        Available = 1,
        Active = 2,
        Hold = 3,
        AgentHold = 4,
        Ringing = 10,
        RingingTransfer = 11,
        AwaitingAck = 12
    }
}
