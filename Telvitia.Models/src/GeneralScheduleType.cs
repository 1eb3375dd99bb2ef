/*
 * Schedule kinds numbered 0 to 8, with KeyholderAvailability as the default 0.
 */
namespace Telvitia.Models
{
    public enum GeneralScheduleType
    {
        KeyholderAvailability = 0,
        Programming = 1,
        OnTest = 2,
        FireTest = 3,
        AssetProtection = 4,
        AccessControl = 5,
        CallListAvailability = 6,
        Reminder = 7,
        ActionPattern = 8
    }
}
