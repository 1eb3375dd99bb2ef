/*
 * Holds one automatically generated report entry as a serializable data contract, with Table,
 * Column and PrimaryKey attributes mapping most scalar properties onto the REPORTLIST table.
 * ContactType, RepeatUnit and the two child lists carry no Column attribute, so they appear only
 * in the data contract.
 */
using Telvitia.Models.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a report to be automatically generated and emailed using the Report Listing utility.
    /// </summary>
    [DataContract]
    [Table("REPORTLIST")]
    public class ReportListItem : Resource
    {
        /// <summary>
        /// The only PrimaryKey here, so REPLISTNO alone identifies a row.
        /// </summary>
        [DataMember, PrimaryKey(1)]
        [Column("REPLISTNO")]
        public int ReportListNumber { get; set; }

        [DataMember, Required]
        public ContactType ContactType { get; set; }

        [DataMember, Required]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember, Required]
        [Column("RPTID")]
        public int ReportId { get; set; }

        [DataMember]
        public ReportRepeatUnit RepeatUnit { get; set; }

        /// <summary>
        /// Nullable, so a row may hold no interval; the unit comes from RepeatUnit.
        /// </summary>
        [DataMember]
        [Column("REPEATINTVL")]
        public int? RepeatInterval { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [Column("LASTSTRAN")]
        public DateTime? LastSuccessfulTransmission { get; set; }

        [DataMember]
        [Column("NEXTACT")]
        public DateTime? NextActivationTime { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("USRID")]
        public string UserId { get; set; }

        /// <summary>
        /// Child lists have no column and stay null unless assigned.
        /// </summary>
        [DataMember]
        public List<ReportListItemDetail> Details { get; set; }

        [DataMember]
        public List<ReportParameter> Parameters { get; set; }
    }
}
