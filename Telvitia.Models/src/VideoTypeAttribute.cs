// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    /// <summary>
    /// Names the video recording location; the default is LocalRecord (0).
    /// </summary>
    public enum VideoTypeAttribute
    {
        LocalRecord = 0,
        RemoteRecord = 1
    }
}
