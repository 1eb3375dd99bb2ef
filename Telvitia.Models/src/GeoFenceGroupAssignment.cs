/*
 * Links a geofence group, by its GroupId, to a receiver line and a transmitter, as a record in the
 * GF_ASSN table keyed by AssignmentId.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("GF_ASSN")]
    public class GeoFenceGroupAssignment : Resource
    {
        [DataMember, Key]
        [Column("AID")]
        public int AssignmentId { get; set; }
        
        [DataMember, Required]
        [Column("GID")]
        public int GroupId { get; set; }

        [DataMember, StringLength(5)]
        [Column("RLDES")]
        public string ReceiverLine { get; set; }

        [DataMember, StringLength(255)]
        [Column("TXID")]
        public string TransmitterId { get; set; }

        [DataMember]
        [Column("COMMSNO"), StringLength(4)]
        public string TransmitterNumber { get; set; }

        /// <summary>
        /// Carries no Column attribute; GeoFenceGroupAssignmentList.ReparentChildren overwrites it
        /// with the list's SerialNo.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }
    }
}
