/*
 * Describes one receiver type record with a single-part key Id tagged RCODE, a required Name and
 * Driver, and optional Attribute and Options text, each capped by StringLength.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [Table("RECTYPE")]
    [DataContract]
    public class ReceiverType : Resource
    {
        /// <summary>
        /// Id alone is the key; Receiver.ReceiverTypeCode uses the same RCODE column name and
        /// 20-character cap.
        /// </summary>
        [Column("RCODE")]
        [StringLength(20)]
        [PrimaryKey(1)]
        [DataMember]
        public string Id { get; set; }
        [Column("NAME")]
        [StringLength(35)]
        [DataMember]
        [Required]
        public string Name { get; set; }
        [Column("ATTR")]
        [StringLength(20)]
        [DataMember]
        public string Attribute { get; set; }
        [Column("DRIVER")]
        [StringLength(20)]
        [DataMember]
        [Required]
        public string Driver { get; set; }
        [Column("OPTIONS")]
        [StringLength(255)]
        [DataMember]
        public string Options { get; set; }
    }
}
