/*
 * Connection kinds, with Unknown as the default 0.
 */
namespace Telvitia.Models
{
    public enum ConnectType
    {
        Unknown = 0,
        ReverseCommand = 1,
        Direct = 2
    }
}
