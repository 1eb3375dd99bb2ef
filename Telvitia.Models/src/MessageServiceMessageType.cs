/*
 * Message service kinds numbered 0 to 4, with Undefined as the default.
 */
namespace Telvitia.Models
{
    public enum MessageServiceMessageType
    {
        Undefined = 0,
        NewChat = 1,
        OutboundMessage = 2,
        InboundMessage = 3,
        GetChatMessage = 4,
    }
}
