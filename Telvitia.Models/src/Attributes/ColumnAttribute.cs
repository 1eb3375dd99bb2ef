using System;

namespace Telvitia.Models.Attributes {
    /// <summary>
    /// Database column for a property
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class ColumnAttribute : Attribute {
        /// <summary>
        /// Initialization constructor
        /// </summary>
        /// <param name="name">Name of the column</param>
        public ColumnAttribute(string name) {
            Name = name;
        }

        /// <summary>
        /// Name of the column
        /// </summary>
        public string Name { get; set; }
    }
}
