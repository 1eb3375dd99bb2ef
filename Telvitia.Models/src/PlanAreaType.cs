/*
 * Names plan area kinds 0 to 4; the default is Area.
 */
namespace Telvitia.Models
{
    public enum PlanAreaType
    {
        Area = 0,
        Sector = 1,
        FieldOfView = 2,
        InterCustomerLink = 3,
        VideoRoute = 4
    }
}
