/*
 * Elevator relay state, Off 0 or On 1.
 */
namespace Telvitia.Models
{
    public enum ElevatorRelayState
    {
        Off = 0,
        On = 1,
    }
}
