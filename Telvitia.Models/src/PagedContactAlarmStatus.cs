/*
 * Names paged contact alarm states; DoesNotExist is 0, the default.
 */
namespace Telvitia.Models
{
    public enum PagedContactAlarmStatus
    {
        DoesNotExist = 0,
        Closed = 1,
        Available = 2,
        Unavailable = 3
    }
}
