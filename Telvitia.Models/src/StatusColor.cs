// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    /// <summary>
    /// Values are implicit by position: Green = 0, Red = 1, Yellow = 2.
    /// </summary>
    public enum StatusColor
    {
        Green,
        Red,
        Yellow
    }
}
