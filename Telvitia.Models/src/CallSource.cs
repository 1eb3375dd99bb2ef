/*
 * Call direction; Unknown is -1, so the default 0 is Inbound.
 */
namespace Telvitia.Models
{
    public enum CallSource
    {
        Unknown = -1,
        Inbound = 0,
        Outbound = 1
    }
}
