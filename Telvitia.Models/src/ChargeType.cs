/*
 * Charge kinds numbered 0 to 3, with Recurring as the default.
 */
namespace Telvitia.Models
{
    public enum ChargeType
    {
        Recurring = 0,
        AddCharges = 1,
        SignalOverages = 2,
        TimeOverages = 3
    }
}
