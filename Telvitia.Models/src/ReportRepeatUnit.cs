// ReSharper disable InconsistentNaming

namespace Telvitia.Models
{
    public enum ReportRepeatUnit
    {
        Unknown = -1,
        /// <summary>
        /// It follows -1, so it is 0, Minute is 1 and Month is 5.
        /// </summary>
        AlsoUnknown,
        Minute,
        Hour,
        Day,
        Week,
        Month
    }
}
