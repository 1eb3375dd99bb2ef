using System;

namespace Telvitia.Models.Attributes {
    /// <summary>
    /// Database table for a class or property; a member may name several tables
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class TableAttribute : Attribute {
        /// <summary>
        /// Initialization constructor
        /// </summary>
        /// <param name="name">Name of the table</param>
        public TableAttribute(string name) {
            Name = name;
        }

        /// <summary>
        /// Name of the table
        /// </summary>
        public string Name { get; set; }
    }
}
