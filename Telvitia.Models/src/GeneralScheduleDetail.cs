using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a row in the GENSCHED_D database table.
    /// </summary>
    [DataContract]
    [Table("GENSCHED_D")]
    public class GeneralScheduleDetail : Resource
    {
        /// <summary>
        /// Contact type of Schedule Detail
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// customer serialno of Schedule Detail
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// Type of Schedule Detail
        /// </summary>
        [DataMember]
        [PrimaryKey(3)]
        [Column("TYPE")]
        public GeneralScheduleType ScheduleType { get; set; }

        /// <summary>
        /// Schedule code of Schedule Detail
        /// </summary>
        [DataMember]
        [StringLength(4)]
        [Column("SCHEDNO")]
        [PrimaryKey(4)]
        public string ScheduleCode { get; set; }

        /// <summary>
        /// Sequence of Schedule Detail
        /// </summary>
        [DataMember]
        [Required]
        [PrimaryKey(5)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        /// <summary>
        /// Available on Monday status of Schedule Detail 
        /// </summary>
        [DataMember]
        [Column("MON")]
        public bool AvailableMonday { get; set; }

        /// <summary>
        /// Available on Tuesday status of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("TUE")]
        public bool AvailableTuesday { get; set; }

        /// <summary>
        /// Available on Wednesday status of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("WED")]
        public bool AvailableWednesday { get; set; }

        /// <summary>
        /// Available on Thursday status of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("THU")]
        public bool AvailableThursday { get; set; }

        /// <summary>
        /// Available on Friday status of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("FRI")]
        public bool AvailableFriday { get; set; }

        /// <summary>
        /// Available on Satarday status of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("SAT")]
        public bool AvailableSaturday { get; set; }

        /// <summary>
        /// Available on Sunday status of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("SUN")]
        public bool AvailableSunday { get; set; }

        /// <summary>
        /// Starttime of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("TIMES1")]
        public DateTime? StartTime1 { get; set; }

        /// <summary>
        /// End time of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("TIMEF1")]
        public DateTime? EndTime1 { get; set; }

        /// <summary>
        /// Start time of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("TIMES2")]
        public DateTime? StartTime2 { get; set; }

        /// <summary>
        /// End time of Schedule Detail
        /// </summary>
        [DataMember]
        [Column("TIMEF2")]
        public DateTime? EndTime2 { get; set; }

        /// <summary>
        /// Begin date of Schedule detail
        /// </summary>
        [DataMember]
        [Column("DATEFRM")]
        public DateTime? BeginDate { get; set; }

        /// <summary>
        /// End date of Schedule detail
        /// </summary>
        [DataMember]
        [Column("DATETO")]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Modulus week number or AC Holiday group number of Schedule detail
        /// </summary>
        [DataMember]
        [Column("WEEKNO")]
        public int? ModulusWeekNumberOrACHolidayGroupNumber { get; set; }
    }
}
