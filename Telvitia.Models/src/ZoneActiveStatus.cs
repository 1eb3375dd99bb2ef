/*
 * Names a zone's signal history; the default is NeverReceivedSignal (0).
 */
namespace Telvitia.Models
{
    public enum ZoneActiveStatus
    {
        NeverReceivedSignal = 0,
        SignalReceived = 1
    }
}
