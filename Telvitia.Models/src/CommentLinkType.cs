/*
 * Comment owner kinds; the numbers match ContactType for 0 to 5 and for Person 100.
 */
namespace Telvitia.Models
{
    public enum CommentLinkType
    {
        None = -1,
        Company = 0,
        Customer = 1,
        Dealer = 2,
        Branch = 3,
        Agency = 4,
        Authority = 5,
        Person = 100
    }
}
