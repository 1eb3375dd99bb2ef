/*
 * Count kinds Dealer 0, Customer 1 and DealerServices 2, the same numbers as BillingRateType.
 */
namespace Telvitia.Models
{
    public enum CountType
    {
        Dealer = 0,
        Customer = 1,
        DealerServices = 2
    }
}
