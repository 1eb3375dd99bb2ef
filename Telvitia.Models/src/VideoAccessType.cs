/*
 * Names video access routes; the default is ViaTransmitter (0).
 */
namespace Telvitia.Models
{
    public enum VideoAccessType
    {
        ViaTransmitter = 0,
        DirectConnect = 1
    }
}
