/*
 * Names transmitter ID formats; Unknown is 0, the default.
 */
namespace Telvitia.Models
{
    public enum TransmitterIdType
    {
        Unknown = 0,
        Decimal = 1,
        HexIncludingA = 2,
        HexExcludingA = 3
    }
}
