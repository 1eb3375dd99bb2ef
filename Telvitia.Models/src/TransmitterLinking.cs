/*
 * Models one transmitter link row, keyed by serial number, transmitter number and sequence. Each
 * row pairs an input area and zone with an output area and zone on a given system.
 * TransmitterLinkingList carries a SerialNo that ReparentChildren writes onto each entry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("STXLINK")]
    [ProfilePath("Maintenance|Customer|Systems|TxLinking")]
    public class TransmitterLinking : Resource
    {
        #region Properties

        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// The middle key is a string of at most 4 characters, not a system number. SystemNumber is
        /// a separate non-key column further down.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [StringLength(4)]
        [Column("COMMSNO")]
        public string TransmitterNumber { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [StringLength(4)]
        [Required]
        [Column("AREA")]
        public string Area { get; set; }

        [DataMember]
        [StringLength(12)]
        [Required]
        [Column("ZONE")]
        public string Zone { get; set; }

        [DataMember]
        [StringLength(8)]
        [Column("EVCAT")]
        public string EventCategory { get; set; }

        /// <summary>
        /// SubAccountSerialNo is the only nullable integer here, so a link can leave it unset.
        /// </summary>
        [DataMember]
        [Column("SUBACC")]
        public int? SubAccountSerialNo { get; set; }

        [DataMember]
        [Required]
        [Column("SYSNO")]
        public int SystemNumber { get; set; }

        [DataMember]
        [StringLength(4)]
        [Required]
        [Column("OAREA")]
        public string OutputArea { get; set; }

        [DataMember]
        [StringLength(12)]
        [Required]
        [Column("OZONE")]
        public string OutputZone { get; set; }

        #endregion


    }

    [DataContract]
    public class TransmitterLinkingList : ResourceList<TransmitterLinking>
    {

        #region Initialization

        public TransmitterLinkingList() { }

        public TransmitterLinkingList(IList<TransmitterLinking> list) : base (list) { }

        #endregion

        #region Properties

        [DataMember]
        public int SerialNo { get; set; }

        #endregion

        /// <summary>
        /// Overwrites SerialNo only. Each entry's TransmitterNumber, Sequence and SystemNumber stay
        /// as they were.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (TransmitterLinking ao in this)
            {
                ao.SerialNo = SerialNo;
            }
        }
    }
}
