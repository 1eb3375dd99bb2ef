/*
 * Names output device protocols, 0 to 6; the default is Tap.
 */
namespace Telvitia.Models
{
    public enum OutputDeviceTypeProtocol
    {
        Tap = 0,
        Dtmf = 1,
        Sms = 2,
        Fax = 3,
        Mapi = 4,
        Text = 5,
        Retransmission = 6
    }
}
