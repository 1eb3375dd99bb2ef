/*
 * Anti-passback responses numbered 0 to 3, with None as the default.
 */
namespace Telvitia.Models
{
    public enum AntiPassBackActionType
    {
        None = 0,
        LogOnly = 1,
        LogAndDenyAccess = 2,
        LogAndAllowAccessAndDenyLeavingArea = 3
    }
}
