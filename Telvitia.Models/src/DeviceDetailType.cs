/*
 * Device detail kinds 0 to 2, with Contained set apart at 100.
 */
namespace Telvitia.Models
{
    public enum DeviceDetailType
    {
        ReverseCommand = 0,
        LinkedDevice = 1,
        LinkedZone = 2,
        Contained = 100
    }
}
