/*
 * Field display formats; Default is -1 and None is 0, so default(FieldFormat) is None, not
 * Default. Values 0 to 3 match AddressLayoutFieldFormat.
 */
using System;

namespace Telvitia.Models
{
    public enum FieldFormat
    {
        Default = -1,
        None = 0,
        Uppercase = 1,
        Lowercase = 2,
        Numeric = 3,
        Phone = 4,
        Time = 5,
        PCode = 6,
        Date = 7,
        DateTime = 8,
        Float = 9,
        YesNo = 10,
        Hex = 11,
        Alpha = 12,
        Picture = 13,
        Private = 14,
        Disabled = 15,
        NumericAndDash = 16,
        HexAndAsterisks = 17,
        HexNoA = 18
    }
}
