/*
 * Names customer summary filters 0 to 2; the default is AllCustomers.
 */
namespace Telvitia.Models
{
    public enum SummaryType
    {
        AllCustomers = 0,
        CustomersWithNoBranch = 1,
        CustomersWIthNoDealer = 2
    }
}
