/*
 * Names transmitter protocol kinds; the default is EventType, as Unknown is -1.
 */
namespace Telvitia.Models
{
    public enum TransmitterProtocolType
    {
        Unknown = -1,
        EventType = 0,
        ChannelBased = 1,
        Modem2HexToSIA = 2,
        Modem2HexToRadionics = 3
    }
}
