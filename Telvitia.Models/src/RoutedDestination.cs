/*
 * Names routing destinations 0 to 2; the default is Navision.
 */
namespace Telvitia.Models
{
    public enum RoutedDestination
    {
        Navision = 0,
        SedonaOffice = 1,
        GenericSql = 2
    }
}
