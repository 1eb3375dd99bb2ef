namespace Telvitia.Models
{
    /// <summary>
    /// Days of the week.
    /// </summary>
    /// <remarks>
    /// This list is taken from the .NET enum <see cref="System.DayOfWeek"/>, but with the range 0-6 (internally this enum is assumed to be a single byte integer) 
    /// </remarks>
    public enum TimeZoneDaylightDayOfWeek
    {
        /// <summary>
        /// The day Monday
        /// </summary>
        Monday,
        /// <summary>
        /// The day Tuesday
        /// </summary>
        Tuesday,
        /// <summary>
        /// The day Wednesday
        /// </summary>
        Wednesday,
        /// <summary>
        /// The day Thursday
        /// </summary>
        Thursday,
        /// <summary>
        /// The day Friday
        /// </summary>
        Friday,
        /// <summary>
        /// The day Saturday
        /// </summary>
        Saturday,
        /// <summary>
        /// The day Sunday
        /// </summary>
        Sunday,
    }
}
