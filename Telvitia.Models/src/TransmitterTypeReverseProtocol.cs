// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    /// <summary>
    /// None is 0, so an unset field of this type reads as None.
    /// </summary>
    public enum TransmitterTypeReverseProtocol
    {
        None = 0,
        RedCare = 1,
        MonTech = 2,
        BTDirector = 3,
        BTADACS = 4
    }
}
