/*
 * Geofence shapes Circle 0 and Polygon, which is implicitly 1.
 */
namespace Telvitia.Models
{
    public enum GeoFenceType
    {
        Circle = 0,
        Polygon
    }
}
