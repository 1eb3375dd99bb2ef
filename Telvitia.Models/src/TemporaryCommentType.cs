/*
 * Names temporary comment timing; the default is Expired, since None is -1.
 */
namespace Telvitia.Models
{
    public enum TemporaryCommentType
    {
        None = -1,
        Expired = 0,
        Current = 1,
        Future = 2
    }
}
