/*
 * Map graphic kinds numbered 0 to 9, with Unknown as the default 0.
 */
namespace Telvitia.Models
{
    public enum GraphicTypes
    {
        Unknown = 0,
        Zone = 1,
        Sector = 2,
        Area = 3,
        FieldOfView = 4,
        Device = 5,
        VideoRoute = 6,
        Label = 7,
        Link = 8,
        Compass = 9
    }
}
