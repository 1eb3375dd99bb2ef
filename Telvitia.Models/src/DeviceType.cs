/*
 * Device kinds numbered 0 to 10 for single devices, with Container at 100, which leaves 11 to 99
 * unassigned.
 */
namespace Telvitia.Models
{
    public enum DeviceType
    {
        None = 0,
        Camera = 1,
        Microphone = 2,
        Control = 3,
        Sensor = 4,
        URLOrOther = 5,
        Reader = 6,
        Door = 7,
        VideoSequence = 8,
        Elevator = 9,
        Floor = 10,

        // Individual Devices grouped Together
        Container = 100
    }
}
