/*
 * Summarizes a set of alarms through four picked records: highest priority, oldest incident,
 * newest incident and highest threat level. Each record holds a location, alarm number,
 * description, time, handled flag, priority, weight and an age text.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class PsimAlarmStatistics
    {
        [DataMember]
        public PsimAlarmStatisticsAlarmRecord HighestPriorityAlarm { get; set; }

        [DataMember]
        public PsimAlarmStatisticsAlarmRecord OldestIncident { get; set; }

        [DataMember]
        public PsimAlarmStatisticsAlarmRecord NewestIncident { get; set; }

        [DataMember]
        public PsimAlarmStatisticsAlarmRecord HighestThreatLevel { get; set; }
    }

    /// <summary>
    /// Used by each of the four summary slots; any slot can be null, since none is initialized.
    /// </summary>
    [DataContract]
    public class PsimAlarmStatisticsAlarmRecord
    {
        [DataMember]
        public LatLong LatLong { get; set; }

        [DataMember]
        public int AlarmNo { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public DateTime AlarmTime { get; set; }

        [DataMember]
        public bool HasBeenHandled { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public int PsimAlarmWeight { get; set; }

        [DataMember]
        public string AgeDescription { get; set; }
    }
}
