/*
 * Holds one alarm received from a transmitter that is not on file, kept in the AlarmDetails list
 * of its detail record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class TransmitterNotOnFileAlarmData
    {
        [DataMember(Order = 0)]
        [Column("EVDATE")]
        public DateTime AlarmTime { get; set; }

        [DataMember(Order = 1)]
        [StringLength(8)]
        [Column("STCODE")]
        public string Code { get; set; }

        [DataMember(Order = 2)]
        [StringLength(20)]
        [Column("EVENTNAME")]
        public string Event { get; set; }

        /// <summary>
        /// The Order value jumps from 2 to 5, but ordering only sorts by value, so CallerId still
        /// comes after Event.
        /// </summary>
        [DataMember(Order = 5)]
        [StringLength(512)]
        [Column("POINTID")]
        public string CallerId { get; set; }

        /// <summary>
        /// Has no Order and no column, so the data contract serializer writes it ahead of the
        /// ordered members.
        /// </summary>
        [DataMember]
        public int Sequence { get; set; }
    }
}
