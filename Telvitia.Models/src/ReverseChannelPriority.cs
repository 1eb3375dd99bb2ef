/*
 * Names reverse channel priorities; NotCapable is 0, the default.
 */
namespace Telvitia.Models
{
    public enum ReverseChannelPriority
    {
        NotCapable = 0,
        HighestPriority = 1,
        NextPriority = 2
    }
}
