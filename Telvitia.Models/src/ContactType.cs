/*
 * Contact kinds: Unknown is -1, entity kinds are 0 to 5, People is 100, CardHolders 101 and
 * AlarmComments 1100.
 */
namespace Telvitia.Models
{
    public enum ContactType
    {
        Unknown = -1,
        Companies = 0,
        Customers = 1,
        Dealers = 2,
        Branches = 3,
        Agencies = 4,
        Authorities = 5,
        People = 100,
        CardHolders = 101,
        AlarmComments = 1100
    }
}
