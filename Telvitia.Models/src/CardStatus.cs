/*
 * Card states NotAssigned 0, Active 1 and Disabled 2; default(CardStatus) is NotAssigned.
 */
namespace Telvitia.Models
{
    public enum CardStatus
    {
        NotAssigned = 0,
        Active = 1,
        Disabled = 2
    }
}
