using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a row in the GENSCHED database table.
    /// </summary>
    [DataContract]
    [Table("GENSCHED")]
    public class GeneralSchedule : Resource
    {
        /// <summary>
        /// Contact Type of Schedule
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// customer SerialNo of Schedule
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        /// <summary>
        /// Schedule Type of Schedule
        /// </summary>
        [DataMember]
        [PrimaryKey(3)]
        [Column("TYPE")]
        public GeneralScheduleType ScheduleType { get; set; }

        /// <summary>
        /// Schedule code of Schedule
        /// </summary>
        [DataMember]
        [StringLength(4)]
        [Column("SCHEDNO")]
        [PrimaryKey(4)]
        public string ScheduleCode { get; set; }

        /// <summary>
        /// Description of Schedule
        /// </summary>
        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        [ProfilePath("Description")]
        public string Description { get; set; }

        /// <summary>
        /// WeekModulus of Schedule
        /// </summary>
        [DataMember]
        [Column("WEEKMOD")]
        public int? WeekModulus { get; set; }

        /// <summary>
        /// Asset Protection Interval of Schedule
        /// </summary>
        [DataMember]
        [Column("INTERVAL")]
        public int? AssetProtectionInterval { get; set; }

        /// <summary>
        /// List of schedule details.
        /// </summary>
        [DataMember]
        public List<GeneralScheduleDetail> Details { get; set; }

        /// <summary>
        /// List of schedule details.
        /// </summary>
        [DataMember]
        public GeneralScheduleDetailList ListOfGeneralScheduleDetails { get; set; }
    }
}
