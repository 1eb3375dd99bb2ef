/*
 * Audit review states numbered 0 to 2, with Unreviewed as the default.
 */
namespace Telvitia.Models
{
    public enum AuditReviewStatus
    {
        Unreviewed = 0,
        Approved = 1,
        Unapproved = 2   
    }
}
