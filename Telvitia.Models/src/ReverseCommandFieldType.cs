/*
 * Names reverse command field sources; Unused is 0, the default.
 */
namespace Telvitia.Models
{

    public enum ReverseCommandFieldType
    {
        Unused = 0,
        UserInput = 1,
        Database = 2,
        FixedValue = 3,
        ExternalData = 4
    }

}
