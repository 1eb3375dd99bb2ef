/*
 * Names suspend time units; the default is Seconds (0).
 */
namespace Telvitia.Models
{
    public enum SuspendUnit
    {
        Seconds = 0,
        Minutes = 1,
        Hours = 2
    }
}
