/*
 * Maps a TIMEZONE row, keyed by zone id and sequence, using non-nullable types. A row holds the
 * base offset, a daylight saving flag, the rule for when daylight saving begins and ends, a hide
 * flag and a validity window. Each begin or end rule is split into a type, day of week, day of
 * month, month and time column. TimeZoneConfig maps the same table with nullable members and other
 * enums.
 */
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("TIMEZONE")]
    public class TimeZone : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(15)]
        [Column("TIMEZONE")]
        public string Id { get; set; }

        /// <summary>
        /// Second key part, so one zone id can hold several rows, each with its own ValidFrom and
        /// ValidTo.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [StringLength(80)]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// Non-nullable, so a row read without an offset holds 0.
        /// </summary>
        [DataMember]
        [Column("OFFSET")]
        public int Offset { get; set; }

        [DataMember]
        [Column("DAYSAVE")]
        public bool DaylightSavings { get; set; }

        /// <summary>
        /// Typed by DaylightSavingsType, whereas TimeZoneConfig reads the same DSBEGIN and DSEND
        /// columns through TimeZoneDaylightChangeType. Values stored by either class must fit both
        /// enums.
        /// </summary>
        [DataMember]
        [Column("DSBEGIN")]
        public DaylightSavingsType DstBeginType { get; set; }

        [DataMember]
        [Column("DSBEGINDY")]
        public int DstBeginDayWeek { get; set; }

        [DataMember]
        [Column("DSBEGINDOM")]
        public int DstBeginDayMonth { get; set; }

        [DataMember]
        [Column("DSBEGINMT")]
        public int DstBeginMonth { get; set; }

        [DataMember]
        [Column("DSBEGINTM")]
        public DateTime DstBeginTime { get; set; }

        [DataMember]
        [Column("DSEND")]
        public DaylightSavingsType DstEndType { get; set; }

        [DataMember]
        [Column("DSENDDY")]
        public int DstEndDayWeek { get; set; }

        [DataMember]
        [Column("DSENDDOM")]
        public int DstEndDayMonth { get; set; }

        [DataMember]
        [Column("DSENDMT")]
        public int DstEndMonth { get; set; }

        [DataMember]
        [Column("DSENDTM")]
        public DateTime DstEndTime { get; set; }

        [DataMember]
        [Column("NODISPLAY")]
        public bool Hide { get; set; }

        /// <summary>
        /// Has no DataMember or Column attribute, so the data contract does not carry it and no
        /// column backs it. It is also not derived from Hide.
        /// </summary>
        public bool Visible { get; set; }

        [DataMember]
        [Column("VALIDFRM")]
        public DateTime ValidFrom { get; set; }

        [DataMember]
        [Column("VALIDTO")]
        public DateTime ValidTo { get; set; }

    }   //  TimeZone
}   //  namespace Telvitia.Models
