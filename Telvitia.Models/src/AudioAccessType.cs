/*
 * Ways audio is reached, numbered 0 to 2, with PhoneLine as the default.
 */
namespace Telvitia.Models
{
    public enum AudioAccessType
    {
        PhoneLine = 0,
        ViaTransmitter = 1,
        DirectConnect = 2,
    }
}
