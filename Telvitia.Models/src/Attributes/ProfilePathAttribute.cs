using System;

namespace Telvitia.Models.Attributes {
    /// <summary>
    /// Telvitia profile path
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
    public sealed class ProfilePathAttribute : Attribute {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ProfilePathAttribute() { }

        /// <summary>
        /// Initialization constructor
        /// </summary>
        /// <param name="profilePath">Path in profile for this resource - Root is: Permissions|Profile|Maintenance</param>
        public ProfilePathAttribute(string profilePath) {
            // Lower-casing with the invariant culture makes paths compare the same way on any
            // machine culture. A null path throws NullReferenceException here, and the
            // parameterless constructor leaves ProfilePath as null.
            ProfilePath = profilePath.ToLowerInvariant();
        }

        /// <summary>
        /// Path for this resource in profile - Root is: Permissions|Profile|Maintenance
        /// </summary>
        public string ProfilePath { get; set; }
    }
}
