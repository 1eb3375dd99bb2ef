/*
 * Field data types; Unknown is -1, so the default 0 is Integer, and the named types run
 * contiguously from 0 to CustomerNote 13.
 */
using System;

namespace Telvitia.Models
{
    public enum DataType
    {
        Unknown = -1,
        Integer = 0,
        String = 1,
        Float = 2,
        Date = 3,
        Boolean = 4,
        Binary = 5,
        LongText = 6,
        Image = 7,
        MultiSelect = 8,
        CheckTree = 9,
        UpperCase = 10,
        PhoneNumber = 11,
        OperatorNote = 12,
        CustomerNote = 13
    }
}
