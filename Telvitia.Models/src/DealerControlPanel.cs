/*
 * Links one panel type to a dealer in table INSTCP, along with the remote reset type and seed code
 * for that pairing.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    [Table("INSTCP")]
    public class DealerControlPanel : Resource
    {
        /// <summary>
        /// Key part 1: the dealer serial number, which DealerControlPanelList.ReparentChildren
        /// overwrites. Key part 2 is PanelType, so each dealer has at most one row per panel type.
        /// </summary>
        [DataMember]
        [Column("INSTNO")]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        // PK
        [DataMember]
        [Column("PANELTYPE")]
        [PrimaryKey(2)]
        [StringLength(25)]
        public string PanelType { get; set; }

        // Properties
        [DataMember]
        public string  Description { get; set; }

        [DataMember]
        [Column("REMTYPE")]
        public int RemoteResetType { get; set; }

        [DataMember]
        [Column("SEED")]
        public string SeedCode { get; set; }
    }
}
