using System;
using Telvitia.Models.Attributes;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a external report parameter
    /// </summary>
    [DataContract]
    [Table("XmlReportParam")]
    public class ExternalReportParameter
    {
        /// <summary>
        ///  The Parameter Name
        /// </summary>        
        [DataMember]
        [Column("NAME")]
        public string Name { get; set; }

        /// <summary>
        /// The parameter Type
        /// </summary>        
        [DataMember]
        [Column("TYPE")]
        public string Type { get; set; }

        /// <summary>
        /// Multiple Values - List or CheckBoxlist
        /// </summary>        
        [DataMember]
        [Column("MULTIVALUE")]
        public bool MultiValue { get; set; }

        /// <summary>
        /// Valid Key/Value pairs for drop down lists.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ValidValues { get; set; }

        /// <summary>
        /// Default Values
        /// </summary>
        [DataMember]
        [Column("DEFAULT")]
        public List<string> Default { get; set; }

        /// <summary>
        /// i.e. "Please enter a print date"
        /// </summary>
        [DataMember]
        [Column("Prompt")]
        public string Prompt { get; set; }

        /// <summary>
        /// Wheter a NULL is valid for the parameter - defaults to false.
        /// </summary>
        [DataMember]
        [Column("ALLOWBLANK")]
        public bool AllowBlank { get; set; }

    }
}
