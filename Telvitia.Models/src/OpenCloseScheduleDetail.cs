/*
 * Maps one schedule detail line to the two tables named by its Table attributes, keyed by
 * SerialNo, ScheduleCode and Sequence in that order.
 */
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("OC_SCHED_D")]
    [Table("OC_SCHED_WRK")]
    [Telvitia.Models.Attributes.ProfilePath("Maintenance|Customer|OCSchedules")]
    public class OpenCloseScheduleDetail : Resource
    {
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        /// <summary>
        /// Second key part, limited to 15 characters.
        /// </summary>
        [DataMember]
        [Column("SCHEDNO")]
        [StringLength(15)]
        [PrimaryKey(2)]
        public string ScheduleCode { get; set; }

        [DataMember]
        [Column("SEQ")]
        [PrimaryKey(3)]
        public int Sequence { get; set; }

        [DataMember]
        [Column("TYPE")]
        public OpenCloseScheduleType ScheduleType { get; set; }

        /// <summary>
        /// Month, Day and Minutes are plain ints with no range checks here.
        /// </summary>
        [DataMember]
        [Column("WINMONTH")]
        public int Month { get; set; }

        [DataMember]
        [Column("WINDAY")]
        public int Day { get; set; }

        [DataMember]
        [Column("WINMIN")]
        public int Minutes { get; set; }

        /// <summary>
        /// DateFrom and DateTo are not nullable, so an unset date is DateTime.MinValue rather than
        /// null.
        /// </summary>
        [DataMember]
        [Column("DATEFRM")]
        public DateTime DateFrom { get; set; }

        [DataMember]
        [Column("STATUS")]
        [Required]
        public OpenCloseStatus Status { get; set; }

        [DataMember]
        [Column("DATETO")]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// Has no column, so it exists only in the serialized form.
        /// </summary>
        [DataMember]
        public bool ForceContinue { get; set; }
    }
}
