/*
 * Data attached to a customer log entry, numbered 0 to 3, with Nothing as the default.
 */
namespace Telvitia.Models
{
    public enum CustomerLogAssociatedDataType
    {
        Nothing = 0,
        Video = 1,
        Audio = 2,
        Text = 3,
    }
}
