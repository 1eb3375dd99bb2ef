/*
 * Records, per dealer and protocol number, whether reverse commands over that protocol are allowed
 * and whether company defaults are included. It is stored in table INSTPROT under key INSTNO and
 * PROTOCOL.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("INSTPROT")]
    [ProfilePath("Maintenance|Dealer|ReverseProtocols")]
    public class DealerReverseCommandProtocol : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [Column("INSTNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("PROTOCOL")]
        public int Protocol { get; set; }

        /// <summary>
        /// Nullable, so a null here stays apart from an explicit false; IncludeCompanyDefaults
        /// below works the same way.
        /// </summary>
        [DataMember]
        [Column("ALLOWED")]
        public bool? Allowed { get; set; }

        [DataMember]
        [Column("INCDFLT")]
        public bool? IncludeCompanyDefaults { get; set; }
    }
}
