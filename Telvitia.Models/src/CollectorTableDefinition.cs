using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// CollectorFieldDefinition object.
    /// </summary>
    [DataContract]
    public class CollectorFieldDefinition
    {
        /// <summary>
        /// The name of the field.
        /// </summary>
        [DataMember]
        public string FieldName { get; set; }

        /// <summary>
        /// The description of the field.
        /// </summary>
        [DataMember]
        public string FieldDescription { get; set; }

        /// <summary>
        /// The external field type for the field.
        /// </summary>
        [DataMember]
        public string FieldType { get; set; }

        /// <summary>
        /// The installer restriction on the field, 0 for none.
        /// </summary>
        [DataMember]
        public int InstallerNoRestriction { get; set; }
    }

    /// <summary>
    /// CollectorTableDefinition object.
    /// </summary>
    [DataContract]
    public class CollectorTableDefinition
    {
        /// <summary>
        /// The name of the table.
        /// </summary>
        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// A description of the event details that are called out, so that operators can figure out what goes in this table.
        /// E.g. 'This table stores weather information for a customer.'
        /// </summary>
        [DataMember]
        public string TableDescription { get; set; }

        /// <summary>
        /// The installer restriction on the table, 0 for none.
        /// </summary>
        [DataMember]
        public int InstallerNoRestriction { get; set; }

        /// <summary>
        /// List of field definitions for the table.
        /// </summary>
        [DataMember]
        public List<CollectorFieldDefinition> FieldDefinitions { get; set; }
    }
}
