/*
 * Contact permissions numbered 0 to 10, with UnknownAttribute at -1, so the default 0 is
 * CanOpenClose rather than unknown.
 */
namespace Telvitia.Models
{
    public enum ContactAccess
    {
        UnknownAttribute = -1,
        CanOpenClose = 0,
        CanOpenCloseAnyTime = 1,
        CanAuthorizeAScheduleChange = 2,
        CanPutCustomerOnTest = 3,
        CanPutDesignatedAreasOnTest = 4,
        CanCancelAlarm = 5,
        CanEditCustomerRecord = 6,
        CanGiveOutCustomerInformation = 7,
        CanTemporarilyOpen = 8,
        AccessSuspended = 9,
        NotifyMe = 10
    }
}
