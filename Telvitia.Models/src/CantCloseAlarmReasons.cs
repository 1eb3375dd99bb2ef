/*
 * Reasons an alarm cannot be closed, coded 9001 to 9004; no member is 0, so the default value is
 * unnamed.
 */
namespace Telvitia.Models
{
    public enum CantCloseAlarmReasons
    {
        CallListMustContactActionsIncomplete = 9001,
        ActionPatternItemsAreIncomplete = 9002,
        AudioCallAssociatedWithAlarmStillOpen = 9003,
        ContactActionIsCurrentlyInProcess = 9004,
    }
}
