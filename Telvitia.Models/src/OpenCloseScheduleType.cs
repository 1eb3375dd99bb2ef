/*
 * Names open/close schedule kinds, 0 to 4; the default is Permanent.
 */
namespace Telvitia.Models
{
    public enum OpenCloseScheduleType
    {
        Permanent = 0,
        Alternate = 1,
        GlobalHoliday = 2,
        CustomerHoliday = 3,
        Temporary = 4
    }
}
