/*
 * Names routed sort fields; None is 3, so the default is Customer.
 */
namespace Telvitia.Models
{
    public enum RoutedSortField
    {
        Customer = 0,
        CustAddress = 1,
        CustCity = 2,
        None = 3
    }
}
