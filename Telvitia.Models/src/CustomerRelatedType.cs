using System;

namespace Telvitia.Models
{
    /// <summary>
    /// Values are fixed numbers.
    /// </summary>
    public enum CustomerRelatedType
    {
        Normal = 0, //Original Type
        Master = 1, //Master Type
        RelatedToMaster = 2
    }
}
