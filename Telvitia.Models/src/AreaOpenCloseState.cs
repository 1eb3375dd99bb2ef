/*
 * Area state; Unknown is -1, so default(AreaOpenCloseState) is Open, not Unknown.
 */
namespace Telvitia.Models
{
    public enum AreaOpenCloseState
    {
        Unknown = -1,
        Open = 0,
        Close = 1,
    }
}
