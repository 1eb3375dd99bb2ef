/*
 * Alarm rules for an event code; the values skip 2, running No 0, Yes 1, then 3 and 4.
 */
namespace Telvitia.Models
{
    public enum EventCodeIsAlarm
    {
        No = 0,
        Yes = 1,
        WhenResidential = 3,
        WhenCommercial = 4
    }
}
