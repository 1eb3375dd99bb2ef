/*
 * Maps the INCIDENT_RPT table to incident reports keyed by serial number. Each report holds a
 * sequence, incident type, active flag, stored report-details text and PDF bytes. It also carries
 * a document link and a structured IncidentReportDetails, and neither of these has a column.
 */
namespace Telvitia.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;

    using Telvitia.Models.Attributes;

    [DataContract]
    [Table("INCIDENT_RPT")]
    public class IncidentReport:Resource
    {
        #region Properties

        /// <summary>
        /// SerialNo is the only primary key column and is required. Sequence is not part of the
        /// key.
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        [Required]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("SEQNO")]
        public int Sequence { get; set; }

        [DataMember]
        [Column("INCIDENT_TYPE")]
        public int IncidentType { get; set; }

        [DataMember]
        [Column("ACTIVE")]
        public bool Active { get; set; }

        /// <summary>
        /// Holds the REPORT_DETAILS column text under this underscore-prefixed name, beside the
        /// structured ReportDetails below.
        /// </summary>
        [DataMember]
        [Column("REPORT_DETAILS")]
        public string _reportDetailsJSON { get; set; }

        [DataMember]
        [Column("REPORT_PDF")]
        public byte[] ReportPDF { get; set; }

        /// <summary>
        /// Has no Column attribute, so it is not tied to an INCIDENT_RPT column, and neither is
        /// ReportDetails.
        /// </summary>
        [DataMember]
        public string DocmuentLink { get; set; }

        [DataMember]
        public IncidentReportDetails ReportDetails { get; set; }

        #endregion
    }
}
