/*
 * Field format choices; values 0 to 3 match the same-named members of FieldFormat.
 */
namespace Telvitia.Models
{
    public enum AddressLayoutFieldFormat
    {
        None = 0,
        Uppercase = 1,
        Lowercase = 2,
        Numeric = 3
    }
}
