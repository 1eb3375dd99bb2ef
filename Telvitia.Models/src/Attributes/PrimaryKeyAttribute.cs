using System;

namespace Telvitia.Models.Attributes {
    /// <summary>
    /// Attribute for primary key
    /// </summary>
    public class PrimaryKeyAttribute : Attribute {

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="order">Order of importance</param>
        public PrimaryKeyAttribute(int order) {
            // Order sets where this property falls in a composite key; models number the parts
            // from 1 upward.
            Order = order;
        }

        /// <summary>
        /// Order property
        /// </summary>
        public int Order { get; set; }
    }    
}
