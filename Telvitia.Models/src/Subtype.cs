/*
 * Maps one row of the SUBTYPES table, keyed by the TYPE and SUBTYPE columns together. Each
 * property carries a column name, a data contract member and a JSON name, so the same object
 * serves the column mapping and both serializers.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("SUBTYPES")]
    public class Subtype : Resource
    {
        /// <summary>
        /// First key part, typed by the SubTypeType enum; a SubtypeId value can repeat under
        /// different types because only the pair is the key.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("TYPE")]
        [Newtonsoft.Json.JsonProperty("typeId")]
        public SubTypeType TypeId { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("SUBTYPE")]
        [Newtonsoft.Json.JsonProperty("subtypeId")]
        public int SubtypeId { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("DESCR")]
        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }

        [DataMember]
        [StringLength(2048)]
        [Column("DETAILS")]
        [Newtonsoft.Json.JsonProperty("details")]
        public string Details { get; set; }
    }   //  Subtype
}
