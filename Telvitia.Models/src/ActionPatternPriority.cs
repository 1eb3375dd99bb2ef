/*
 * Pattern priority levels Company 0, Dealer 1 and Customer 2, with NotUsed at -1.
 */
namespace Telvitia.Models
{
    public enum ActionPatternPriority
    {
        NotUsed = -1,
        Company = 0,
        Dealer = 1,
        Customer = 2
    }
}
