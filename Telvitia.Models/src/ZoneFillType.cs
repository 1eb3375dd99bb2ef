/*
 * Names zone add/update policies; the default is Ignore (0).
 */
namespace Telvitia.Models
{
    public enum ZoneFillType
    {
        Ignore = 0,
        AddUpdateZoneIfOnTest = 1,
        AddUpdateZoneAlways = 2
    }
}
