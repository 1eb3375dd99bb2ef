/*
 * Driver kinds Fep 0 and LocationServer, which is implicitly 1.
 */
namespace Telvitia.Models
{
    public enum DriverType
    {
        Fep = 0,
        LocationServer
    }
}
