/*
 * Maps the EN_SCRIPTS table to enhanced scripts, each identified by ScriptNo and typed by
 * EnhancedScriptType. A script also carries a subtype, name, body, email format, a list of script
 * lines and an Internal flag. EnhancedScriptList groups scripts and carries a single ScriptType
 * for the whole list.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    [Table("EN_SCRIPTS")]
    [ProfilePath("Maintenance|Administrative|EnhancedScripts")]
    public class EnhancedScript : Resource
    {
        #region Properties
        /// <summary>
        /// ScriptNo is the only primary key column and is required.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Required]
        [Column("SCRIPTNO")]
        public int ScriptNo { get; set; }

        [DataMember]
        [Required]
        [Column("TYPE")]
        public EnhancedScriptType ScriptType { get; set; }

        [DataMember]
        [Column("SUBTYPE")]
        public string Subtype { get; set; }

        /// <summary>
        /// Required and limited to 50 characters by MaxLength.
        /// </summary>
        [DataMember]
        [Required]
        [MaxLength(50)]
        [Column("NAME")]
        public string Name { get; set; }

        [DataMember]
        [Column("BODY")]
        public string Body { get; set; }

        [DataMember]
        [Column("EMAILFMT")]
        public string EmailFormat { get; set; }

        /// <summary>
        /// Lines and Internal have no Column attribute, unlike the table-backed fields above them.
        /// </summary>
        [DataMember]
        public List<EnhancedScriptLine> Lines { get; set; }

        [DataMember]
        public bool Internal { get; set; }
        #endregion
    }

    #region Lists
    [DataContract]
    [ProfilePath("Maintenance|Administrative|EnhancedScripts")]
    public class EnhancedScriptList : ResourceList<EnhancedScript>
    {
        public EnhancedScriptList() { }
        public EnhancedScriptList(IList<EnhancedScript> list) : base(list) { }

        /// <summary>
        /// One type for the whole list, kept separately from the ScriptType on each script.
        /// </summary>
        [DataMember]
        public EnhancedScriptType ScriptType { get; set; }
    }
    #endregion
}
