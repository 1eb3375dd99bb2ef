/*
 * Describes one locale row in table LOCALE: its id, description, language number and a flag named
 * Translate.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("LOCALE")]
    public class Locale : Resource
    {
        /// <summary>
        /// The string id is the only key part.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("LOCALE")]
        public string Id { get; set; }
        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }
        [DataMember]
        [Column("LANGUAGE")]
        public int Language { get; set; }
        [DataMember]
        [Column("LANGTRANS")]
        public bool Translate { get; set; }
    }
}
