/*
 * Comment alert bits, distinct powers of two from 1 to 128, which combine with bitwise OR.
 */
namespace Telvitia.Models
{
    public enum CommentAlert
    {
        Alarm = 1,
        OnTest = 2,
        PreCancel = 4,
        Maintenance = 8,
        PagedContacts = 16,
        TempComments = 32,
        TempSchedules = 64,
        CustMaintenance = 128
    }
}
