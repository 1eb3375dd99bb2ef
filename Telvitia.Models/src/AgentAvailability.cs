/*
 * Agent availability, with implicit values Offline 0, Ready 1 and NotReady 2.
 */
namespace Telvitia.Models
{
    public enum AgentAvailability
    {
        Offline,
        Ready,
        NotReady
    }
}
