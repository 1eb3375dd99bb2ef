/*
 * Elevator output kinds numbered 0 to 2, with None as the default.
 */
namespace Telvitia.Models
{
    public enum ElevatorOutputType {
        None = 0,
        Relayrs485 = 1,
        Serialrs232 = 2 
    }
}
