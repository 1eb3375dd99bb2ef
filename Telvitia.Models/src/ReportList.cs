/*
 * Describes one scheduled report entry keyed by report list number, contact type and serial
 * number, with repeat settings, timing and parameter text as tagged columns. Other members hold
 * related objects with no column tag. Two of these name detail tables but lack DataMember, so
 * DataContractSerializer leaves them out. ReportListList.ReparentChildren fills Name from
 * Description and pushes this entry's keys into those child objects.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{

    [DataContract]
    [Table("REPORTLIST")]
    public class ReportList : Resource
    {

        /// <summary>
        /// The three PrimaryKey parts, in order 1 to 3, together identify an entry; ReportListList
        /// overwrites ContactType and SerialNo with its own values.
        /// </summary>
        [Column("REPLISTNO")]
        [DataMember]
        [PrimaryKey(1)]
        public int Id { get; set; }

        [Column("CONTTYPE")]
        [DataMember]
        [PrimaryKey(2)]
        public ContactType ContactType { get; set; }

        [Column("SERIALNO")]
        [DataMember]
        [PrimaryKey(3)]
        public int SerialNo { get; set; }

        [Column("RPTID")]
        [DataMember]
        [Required]
        public ReportId ReportId { get; set; }

        [Column("REPEATUNIT")]
        [DataMember]
        public RepeatUnit RepeatUnit { get; set; }

        [Column("REPEATINTVL")]
        [DataMember]
        public int RepeatInterval { get; set; }

        [Column("DESCR")]
        [DataMember]
        [StringLength(50)]
        public string Description { get; set; }

        [Column("PARAMLIST")]
        [DataMember]
        [StringLength(2048)]
        public string ParameterList { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, as is NextActivationTime, so an unset time reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [Column("LASTSTRAN")]
        [DataMember]
        public DateTime LastTransmission { get; set; }

        [Column("NEXTACT")]
        [DataMember]
        public DateTime NextActivationTime { get; set; }

        [Column("USRID")]
        [DataMember]
        [StringLength(12)]
        public string UserId { get; set; }

        [Column("PARAMLONG")]
        [DataMember]
        public string ExtendedParameterList { get; set; }

        [DataMember]
        public ReportForm Form { get; set; }

        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Not a DataMember, so unlike ReportListDetails it is not serialized with the entry;
        /// ReportExtrasDetailItems below is the same.
        /// </summary>
        [Table("REPORTLIST_D")]
        public ReportListItemDetail ReportListItemDetail { get; set; }

        [DataMember]
        public ReportParameterList ReportParameters { get; set; }

        [Table("REPEXTRAS_D")]
        public ReportExtrasItemDetailList ReportExtrasDetailItems { get; set; }

        [DataMember]
        public MonitoringService MonitoringService { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public List<ReportListItemDetail> ReportListDetails { get; set; }

        [DataMember]
        public ReportFormControlDefinitionList ReportControls { get; set; }
    }
}
