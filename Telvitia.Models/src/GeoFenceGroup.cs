/*
 * Describes one named group of geofences as a serializable record. It is mapped to the GEOFENCES
 * table and keyed by GroupId, and it carries its fences alongside in a GeoFenceList.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("GEOFENCES")]
    public class GeoFenceGroup : Resource
    {
        [DataMember]
        [Column("GID"), Key]
        public int GroupId { get; set; }

        [DataMember]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("NAME"), Required, StringLength(50)]
        public string GroupName { get; set; }

        [DataMember]
        [Column("INHERIT")]
        public bool Inherit { get; set; }

        [DataMember]
        [Column("ACTIVE")]
        public bool Active { get; set; }

        [DataMember]
        [Column("ASSIGNABLE")]
        public bool Assignable { get; set; }

        /// <summary>
        /// Has no Column attribute, so the fences travel only in the serialized contract and are
        /// not a column of this table.
        /// </summary>
        [DataMember]
        public GeoFenceList Fences { get; set; }
    }
}
