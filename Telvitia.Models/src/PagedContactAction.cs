/*
 * Names actions for a paged contact; Handle is 0, the default.
 */
namespace Telvitia.Models
{
    public enum PagedContactAction
    {
        Handle = 0,
        Broadcast = 1,
        LogOnly = 2
    }
}
