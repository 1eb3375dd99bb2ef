/*
 * Geofence triggers with implicit values Entry 0, Exit 1 and Cross 2.
 */
namespace Telvitia.Models
{
    public enum GeoFenceTrigger
    {
        Entry = 0,
        Exit,
        Cross
    }
}
