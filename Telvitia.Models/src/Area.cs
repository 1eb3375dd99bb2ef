/*
 * Area is a serializable record for one area within a system. Its three-part key is serial number,
 * system number and area identifier, and it also holds an open/close schedule, a description and
 * the last open and close state. AreaList overwrites the first two key parts on each area with its
 * own values when reparenting.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("SAREA")]
    [ProfilePath("Maintenance|Customer|Systems|Areas")]
    public class Area : Resource
    {
        #region Properties
        [Column("SERIALNO")]
        [DataMember]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }
        [Column("SYSNO")]
        [DataMember]
        [PrimaryKey(2)]
        public int SystemNo { get; set; }
        /// <summary>
        /// This is the third key part. StringLength(4) makes DataAnnotations validation reject
        /// longer identifiers, so a five-character id fails.
        /// </summary>
        [Column("AREA")]
        [DataMember]
        [PrimaryKey(3)]
        [StringLength(4)]
        public string AreaId { get; set; }
        [Column("SCHEDNO")]
        [DataMember]
        [ProfilePath("OpenCloseSchedule")]
        [StringLength(15)]
        public string ScheduleId { get; set; }
        [Column("DESCR")]
        [DataMember]
        [ProfilePath("Description")]
        [StringLength(35)]
        public string Description { get; set; }
        [Column("AREAOC")]
        [DataMember]
        [ProfilePath("OpenCloseState")]
        public int? OpenCloseState { get; set; }
        [Column("LSTODUESTAT")]
        [DataMember]
        public int? LastOverdueStatus { get; set; }
        /// <summary>
        /// LastOpen and LastClose are nullable, so an area with no recorded open or close can hold
        /// null for each.
        /// </summary>
        [Column("LSTOPEN")]
        [DataMember]
        public DateTime? LastOpen { get; set; }
        [Column("LSTCLOSE")]
        [DataMember]
        public DateTime? LastClose { get; set; }       
        #endregion
    }
}
