/*
 * Address parts a layout can hold, numbered explicitly from 0 to 8.
 */
namespace Telvitia.Models
{
    public enum AddressLayoutDataType
    {
        Street1 = 0,
        Street2 = 1,
        City = 2,
        State = 3,
        ZipCode = 4,
        Town = 5,
        County = 6,
        PostCode = 7,
        Province = 8
    }
}
