/*
 * Serializable alarm record covering its number and UTC time with a separate time-zone offset. It
 * also holds the event's code, category, name, area, zone and sensor, a log sequence, pre and post
 * times, and system, transmitter and receiver details.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccAlarm
    {
        [DataMember]
        public int AlarmNo { get; set; }

        /// <summary>
        /// The alarm time is kept in UTC; the offset below is a plain int that nothing in this
        /// class applies to it.
        /// </summary>
        [DataMember]
        public DateTime UtcAlarmTime { get; set; }

        [DataMember]
        public int TimezoneOffset { get; set; }

        [DataMember]
        public string EventCodeId { get; set; }

        [DataMember]
        public string EventCategory { get; set; }

        [DataMember]
        public string EventName { get; set; }

        [DataMember]
        public string EventArea { get; set; }

        [DataMember]
        public string EventZone { get; set; }

        [DataMember]
        public string EventSensor { get; set; }

        [DataMember]
        public int LogSequence { get; set; }

        [DataMember]
        public int PreTime { get; set; }

        [DataMember]
        public int PostTime { get; set; }

        [DataMember]
        public int SystemNo { get; set; }

        [DataMember]
        public string TransmitterNo { get; set; }

        [DataMember]
        public string TransmitterId { get; set; }

        [DataMember]
        public string TransmiterVideoType { get; set; }

        [DataMember]
        public string ReceiverLinePrefix { get; set; }

        [DataMember]
        public string TransmitterTypeId { get; set; }

        [DataMember]
        public string Tag { get; set; }
    }
}
