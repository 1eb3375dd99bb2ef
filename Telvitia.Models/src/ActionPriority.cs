/*
 * Holds the same numbers as ActionPatternPriority; NotUsed is declared last but is still -1,
 * because explicit values do not depend on declaration order.
 */
namespace Telvitia.Models
{
    public enum ActionPriority
    {
        Company = 0,
        Dealer = 1,
        Customer = 2,
        NotUsed = -1
    }
}
