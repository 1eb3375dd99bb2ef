/*
 * Customer log kinds numbered 0 to 6; Unknown is last at 6, not 0.
 */
namespace Telvitia.Models
{
    public enum CustomerLogType
    {
        Summary = 0,
        Detail = 1,
        Pending = 2,
        Summary2 = 3,
        Pending2 = 4,
        OnTest = 5,
        Unknown = 6
    };
}
