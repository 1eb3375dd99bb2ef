/*
 * Whether an event program has received a signal: 0 for no, 1 for yes.
 */
namespace Telvitia.Models
{
    public enum EventProgrammingActiveIndicator
    {
        NeverReceivedASignal = 0,
        ReceivedASignal = 1
    }
}
