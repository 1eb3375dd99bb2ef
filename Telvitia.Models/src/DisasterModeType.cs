/*
 * Disaster mode handling kinds numbered 0 to 3.
 */
namespace Telvitia.Models
{
    public enum DisasterModeType
    {
        EventCategory = 0,
        DisasterMode = 1,
        AutoLog = 2,
        Ignore = 3
    }
}
