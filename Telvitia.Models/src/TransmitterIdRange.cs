/*
 * Describes a transmitter id range that a dealer owns in table INSTIDRNG. It has from and to ids,
 * the next id to hand out, the id type and full and restart flags. TransmitterIdRangeList sets the
 * owner's serial and contact type.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    [Table("INSTIDRNG")]
    [ProfilePath("Maintenance|Dealer|TxIdRanges")]
    public class TransmitterIdRange : Resource
    {
        /// <summary>
        /// Key parts 1 to 3 are INSTNO, RLDES and TXIDFRM, so one dealer can hold several ranges on
        /// a receiver line as long as their start ids differ.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Required]
        [Column("INSTNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Required]
        [StringLength(5)]
        [Column("RLDES")]
        public string ReceiverLineDesignation { get; set; }

        [DataMember]
        public string ReceiverLineDesignationDescription { get; set; }
        
        [DataMember]
        [PrimaryKey(3)]
        [Required]
        [StringLength(128)]
        [Column("TXIDFRM")]
        public string TransmitterIdFrom { get; set; }

        /// <summary>
        /// The end id is Required but not part of the key; like the start and next ids it is a
        /// string of up to 128 characters, so this class makes no numeric comparison between them.
        /// </summary>
        [DataMember]
        [StringLength(128)]
        [Required]
        [Column("TXIDTO")]
        public string TransmitterIdTo { get; set; }

        [DataMember]
        [StringLength(128)]
        [Column("NEXTTXID")]
        public string NextTransmitterId { get; set; }

        /// <summary>
        /// Nullable but Required, so a null id type fails DataAnnotations validation.
        /// </summary>
        [DataMember]
        [Required]
        [Column("TXIDTYPE")]
        public TransmitterIdType? TransmitterIdType { get; set; }

        [DataMember]
        [Required]
        [Column("RANGEFULL")]
        public bool RangeIsFull { get; set; }

        [DataMember]
        [Required]
        [Column("RESTART")]
        public bool Restart { get; set; }

        /// <summary>
        /// Has no Column attribute; TransmitterIdRangeList.ReparentChildren sets it.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }
    }
}
