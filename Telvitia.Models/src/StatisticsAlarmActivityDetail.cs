/*
 * Holds one alarm event row for alarm-activity statistics, with DataMember Order fixing the
 * serialized sequence as time, event name, then status.
 */
using Telvitia.Models.Attributes;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class StatisticsAlarmActivityDetail
    {
        [DataMember(Order = 0)]
        [Column("EVDATE")]
        [PrimaryKey(1)]
        public DateTime AlarmTime { get; set; }

        [DataMember(Order = 1)]
        [Column("EVNAME")]
        [StringLength(20)]
        public string Event { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no status at all.
        /// </summary>
        [DataMember(Order = 2)]
        [Column("STATUS")]
        public AlarmStatus? Status { get; set; }
    }
}
