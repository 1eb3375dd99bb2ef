// ReSharper disable UnusedMember.Global

namespace Telvitia.Models
{
    /// <summary>
    /// Values are implicit by position (Zone = 0 through Compass = 5), as the doc comments state.
    /// Append new members only at the end.
    /// </summary>
    public enum PlanItemType
    {
        /// <summary>
        /// Value = 0
        /// </summary>
        Zone,
        /// <summary>
        /// Value = 1
        /// </summary>
        Device,
        /// <summary>
        /// Value = 2
        /// </summary>
        Link,
        /// <summary>
        /// Value = 3
        /// </summary>
        TextLabel,
        /// <summary>
        /// Value = 4
        /// </summary>
        Url,
        /// <summary>
        /// Value = 5
        /// </summary>
        Compass
    }
}
