/*
 * Maps the same TIMEZONE table as TimeZone, but nearly every member is nullable and the daylight
 * rule uses typed enums, so an unset column can stay null rather than become a default. The key is
 * zone id plus sequence. Each change point, begin and end, is described by change type, day of
 * week, day of month, month and time. MinuteOffsetFromGmt holds the base offset and
 * DaylightOffsetMinutes holds the size of the shift.
 */
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("TIMEZONE")]
    public class TimeZoneConfig : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(15)]
        [Column("TIMEZONE")]
        public string Id { get; set; }

        /// <summary>
        /// Nullable even though it is a key part, unlike TimeZone.Sequence.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        public int? Sequence { get; set; }

        /// <summary>
        /// One of the two non-nullable members here, so an unset value reads as false.
        /// </summary>
        [DataMember]
        [Column("DAYSAVE")]
        public bool DaylightSaving { get; set; }

        [DataMember]
        [StringLength(80)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [Column("OFFSET")]
        public int? MinuteOffsetFromGmt { get; set; }

        [DataMember]
        [Column("DSBEGIN")]
        public TimeZoneDaylightChangeType? DaylightBeginDayType { get; set; }

        /// <summary>
        /// An enum here, where TimeZone reads DSBEGINDY and DSENDDY as plain integers.
        /// </summary>
        [DataMember]
        [Column("DSBEGINDY")]
        public TimeZoneDaylightDayOfWeek? DaylightBeginDayOfWeek { get; set; }

        [DataMember]
        [Column("DSBEGINDOM")]
        public int? DaylightBeginDayOfMonth { get; set; }

        [DataMember]
        [Column("DSBEGINMT")]
        public int? DaylightBeginMonthOfYear { get; set; }

        [DataMember]
        [Column("DSBEGINTM")]
        public DateTime? DaylightBeginTime { get; set; }

        [DataMember]
        [Column("DSEND")]
        public TimeZoneDaylightChangeType? DaylightEndDayType { get; set; }

        [DataMember]
        [Column("DSENDDY")]
        public TimeZoneDaylightDayOfWeek? DaylightEndDayOfWeek { get; set; }

        [DataMember]
        [Column("DSENDDOM")]
        public int? DaylightEndDayOfMonth { get; set; }

        [DataMember]
        [Column("DSENDMT")]
        public int? DaylightEndMonthOfYear { get; set; }

        [DataMember]
        [Column("DSENDTM")]
        public DateTime? DaylightEndTime { get; set; }

        /// <summary>
        /// Gets or sets the number of minutes that the clock is changed during daylight savings time.
        /// </summary>
        [DataMember]
        [Column("DSMINS")]
        public int? DaylightOffsetMinutes { get; set; }

        /// <summary>
        /// Same NODISPLAY column as TimeZone.Hide, but nullable, so a missing value is not forced
        /// to false.
        /// </summary>
        [DataMember]
        [Column("NODISPLAY")]
        public bool? IsHidden { get; set; }

        /// <summary>
        /// Together with DefinitionValidTo, this matches the VALIDFRM and VALIDTO columns that
        /// TimeZone exposes as ValidFrom and ValidTo.
        /// </summary>
        [DataMember]
        [Column("VALIDFRM")]
        public DateTime? DefinitionValidFrom { get; set; }

        [DataMember]
        [Column("VALIDTO")]
        public DateTime? DefinitionValidTo { get; set; }

    }   //  TimeZoneConfig
}   //  namespace Telvitia.Models
