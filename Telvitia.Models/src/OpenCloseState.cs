/*
 * Names open/close states; the default is Open, not Unknown (-1).
 */
namespace Telvitia.Models
{
    public enum OpenCloseState
    {
        Unknown = -1,
        Open = 0,
        Closed = 1
    }
}
