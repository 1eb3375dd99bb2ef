/*
 * Names transmitter status kinds with explicit values; 0 to 5 and 20 to 27 are used, and 6 to 19
 * have no name.
 */
namespace Telvitia.Models
{
    /// <summary>
    /// Enumeration of transmitter status types.
    /// </summary>
    public enum TransmitterStatusType
    {
        Alarm = 0,
        Trouble = 1,
        Bypass = 2,
        OnTest = 3,
        LineFault = 4,
        LowBattery = 5,
        Cancelable = 20,
        EntryExit = 21,
        TwoTrip = 22,
        GuardTour = 23,
        AccessControl = 24,
        LateToTest = 25,
        NoEventProgramming = 26,
        Accounting = 27
    }
}
