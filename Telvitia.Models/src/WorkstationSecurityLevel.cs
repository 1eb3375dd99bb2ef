/*
 * Names workstation security levels 0 to 4; the default is Pending.
 */
namespace Telvitia.Models
{
    public enum WorkstationSecurityLevel
    {
        Pending = 0,
        Unapproved = 1,
        NonProtectedArea = 2,
        ProtectedArea = 3,
        Disabled = 4
    }
}
