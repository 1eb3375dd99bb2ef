/*
 * Names the kinds of system maximum, numbered from 1; 0 has no name.
 */
namespace Telvitia.Models
{
    public enum SystemMaximumType
    {
        Transmitters = 1,
        Areas = 2,
        Zones = 3,
        Devices = 4,
        Users = 5,
        Sectors = 6,
        Readers = 7,
        Cards = 8,
        Assets = 9
    }
}
