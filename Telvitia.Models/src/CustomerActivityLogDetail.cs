/*
 * Describes one detailed customer log entry mapped to CLOGDETAIL. Unlike the activity output row,
 * it declares no PrimaryKey attributes, and several column names are written in mixed case, such
 * as LSeqNo and EvType. Beside the mapped columns it carries serialized-only members: the log type
 * object, a list of detail lines and reverse command parameters. These have no Column attribute
 * and travel with the object when it is serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
	[DataContract]
    [Table("CLOGDETAIL")]
	public class CustomerActivityLogDetail : Resource
	{
        /// <summary>
        /// Typed as object, so the SYSTEM value keeps whatever type it is given. A caller must
        /// check its type before using it as a number or a string.
        /// </summary>
        [DataMember]
        [Column("SYSTEM")]
        public object SystemNo { get; set; }

        /// <summary>
        /// The EvType column is held as the EventType type here, not as the int used for EVTYPE on
        /// the activity output row.
        /// </summary>
        [DataMember]
        [Column("EvType")]
        public EventType EventType { get; set; }

        /// <summary>
        /// The relative, sequential number of a log in the database.
        /// </summary>

        [DataMember]
        [Column("LSeqNo")]
        public int LogSequence { get; set; }

        /// <summary>
        /// EventNo - Event Number
        /// </summary>

        [DataMember]
        [Column("EventNo")]
        public int EventNo { get; set; }

        /// <summary>
        /// TYPE - CLOGDETAIL Type.
        /// </summary>

        [DataMember]
        [Column("TYPE")]
        public string TypeString { get; set; }

        /// <summary>
        /// LogType - Log Type Object. Like CustomerActivityLogType
        /// </summary>

        [DataMember]
        public CustomerLogType LogType { get; set; }

        /// <summary>
        /// DateTime defines log's datetime
        /// </summary>

        [DataMember]
        [Column("DateTime")]
        public DateTime LogDate { get; set; }

        /// <summary>
        /// EvtText - Mostly same as  "EVENTNAME"
        /// </summary>

        [DataMember]
        [Column("Event")]
        public string EventText { get; set; }

        /// <summary>
        /// MANUAL - Whether it was Manual or not.
        /// </summary>

        [DataMember]
        [Column("MANUAL")]
        public bool Manual { get; set; }

        /// <summary>
        /// Source
        /// </summary>

        [DataMember]
        [Column("Source")]
        public string Source { get; set; }

        /// <summary>
        /// EventCode - Event Code.
        /// </summary>

        [DataMember]
        [Column("STCODE")]
        public string EventCode { get; set; }

        /// <summary>
        /// Raw number on receiving.
        /// </summary>
        [DataMember]
        [Column("RawNo")]
        public string RawNumber { get; set; }

        /// <summary>
        /// RawData sits beside RawNumber, and both are kept as strings exactly as they are given.
        /// </summary>
        [DataMember]
        [Column("RawData")]
        public string RawData { get; set; }

        [DataMember]
        [Column("FEPNO")]
        public int FepNo { get; set; }

        /// <summary>
        /// FepNo, ReceiverNo and LineNo are non-nullable ints, so an unset value reads as 0.
        /// </summary>
        [DataMember]
        [Column("RECNO")]
        public int ReceiverNo { get; set; }

        [DataMember]
        [Column("LINENO")]
        public int LineNo { get; set; }

        /// <summary>
        /// Uses the same KEYALM column that the activity output row exposes as KeyAlarm, under a
        /// different property name.
        /// </summary>
        [DataMember]
        [Column("KEYALM")]
        public string KeyPartOfAlarm { get; set; }

        /// <summary>
        /// Area
        /// </summary>

        [DataMember]
        [Column("OAREA")]
        public string OriginalArea { get; set; }

        /// <summary>
        /// Zone
        /// </summary>

        [DataMember]
        [Column("OZONE")]
        public string OriginalZone { get; set; }

        /// <summary>
        /// Sensor
        /// </summary>

        [DataMember]
        [Column("OSENSOR")]
        public string OriginalSensor { get; set; }

        /// <summary>
        /// Sector
        /// </summary>

        [DataMember]
        [Column("OSECTOR")]
        public string ExitSector { get; set; }

        /// <summary>
        /// This is the EVENTNAME column that the EventText summary above compares with; the two
        /// values are held separately.
        /// </summary>
        [DataMember]
        [Column("EVENTNAME")]
        public string EventName { get; set; }

        /// <summary>
        /// Transmitter Number
        /// </summary>
        [DataMember]
        [Column("COMMSNO")]
        public string TransmitterNo { get; set; }

        /// <summary>
        /// AREA, ZONE, Sensor, Sector and Device sit beside the O-prefixed columns above, so one
        /// row can carry both sets of location values at once.
        /// </summary>
        [DataMember]
        [Column("AREA")]
        public string Area { get; set; }

        [DataMember]
        [Column("ZONE")]
        public string Zone { get; set; }

        [DataMember]
        [Column("Sensor")]
        public string Sensor { get; set; }

        [DataMember]
        [Column("Sector")]
        public string Sector { get; set; }

        [DataMember]
        [Column("Device")]
        public string Device { get; set; }
	    
        /// <summary>
        /// OSTCODE pairs with STCODE (EventCode) in the same way that the Original location
        /// properties pair with Area, Zone and Sensor.
        /// </summary>
        [DataMember]
        [Column("OSTCODE")]
        public string OriginalEventCode { get; set; }

        /// <summary>
        /// SIGQUAL is a string here but an int (SignalFlags) on the activity output row, so a value
        /// moved between the two types must be converted.
        /// </summary>
        [DataMember]
        [Column("SIGQUAL")]
        public string SignalProcessorQualifier { get; set; }

        [DataMember]
        [Column("PointId")]
        public string PointId { get; set; }

        [DataMember]
        [Column("UsrNo")]
        public string User  { get; set; }

        /// <summary>
        /// Nullable, so a missing SIGNALTYPE stays null instead of becoming 0.
        /// </summary>
        [DataMember]
        [Column("SIGNALTYPE")]
        public int? SignalType { get; set; }

        [DataMember]
        [Column("TxId")]
        public string TransmitterId { get; set; }

        [DataMember]
        [Column("RLDes")]
        public string ReceiverLinePrefix { get; set; }

        /// <summary>
        /// CONTACTS
        /// </summary>
        [DataMember]
        [Column("CONTACTS")]
        public string Contacts { get; set; }

        [DataMember]
        [Column("AlarmAnalysis")]
        public string AlarmAnalysis { get; set; }

        [DataMember]
        [Column("EvString")]
        public string EventString { get; set; }

        [DataMember]
        [Column("SLOGID")]
        public int SystemLogId { get; set; }

        [DataMember]
        [Column("GPSLOC")]
        public string GpsLocation { get; set; }

        /// <summary>
        /// A plain bool, so an unset value reads as false.
        /// </summary>
        [DataMember]
        [Column("ISESCALATED")]
        public bool IsEscalated {get; set;}

        [DataMember]
        [Column("EXTEVENTNO")]
        public int ExternalEventNo { get; set; }

        [DataMember]
        [Column("DATAAVAIL")]
        public int DataAvailable { get; set; }

        [DataMember]
        [Column("MAINTNO")]
        public int MaintenanceNo { get; set; }

        /// <summary>
        /// MaintenanceDate is not nullable, so it holds DateTime.MinValue when it is never set, and
        /// MaintenanceNo reads as 0.
        /// </summary>
        [DataMember]
        [Column("MAINTDATE")]
        public DateTime MaintenanceDate { get; set; }

        /// <summary>
        /// Lines has no Column attribute, so it is a serialized list carried with the detail rather
        /// than a column of CLOGDETAIL. It is null until it is assigned.
        /// </summary>
        [DataMember]
        public List<CustomerActivityLogDetailLine> Lines { get; set; }

        /// <summary>
        /// Like Lines, this has no Column attribute and is null until it is assigned.
        /// </summary>
        [DataMember]
        public ReverseCommandParams ReverseCommandParams { get; set; }
	}
}
