/*
 * Manual signal kinds Signal 0, AccessControl 1 and Gps 2.
 */
namespace Telvitia.Models
{
    public enum ManualSignalType
    {
        Signal = 0,
        AccessControl = 1,
        Gps = 2
    }
}
