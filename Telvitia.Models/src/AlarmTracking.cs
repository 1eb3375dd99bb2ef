/*
 * Represents one tracking record for the BROKERTRACKING table: a session and user, a customer's
 * serial number, id and name, a type, a monitoring group, a high and a low alarm priority, a
 * tracking phase, and the alarms being tracked.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    [Table("BROKERTRACKING")]
    public class AlarmTracking : Resource
    {
        [DataMember]
        [Column("SESSID")]
        public int SessionId { get; set; }

        [DataMember]
        [Column("USRID")]
        public string UserId { get; set; }

        [DataMember]
        [Column("MASTSERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("MASTCONTID")]
        public string CustomerId { get; set; }

        [DataMember]
        [Column("NAME")]
        public string CustomerName { get; set; }

        [DataMember]
        [Column("TYPE")]
        public int Type { get; set; }

        [DataMember]
        [Column("MONGRP")]
        public int MonitoringGroup { get; set; }

        [DataMember]
        [Column("ALMPRIHI")]
        public int AlarmPriorityHigh { get; set; }

        [DataMember]
        [Column("ALMPRILO")]
        public int AlarmPriorityLow { get; set; }

        [DataMember]
        [Column("TRKPHASE")]
        public int TrackingPhase { get; set; }

        /// <summary>
        /// Alarms has no Column tag and no initializer, so it stays null until a caller assigns it.
        /// </summary>
        [DataMember]
        public List<TrackedAlarm> Alarms { get; set; }
    }
}
