/*
 * Names two VCC messages, valued as in SignalRSubStateTypes (18, 19).
 */
namespace Telvitia.Models
{
    public enum VccMessageType
    {
        DisplayBlogClip = 18,
        AlarmNoLongerOnScreen = 19
    }
}
