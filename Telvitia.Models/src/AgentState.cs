/*
 * Agent states; Idle to Error take implicit values 0 to 4, and each Pending state equals its base
 * state plus 101, e.g. Hold 2 and PendingHold 103.
 */
namespace Telvitia.Models
{
    public enum AgentState
    {
        Idle = 0,
        Active,
        Hold,
        WrapUp,
        Error,
        Ringing = 100,
        PendingIdle = 101,
        PendingActive = 102,
        PendingHold = 103,
        PendingWrapUp = 104
    };
}
