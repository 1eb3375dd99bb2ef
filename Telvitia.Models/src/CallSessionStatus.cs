/*
 * Call session states; Unknown is -1, so the default 0 is Pending.
 */
namespace Telvitia.Models
{
    public enum CallSessionStatus
    {
        Unknown = -1,
        Pending = 0,
        Available = 1,
        Transferred = 2
    }
}
