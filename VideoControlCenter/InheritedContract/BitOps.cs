/*
 * Sets, clears or tests mask bits on any integral value by widening both operands to Int64,
 * operating there, and converting the result back to the caller's type.
 */
using System;

namespace VideoControlCenter.InheritedContract
{
    /// <summary>
    /// Bit mask operations on any integral type.
    /// </summary>
    public static class BitOps
    {
        public static T Set<T>(T value, T mask) where T : struct, IConvertible =>
            (T)Convert.ChangeType(value.ToInt64(null) | mask.ToInt64(null), typeof(T));

        public static T Clear<T>(T value, T mask) where T : struct, IConvertible =>
            (T)Convert.ChangeType(value.ToInt64(null) & ~mask.ToInt64(null), typeof(T));

        /// <summary>
        /// True only when every bit of the mask is set in the value, so a zero mask always gives
        /// true.
        /// </summary>
        public static bool IsSet<T>(T value, T mask) where T : struct, IConvertible =>
            (value.ToInt64(null) & mask.ToInt64(null)) == mask.ToInt64(null);
    }
}
