/*
 * Maps one entry of the SLOG table, keyed by SLOGID, and requires an event date and a category.
 * Every member except Filter is bound to a column. Filter is a data member only.
 * SystemLogList.ReparentChildren assigns it, so each serialized entry carries the criteria of the
 * query that produced it.
 */
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("SLOG")]
    [ProfilePath("tools|administrative|systemlog")]
    public class SystemLog : Resource
    {
        [DataMember]
        [Column("SLOGID")]
        [PrimaryKey(1)]
        public int Id { get; set; }

        [DataMember]
        [Column("EVDATE")]
        [Required]
        public DateTime EventDate { get; set; }

        [DataMember]
        [Column("OFFSET")]
        public int? OffSet { get; set; }

        [DataMember]
        [Column("CAT")]
        [Required]
        public Category LogCategory { get; set; }

        [DataMember]
        [Column("QUAL")]
        public int? Qualifier { get; set; }

        /// <summary>
        /// Bound to QUAL2, the second qualifier column beside the QUAL column that Qualifier maps.
        /// </summary>
        [DataMember()]
        [Column("QUAL2")]
        public int? Logins { get; set; }

        /// <summary>
        /// Holds at most one character.
        /// </summary>
        [DataMember]
        [Column("SOURCE")]
        [StringLength(1)]
        public string Source { get; set; }

        [DataMember]
        [Column("USRID")]
        [StringLength(12)]
        public string UserId { get; set; }

        [DataMember]
        [Column("EVSTRING")]
        [StringLength(255)]
        public string EventString { get; set; }

        /// <summary>
        /// Has no Column attribute, so it travels with the entry but maps no SLOG column.
        /// </summary>
        [DataMember]
        public SystemLogFilter Filter { get; set; }
    }   //  class SystemLog
}   //  namespace Telvitia.Models
