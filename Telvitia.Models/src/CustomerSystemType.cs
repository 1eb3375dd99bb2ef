/*
 * Customer system kinds numbered 0 to 3, with EventMonitoring as the default.
 */
namespace Telvitia.Models
{
    public enum CustomerSystemType
    {
        EventMonitoring = 0,
        AccessControl = 1,
        Gps = 2,
        Other = 3
    }
}
