using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {
    /// <summary>
    /// Resource that represents the status of a zone
    /// </summary>
    [Table("STXSTS")]
    [ProfilePath("Maintenance|Customer|ZoneStatus")]
    [DataContract]
    public class ZoneStatus : Resource {
        /// <summary>
        /// Identifies the resource
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// For future use of a sequence on the status
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        /// <summary>
        /// Date/time this resource was created
        /// </summary>
        [DataMember]
        [Column("CREDATE")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Transmitter number identifies the transmitter (TID)
        /// </summary>
        [DataMember]
        [StringLength(4)]
        [Required]
        [Column("COMMSNO")]
        public string TransmitterNumber { get; set; }

        /// <summary>
        /// Four-character Contact-ID code reported by the transmitter
        /// </summary>
        [DataMember]
        [StringLength(8)]
        [Column("STCODE")]
        public string StandardCode { get; set; }

        /// <summary>
        /// Description Translated from standard code. For a bypassed zone this field has a value of Sys Bypass or User Bypass
        /// </summary>
        [DataMember]
        [StringLength(20)]
        public string StandardCodeDescription { get; set; }

        /// <summary>
        /// Four-character area identifier for a transmitter originated event
        /// </summary>
        [DataMember]
        [StringLength(4)]
        [Column("AREA")]
        public string Area { get; set; }

        /// <summary>
        /// Twelve-character zone Identifier for a transmitter sourced event
        /// </summary>
        [DataMember]
        [StringLength(12)]
        [Column("ZONE")]
        public string Zone { get; set; }

        /// <summary>
        /// Transmitter event status
        /// </summary>
        [DataMember]
        [Column("STSTYPE")]
        public TransmitterStatusType StatusType { get; set; }

        /// <summary>
        /// For transmitter type status zone value for an analog transmitter
        /// </summary>
        [DataMember]
        [Column("STS")]
        public int? StatusIndicator { get; set; }

        /// <summary>
        /// LED color emulation
        /// </summary>
        [DataMember]
        public StatusColor? StatusLEDColor { get; set; }

        /// <summary>
        /// 8-character value used to identify the Contact-ID qualifier
        /// </summary>
        /// <remarks>
        /// Possible values:<br />
        /// BPAT - Zone Bypass<br />
        /// ARMAWAY - Arm Away<br />
        /// ARMNOEV - Arm Away, no Entry Delay<br />
        /// ARMSTAY - Arm Stay/Home<br />
        /// ARMSTSDF - Arm Stay/Home, Auto Disarm<br />
        /// DISARM - Disarm<br />
        /// DSP - Display Message<br />
        /// GPO - Remote Output<br />
        /// OSC - Open-Closed<br />
        /// Not Set - For all other Contact-ID code
        /// </remarks>
        [DataMember]
        [StringLength(8)]
        [Column("QUAL")]
        public string StatusQualifier { get; set; }

        /// <summary>
        /// Area-Part / Interconnected Dealer/Panel Area-Partition number associated with the OSC qualifiers
        /// </summary>
        [DataMember]
        [StringLength(12)]
        [Column("QUAL2")]
        public string StatusQualifier2 { get; set; }

        /// <summary>
        /// Installer Code
        /// </summary>
        [DataMember]
        [Required]
        [Column("INSTNO")]
        public int DealerNumber { get; set; }

        /// <summary>
        /// Branch Code
        /// </summary>
        [DataMember]
        [Required]
        [Column("BRANCHNO")]
        public int BranchNumber { get; set; }

        /// <summary>
        /// System identifier
        /// </summary>
        [DataMember]
        public int SystemNo { get; set; }
    }

    /// <summary>
    /// List of zone statuses
    /// </summary>
    [ProfilePath("Maintenance|Customer|ZoneStatus")]
    [DataContract]
    public class ZoneStatusList : ResourceList<ZoneStatus> {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ZoneStatusList() {
        }

        /// <summary>
        /// Initialization constructor
        /// </summary>
        /// <param name="zoneStatuses">Items to add to collection</param>
        public ZoneStatusList(IList<ZoneStatus> zoneStatuses) : base(zoneStatuses) {
        }

        /// <summary>
        /// Serial number of the parent
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Updates parent-child relationship according to list type
        /// </summary>
        public override void ReparentChildren() {
            // Every status takes the list's SerialNo, even when it is 0; Sequence, the second key
            // part, is left unchanged. For example, with SerialNo 42, statuses carrying serial
            // numbers 5 and 7 both end up with 42.
            foreach (ZoneStatus zoneStatus in this) {
                // The first key part comes from the parent, so each status's Sequence must be
                // unique within that parent to keep keys distinct.
                zoneStatus.SerialNo = SerialNo; // Parent Serial No
            }
        }
    }
}
