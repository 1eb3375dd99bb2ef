/*
 * Describes one alarm queue entry for the PSIMQUEUE table, keyed on the alarm number alone. It
 * combines the alarm's timing, priority, event and status data, the customer, dealer and point it
 * came from, the user and session on it, warning times, emergency-service notification flags,
 * location data and a roll-up count.
 */
namespace Telvitia.Models
{
    using System;
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    [Table("PSIMQUEUE")]
    public class PsimQueue : Resource
    {
        /// <summary>
        /// AlarmNo is the only primary key column, so each alarm number identifies one queue entry.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("ALARMNO")]
        public int AlarmNo { get; set; }

        [DataMember]
        [Column("UPDSTATUS")]
        public int UpdateStatus { get; set; }

        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [Column("MSTSERIALNO")]
        public int MasterSerialNo { get; set; }

        [DataMember]
        [Column("ALMTIME")]
        public DateTime AlarmTime { get; set; }

        /// <summary>
        /// LastActivity and SuspendTime are nullable, so an alarm with no activity or no suspension
        /// carries null rather than a default DateTime.
        /// </summary>
        [DataMember]
        [Column("ACTTIME")]
        public DateTime? LastActivity { get; set; }

        [DataMember]
        [Column("SUSTIME")]
        public DateTime? SuspendTime { get; set; }

        [DataMember]
        [Column("PRIORITY")]
        public int Priority { get; set; }

        [DataMember]
        [Column("EVNAME")]
        public string EventDescription { get; set; }        

        [DataMember]
        [Column("EVCAT")]
        public string EventCategory { get; set; }

        [DataMember]
        [Column("ACTIONS")]
        public string ActionPatternId { get; set; }

        /// <summary>
        /// Status and CurrentStatus are nullable integers, unlike UpdateStatus, so a missing status
        /// stays distinct from zero.
        /// </summary>
        [DataMember]
        [Column("STATUS")]
        public int? Status { get; set; }

        [DataMember]
        [Column("CURSTATUS")]
        public int? CurrentStatus { get; set; }

        [DataMember]
        [Column("RLDES")]
        public string ReceiverLinePrefix { get; set; }

        [DataMember]
        [Column("TXID")]
        public string TransmitterId { get; set; }

        [DataMember]
        [Column("STCODE")]
        public string Code { get; set; }

        [DataMember]
        [Column("SUSPTYPE")]
        public int SuspendedType { get; set; }

        [DataMember]
        [Column("STATUSFLAGS")]
        public int StatusFlags { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("NAME")]
        public string Name { get; set; }

        [DataMember]
        [Column("CUSTID")]
        public string CustomerId { get; set; }

        [DataMember]
        [Column("NAME")]
        public string CustomerName { get; set; }

        [DataMember]
        [Column("USRID")]
        public string UserId { get; set; }

        /// <summary>
        /// The four warning times are kept as separate plain integers; their unit is not fixed in
        /// this class.
        /// </summary>
        [DataMember]
        [Column("WARNTIME1")]
        public int WarnTime1 { get; set; }

        [DataMember]
        [Column("WARNTIME2")]
        public int WarnTime2 { get; set; }

        [DataMember]
        [Column("WARNTIME3")]
        public int WarnTime3 { get; set; }

        [DataMember]
        [Column("WARNTIME4")]
        public int WarnTime4 { get; set; }

        [DataMember]
        [Column("SYSNO")]
        public int SystemNo { get; set; }

        [DataMember]
        [Column("AREA")]
        public string AreaId { get; set; }

        [DataMember]
        [Column("ZONE")]
        public string ZoneId { get; set; }

        [DataMember]
        [Column("POINTID")]
        public string PointId { get; set; }

        [DataMember]
        [Column("INSTID")]
        public string DealerId { get; set; }

        [DataMember]
        [Column("SESSIONID")]
        public int SessionId { get; set; }

        /// <summary>
        /// The three notified flags are kept separately for police, fire and medical services.
        /// </summary>
        [DataMember]
        [Column("POLNOTIF")]
        public bool PoliceNotified { get; set; }

        [DataMember]
        [Column("FIRENOTIF")]
        public bool FireNotified { get; set; }

        [DataMember]
        [Column("MEDNOTIF")]
        public bool MedicalNotified { get; set; }

        [DataMember]
        [Column("MOREACT")]
        public bool MoreAct { get; set; }

        [DataMember]
        [Column("TICKETNUM")]
        public int TicketCount { get; set; }
        
        [DataMember]
        [Column("POSTCODE")]
        public string PostCode { get; set; }

        /// <summary>
        /// Locale is a plain string; no culture is parsed from it here.
        /// </summary>
        [DataMember]
        [Column("LOCALE")]
        public string Locale { get; set; }

        /// <summary>
        /// PsimQueueList.ReparentChildren overwrites this with the list's group id, so all rows in
        /// one list end up with the same value.
        /// </summary>
        [DataMember]
        [Column("OFFSET")]
        public int MonitoringGroupId { get; set; }

        [DataMember]
        [Column("CANC")]
        public bool Cancelled { get; set; }

        [DataMember]
        [Column("ROLLUPCOUNT")]
        public int AlarmCount { get; set; }

        [DataMember]
        [Column("COORDINATES")]
        public LatLong Coordinates { get; set; }
    }
}
