/*
 * ReverseChannelRoute is a serializable route record keyed by protocol and sequence number. It
 * holds an optional dealer id, an application type, receiver addressing strings and a parameter
 * string of up to 255 characters. ReverseChannelRouteList carries a protocol and receiver line
 * designation alongside a list of these.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Defines a REVERSE record
    /// </summary>
    [DataContract]
    [Table("REVERSE")]
    public class ReverseChannelRoute : Resource
    {
        #region Properties
        [DataMember]
        [PrimaryKey(1)]
        [Column("PROTOCOL")]
        public int Protocol { get; set; }
        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        public int SequenceNo { get; set; }
        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        public string Description { get; set; }
        [DataMember]
        [Column("INSTNO")]
        public int? DealerId { get; set; }
        /// <summary>
        /// ApplicationType, ReceiverLineDesignation, FepNumber and ReceiverNumber are marked
        /// Required. DataAnnotations validation fails if any of the three strings is null or empty,
        /// while the int never fails because it always holds a value.
        /// </summary>
        [DataMember]
        [Required]
        [Column("APPTYPE")]
        public int ApplicationType { get; set; }
        [DataMember]
        [Required]
        [StringLength(5)]
        [Column("RLDES")]
        public string ReceiverLineDesignation { get; set; }
        [DataMember]
        [Required]
        [StringLength(30)]
        [Column("QUAL1")]
        public string FepNumber { get; set; }
        [DataMember]
        [Required]
        [StringLength(30)]
        [Column("QUAL2")]
        public string ReceiverNumber { get; set; }
        /// <summary>
        /// ReceiverLineNumber and RCode have no Required or StringLength attribute, so validation
        /// places no bound on them.
        /// </summary>
        [DataMember]
        [Column("QUAL3")]
        public string ReceiverLineNumber { get; set; }
        [DataMember]
        [Column("QUAL4")]
        public string RCode { get; set; }
        [DataMember]
        [StringLength(255)]
        [Column("PARAMS")]
        public string Parameters { get; set; }
        #endregion
    }
}
