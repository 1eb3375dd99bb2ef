/*
 * Describes one row of customer activity output as a data contract that is also tagged for table
 * mapping. The Table attribute names CLOGOUTPUT, each Column attribute names the column a property
 * maps to, and three PrimaryKey attributes set the order of the composite key. Every property is a
 * DataMember, so all of them are serialized, including the few that carry no Column attribute.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Extends Resource, so it has whatever members Resource declares as well as the properties
    /// below.
    /// </summary>
    [DataContract]
    [Table("CLOGOUTPUT")]
    public class CustomerActivityDetail : Resource
    {
        /// <summary>
        /// SerialNo, Sequence and EventNo together form the key, ordered 1, 2 and 3 by their
        /// PrimaryKey arguments. A row is identified only by all three, so several rows may share
        /// one SerialNo.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("LSEQNO")]
        public int Sequence { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Column("EVENTNO")]
        public int EventNo { get; set; }

        [DataMember]
        [Column("TYPE")]
        public string RowType { get; set; }

        /// <summary>
        /// Nullable, unlike UtcTime below, so a row may have no DATETIME value. UtcTime is a plain
        /// DateTime and holds DateTime.MinValue when it is never set.
        /// </summary>
        [DataMember]
        [Column("DATETIME")]
        public DateTime? DateTime { get; set; }

        /// <summary>
        /// ShowDate and ShowTime have no Column attribute, so this class ties them to no column of
        /// CLOGOUTPUT, yet they are still serialized with the row.
        /// </summary>
        [DataMember]
        public bool ShowDate { get; set; }

        [DataMember]
        public bool ShowTime { get; set; }

        [DataMember]
        [Column("GMTDATETIME")]
        public DateTime UtcTime { get; set; }

        [DataMember]
        [Column("LOG")]
        public string Text { get; set; }

        [DataMember]
        [Column("USER")]
        public string UserId { get; set; }

        [DataMember]
        [Column("EVTYPE")]
        public int ActivityType { get; set; }

        [DataMember]
        [Column("ASSOC")]
        public string BinaryObjectType { get; set; }

        [DataMember]
        [Column("SIGQUAL")]
        public int SignalFlags { get; set; }

        [DataMember]
        [Column("OWS")]
        public int WorkstationNumber { get; set; }

        /// <summary>
        /// The qualifier columns mix types: QUAL to QUAL3 and QUAL7 to QUAL9 are ints, while QUAL4
        /// to QUAL6 and QUAL10 are strings, so each one must be read and set with its own type.
        /// </summary>
        [DataMember]
        [Column("QUAL")]
        public int Qualifier { get; set; }

        [DataMember]
        [Column("QUAL2")]
        public int Qualifier2 { get; set; }

        [DataMember]
        [Column("QUAL3")]
        public int Qualifier3 { get; set; }

        [DataMember]
        [Column("QUAL4")]
        public string Qualifier4 { get; set; }

        [DataMember]
        [Column("QUAL5")]
        public string Qualifier5 { get; set; }

        [DataMember]
        [Column("QUAL6")]
        public string Qualifier6 { get; set; }

        [DataMember]
        [Column("QUAL7")]
        public int Qualifier7 { get; set; }

        [DataMember]
        [Column("QUAL8")]
        public int Qualifier8 { get; set; }

        [DataMember]
        [Column("QUAL9")]
        public int Qualifier9 { get; set; }

        [DataMember]
        [Column("QUAL10")]
        public string Qualifier10 { get; set; }

        [DataMember]
        [Column("EVTYPEDESC")]
        public string EventTypeDescription { get; set; }

        [DataMember]
        [Column("STCODE")]
        public string EventCodeId { get; set; }

        [DataMember]
        [Column("KEYALM")]
        public string KeyAlarm { get; set; }

        [DataMember]
        [Column("FACHRS")]
        public string ResolutionCode { get; set; }

        [DataMember]
        [Column("EVCAT")]
        public string EventCategory { get; set; }

        [DataMember]
        [Column("EVENTNAME")]
        public string EventName { get; set; }

        [DataMember]
        [Column("RLDES")]
        public string ReceiverLinePrefix { get; set; }

        [DataMember]
        [Column("TXID")]
        public string TransmitterId { get; set; }

        [DataMember]
        [Column("AREADESCR")]
        public string AreaDescription { get; set; }

        /// <summary>
        /// Nullable, so a missing SYSNO value stays null instead of becoming 0.
        /// </summary>
        [DataMember]
        [Column("SYSNO")]
        public int? SystemNo { get; set; }


        [DataMember]
        [Column("COMMSNO")]
        public string TransmitterNo { get; set; }

        [DataMember]
        [Column("AREA")]
        public string Area { get; set; }

        [DataMember]
        [Column("ZONE")]
        public string Zone { get; set; }

        [DataMember]
        [Column("SENSOR")]
        public string Sensor { get; set; }

        [DataMember]
        [Column("DEVICE")]
        public string Device { get; set; }

        [DataMember]
        [Column("SECTOR")]
        public string Sector { get; set; }

        [DataMember]
        [Column("USRNO")]
        public string UserNo { get; set; }

        [DataMember]
        [Column("POINTID")]
        public string PointId { get; set; }

        /// <summary>
        /// Name has no Column attribute, unlike OwsName below, so this class ties it to no column.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        [Column("OWSNAME")]
        public string OwsName { get; set; }

    }
}
