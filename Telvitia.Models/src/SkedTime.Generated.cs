/*
 * ScheduleWindowCode is a serializable record keyed by a window code of up to eight characters. It
 * holds a description, before and after window values, and temporary counterparts of both.
 * ScheduleWindowCodeList collects these records.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Defines a ScheduleWindowCode DTO
    /// </summary>
    [DataContract]
    [Table("WINDCDE")]
    public class ScheduleWindowCode : Resource
    {
        #region Properties
        [StringLength(8)]
        [PrimaryKey(1)]
        [DataMember]
        [Column("WCODE")]
        public string WindowCode { get; set;  }
        [StringLength(35)]
        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }
        /// <summary>
        /// All four window values are nullable, so each one can be left unset independently of the
        /// others.
        /// </summary>
        [DataMember]
        [Column("LWINDOW")]
        public int? BeforeWindow { get; set; }
        [DataMember]
        [Column("RWINDOW")]
        public int? AfterWindow { get; set; }
        [DataMember]
        [Column("TLWINDOW")]
        public int? TempBeforeWindow { get; set; }
        [DataMember]
        [Column("TRWINDOW")]
        public int? TempAfterWindow { get; set; }
        #endregion
    }
}
