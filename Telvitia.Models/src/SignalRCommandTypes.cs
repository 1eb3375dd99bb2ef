/*
 * Marks a SignalR message as Command (1) or Response (2); 0 is unnamed.
 */
namespace Telvitia.Models
{
    public enum SignalRCommandTypes
    {
        Command = 1,
        Response = 2
    }
}
