/*
 * Lowercase counterpart of AntiPassBack: off, timed and real have the same values 0, 1 and 2, so a
 * cast between the two keeps the mode.
 */
namespace Telvitia.Models
{
    public enum AntiPassBackType
    {
        off = 0,
        timed = 1,
        real = 2
    }
}
