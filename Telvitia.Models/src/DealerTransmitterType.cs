/*
 * Links a transmitter type id to a dealer in table INSTTX. It also carries a description and two
 * plain properties that DealerTransmitterTypeList fills in.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    [Table("INSTTX")]
    [ProfilePath("Maintenance|Dealer|TxTypes")]
    public class DealerTransmitterType : Resource
    {
        /// <summary>
        /// Key part 1 is InstNo, tagged INSTNO; unlike the sibling classes, the key here is not the
        /// SerialNo property.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Required]
        [Column("INSTNO")]
        public int InstNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Required]
        [StringLength(12)]
        [Column("TXTYPE")]
        public string TransmitterTypeId { get; set; }

        [DataMember]
        [StringLength(35)]
        public string TransmitterTypeDescription { get; set; }

        /// <summary>
        /// Neither SerialNo nor UseMaster is a DataMember or has a Column;
        /// DealerTransmitterTypeList.ReparentChildren sets both.
        /// </summary>
        public int SerialNo { get; set; }
        public bool UseMaster { get; set; }
    }
}
