/*
 * ScriptMessage is a serializable message record keyed by script number and locale, so one script
 * number can have a separate entry per locale. It also holds an optional type, a description and
 * the script text.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// An alarm action
    /// </summary>
    [DataContract]
    [Table("SCRIPTMSG")]
    public class ScriptMessage : Resource
    {
        #region Properties
        [DataMember]
        [PrimaryKey(1)]
        [Column("SCRIPTNO")]
        public int ScriptId { get; set; }
        [DataMember]
        [PrimaryKey(2)]
        [Column("LOCALE")]
        public string Locale { get; set; }
        [DataMember]
        [Column("TYPE")]
        public ScriptMessageType? ScriptType { get; set; }
        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }
        [DataMember]
        [Column("SCRIPTTXT")]
        public string ScriptText { get; set; }
        /// <summary>
        /// PreviewText has no Column label, unlike the other properties.
        /// </summary>
        [DataMember]
        public string PreviewText { get; set; }
        #endregion
    }
}
