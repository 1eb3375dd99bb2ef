using System;

namespace VideoControlCenter.InheritedContract
{
    public static class Tools
    {
        /// <summary>
        /// The same time without the part below a second.
        /// </summary>
        public static DateTime TrimMilliseconds(DateTime dateTime)
        {
            return new DateTime(dateTime.Ticks - dateTime.Ticks % TimeSpan.TicksPerSecond, dateTime.Kind);
        }
    }
}
