/*
 * Maps one STX row: a transmitter under a serial number, keyed by that serial number plus a
 * communications number of up to four characters. Most members also carry a ProfilePath attribute,
 * which sits under the class path and often names the value differently; for example, Ref1 is
 * CallerID1 and TestInternalValue is TestInterval. The required identity fields carry no
 * ProfilePath. ContactType has no column at all. TransmitterList.ReparentChildren overwrites
 * SerialNo and sets ContactType on every item.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("STX")]
    [ProfilePath("Maintenance|Customer|Systems|Tx")]
    public class Transmitter : Resource
    {
        /// <summary>
        /// First key part; TransmitterList replaces it with the list's own SerialNo during
        /// reparenting.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// Second key part, a string of up to four characters that separates transmitters sharing
        /// one serial number.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [StringLength(4)]
        [Column("COMMSNO")]
        public string TransmitterNo { get; set; }

        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        [ProfilePath("Description")]
        public string Description { get; set; }

        [DataMember]
        [Required]
        [StringLength(5)]
        [Column("RLDES")]
        public string ReceiverLinePrefix { get; set; }

        [DataMember]
        [Required]
        [StringLength(128)]
        [Column("TXID")]
        public string TransmitterId { get; set; }

        [DataMember]
        [Required]
        [Column("SYSNO")]
        public int SystemNo { get; set; }

        [DataMember]
        [Required]
        [StringLength(12)]
        [Column("TXTYPE")]
        public string TransmitterType { get; set; }

        /// <summary>
        /// Non-nullable, so it reads as 0 when unset, while the interval beside it may be null.
        /// </summary>
        [DataMember]
        [Column("TESTUNIT")]
        public int TestUnit { get; set; }

        [DataMember]
        [Column("TESTINTVL")]
        [ProfilePath("TestInterval")]
        public int? TestInternalValue { get; set; }

        [DataMember]
        [Column("NEXTTEST")]
        public DateTime? NextTest { get; set; }

        [DataMember]
        [Column("LASTSIGNAL")]
        public DateTime? LastSignal { get; set; }

        [DataMember]
        [Column("RUNAWAY")]
        [ProfilePath("RunawaySignalsCount")]
        public int? Runaway { get; set; }

        /// <summary>
        /// Ref1 and Ref2 hold up to 20 characters each and appear in the profile as CallerID1 and
        /// CallerID2.
        /// </summary>
        [DataMember]
        [StringLength(20)]
        [Column("REF1")]
        [ProfilePath("CallerID1")]
        public string Ref1 { get; set; }

        [DataMember]
        [StringLength(20)]
        [Column("REF2")]
        [ProfilePath("CallerID2")]
        public string Ref2 { get; set; }

        /// <summary>
        /// This date and the two that follow are nullable, so each can be absent on its own.
        /// </summary>
        [DataMember]
        [Column("PATHENBLDATE")]
        [ProfilePath("PathAvailableDate")]
        public DateTime? PathAvailableDate { get; set; }

        [DataMember]
        [Column("CONNECTDATE")]
        [ProfilePath("EnabledDate")]
        public DateTime? EnableDate { get; set; }

        [DataMember]
        [Column("TERMDATE")]
        [ProfilePath("TerminatedDate")]
        public DateTime? TerminationDate { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("NETADDR")]
        [ProfilePath("NetworkAddress")]
        public string NetAddress { get; set; }

        [DataMember]
        [StringLength(10)]
        [Column("ATTR")]
        [ProfilePath("Attributes")]
        public string Attributes { get; set; }

        [DataMember]
        [StringLength(8)]
        [Column("PROTTYPE")]
        [ProfilePath("ProtocolType")]
        public string ProtocolType { get; set; }

        /// <summary>
        /// Each non-nullable flag from here on maps one column and one profile name, and serializes
        /// as false when unset.
        /// </summary>
        [DataMember()]
        [Column("RESTODUE")]
        [ProfilePath("GenerateRestoreOverdues")]
        public bool RestoreOverdue { get; set; }

        [DataMember()]
        [Column("ANYTEST")]
        [ProfilePath("AnyExternalActivityIsATest")]
        public bool AnyActTest { get; set; }

        /// <summary>
        /// Transmitter can send extended (4-digit) area numbers.
        /// </summary>
        [DataMember()]
        [Column("EXTENDED")]
        [ProfilePath("ExtendedSignalingIsSentByTransmitter")]
        public bool ExtendedSignals { get; set; }

        [DataMember()]
        [Column("INSTDEF")]
        [ProfilePath("IgnoreDealerDefaultProgramming")]
        public bool IgnoreDealerDefaultPrg { get; set; }

        /// <summary>
        /// Send raw msg to receiver (dont modify).
        /// </summary>
        [DataMember()]
        [Column("RAWPRG")]
        [ProfilePath("AllowRawProgramming")]
        public bool RawProgramming { get; set; }

        [DataMember()]
        [Column("REGACT")]
        [ProfilePath("RegularActivityExpected")]
        public bool RegularActivity { get; set; }

        [DataMember()]
        [Column("BCKUP")]
        [ProfilePath("IsBackupTransmitter")]
        public bool BackupTransmitter { get; set; }

        [DataMember()]
        [Column("STXLINKCNT")]
        public int? StxLinkCnt { get; set; }

        /// <summary>
        /// The three offsets are strings of 4, 12 and 12 characters, the same widths as the AREA
        /// and ZONE columns in TransmitterTypeEventProgramming.
        /// </summary>
        [DataMember()]
        [StringLength(4)]
        [Column("AREAOFFS")]
        [ProfilePath("AreaOffset")]
        public string AreaOffset { get; set; }

        [DataMember()]
        [StringLength(12)]
        [Column("ZONEOFFS")]
        [ProfilePath("ZoneOffset")]
        public string ZoneOffset { get; set; }

        [DataMember()]
        [StringLength(12)]
        [Column("SENSOROFFS")]
        [ProfilePath("SensorOffset")]
        public string SensorOffset { get; set; }

        /// <summary>
        /// CommentNumber and TransmitterNotes share the profile name Notes. The first maps the
        /// numeric NOTES column and the second maps the COMMENTS text column.
        /// </summary>
        [DataMember()]
        [Column("NOTES")]
        [ProfilePath("Notes")]
        public int? CommentNumber { get; set; }

        [DataMember()]
        [Column("COMMENTS")]
        [ProfilePath("Notes")]
        public string TransmitterNotes { get; set; }

        /// <summary>
        /// Nullable, unlike the other flags, so an unset value stays null rather than false.
        /// </summary>
        [DataMember()]
        [Column("MONTHREAT")]
        [ProfilePath("MonitorsThreatLevelChanges")]
        public bool? MonitorThreat { get; set; }

        /// <summary>
        /// Bound to no column and carrying no ProfilePath; TransmitterList sets it to Customers on
        /// each item.
        /// </summary>
        [DataMember()]
        public ContactType ContactType { get; set; }

    }   //  Transmitter
}   //  namespace Telvitia.Models
