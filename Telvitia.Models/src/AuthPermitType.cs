/*
 * Permit categories numbered 0 to 4, with General as the default.
 */
namespace Telvitia.Models
{
    public enum AuthPermitType
    {
        General = 0,
        PoliceIntruder = 1,
        PolicePA = 2,
        PoliceLineFault = 3,
        Other = 4
    }
}
