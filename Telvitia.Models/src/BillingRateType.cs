/*
 * Rate owners Dealer 0, Customer 1 and DealerService 2, the same numbers as CountType.
 */
namespace Telvitia.Models
{
    public enum BillingRateType
    {
        Dealer = 0,
        Customer = 1,
        DealerService = 2
    }
}
