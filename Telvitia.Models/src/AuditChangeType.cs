/*
 * Audit change kinds Add 0, Update 1, Delete 2 and AddAudit 3.
 */
namespace Telvitia.Models
{
    public enum AuditChangeType
    {
        Add = 0,
        Update = 1,
        Delete = 2,
        AddAudit = 3
    }
}
