/*
 * Represents alarm rows tagged with a table name and per-column names, plus a SessionId that has
 * no column. TrackedAlarmList stamps its own SessionId onto every alarm when ReparentChildren
 * runs.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {
    [DataContract]
    [Table("BROKERTRACKEDALARMS")]
    public class TrackedAlarm : Resource {
        [DataMember, Column("ALARMID")]
		public int AlarmNo { get; set; } 
        [DataMember, Column("MSTCUST")]
		public int MasterCustomerSerialNo { get; set; }
 		[DataMember, Column("ALMTIME")]
		public DateTime AlarmTime { get; set; }
		[DataMember, Column("SUSTIME")]
		public DateTime SuspendTime { get; set; }		
        [DataMember, Column("PRI")]
		public int Priority { get; set; }
        [DataMember, Column("STATUS")]
		public string Status { get; set; }
        [DataMember, Column("PHASE")]
		public string Phase { get; set; }
        [DataMember, Column("EVNAME")]
		public string EventName { get; set; }
        [DataMember, Column("STCODE")]
		public string EventCode { get; set; }
        [DataMember, Column("CANHANDLE")]
        public bool CanHandle { get; set; }
		[DataMember]
		public int SessionId { get; set; }
    }
    [DataContract]
    public class TrackedAlarmList : ResourceList<TrackedAlarm> {
        [DataMember]
        public int SessionId { get; set; }
        /// <summary>
        /// Runs the base step first, then overwrites every alarm's SessionId with the list's. For
        /// example, SessionId 7 on a list of three alarms leaves all three at 7.
        /// </summary>
        public override void ReparentChildren ()
        {
            base.ReparentChildren();
            foreach (TrackedAlarm a in this) {
                a.SessionId = SessionId;
            }
        }

    }
}
