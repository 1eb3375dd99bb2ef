/*
 * Drawable shape kinds numbered 0 to 6, with Unknown as the default.
 */
namespace Telvitia.Models
{
    public enum GraphicShapeTypes
    {
        Unknown = 0,
        Polygon = 1,
        Circle = 2,
        Rectangle = 3,
        Path = 4,
        Label = 5,
        Icon = 6
    }
}
