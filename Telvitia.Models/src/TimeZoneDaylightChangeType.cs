namespace Telvitia.Models
{
    /// <summary>
    /// Describes daylight saving time changes
    /// </summary>
    /// <remarks>
    /// All dates are changed at 02:00
    /// </remarks>
    public enum TimeZoneDaylightChangeType
    {
        /// <summary>
        /// The changes to the daylight saving time occur on a specific day of week in a certain month
        /// </summary>
        FirstDayFromDayOfMonthInMonth = 0,
        /// <summary>
        /// The changes to the daylight saving time occur on an occurrence of a day in the month.
        /// </summary>
        /// <example>
        /// Sunday is the 1st, 2nd, 3rd, 4th or last occurrence in the month.
        /// </example>
        LastDayOfWeekInMonth = 1,

        /// <summary>
        /// The daylight saving time changes on a specific date.
        /// </summary>
        /// <example>
        /// Changes on July 4th.
        /// </example>
        SpecificDate = 2,
    }
}
