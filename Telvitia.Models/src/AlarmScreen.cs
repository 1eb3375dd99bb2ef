/*
 * Describes one alarm screen row for the ASCREEN table, keyed on a sequence number then a
 * qualifier id, with an event category, an optional dealer number and an object string.
 */
namespace Telvitia.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    [Table("ASCREEN")]
    public class AlarmScreen : Resource
    {
        [DataMember]
        [Column("SEQ")]
        [PrimaryKey(1)]
        public int Sequence { get; set; }

        [DataMember]
        [Column("QUAL")]
        [PrimaryKey(2)]
        [StringLength(12)]
        public string Id { get; set; }

        [DataMember]
        [Column("EVENTCAT")]
        [StringLength(8)]
        public string EventCategory { get; set; }

        [DataMember]
        [Column("INSTNO")]
        public int? dealerSerialNo { get; set; }

        /// <summary>
        /// ObjectString has no Column tag and is carried only as a data member.
        /// </summary>
        [DataMember]
        public string ObjectString { get; set; }
    }
}
