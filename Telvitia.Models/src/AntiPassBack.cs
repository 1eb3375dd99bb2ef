/*
 * Anti-passback modes Off 0, Timed 1 and Real 2; AntiPassBackType holds the same numbers.
 */
namespace Telvitia.Models
{
    public enum AntiPassBack
    {
        Off = 0,
        Timed = 1,
        Real = 2
    }
}
