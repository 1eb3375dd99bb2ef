/*
 * Area fill rules numbered 0 to 3, with IgnoreGenerateUnexpectedArea as the default 0.
 */
namespace Telvitia.Models
{
    public enum AreaFillType
    {
        IgnoreGenerateUnexpectedArea = 0,
        AddUpdateAreaIfOnTest = 1,
        AddUpdateAreaAlways = 2,
        SelectFirstArea = 3
    }
}
