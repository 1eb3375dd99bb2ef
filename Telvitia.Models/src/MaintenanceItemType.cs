/*
 * Maintenance item states with implicit values New 0, Unresolved 1 and Resolved 2.
 */
namespace Telvitia.Models
{
    public enum MaintenanceItemType
    {
        New = 0,
        Unresolved,
        Resolved
    }
}
