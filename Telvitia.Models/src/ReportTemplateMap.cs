/*
 * Defines two linked records. ReportTemplate, keyed by Id, holds a template's description,
 * priority, type, category, access attribute and permission path. ReportSubTemplate holds one
 * sub-template with its parameter list. The parent reaches its sub-templates through SubTemplates,
 * and each sub-template has a ReportId tagged RPTID like the parent's Id. Neither list has a
 * column tag.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{

    [Table("REPORTTMPL")]
    [DataContract]
    public class ReportTemplate : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [Column("RPTID")]
        public int Id { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("DESCR")]
        public string Description { get; set; }

        [Required]
        [DataMember]
        [Column("PRIORITY")]
        public int Priority { get; set; }

        [DataMember]
        [Column("TYPE")]
        public int Type { get; set; }

        [DataMember]
        [StringLength(10)]
        [Column("CAT")]
        public string ReportCategory { get; set; }

        [Column("ACCATTR")]
        [DataMember]
        [StringLength(10)]
        public string AccAttr { get; set; }

        /// <summary>
        /// ReportTemplateList.ReparentChildren copies this value into ProfilePath.
        /// </summary>
        [Column("PERMPATH")]
        [DataMember]
        [StringLength(100)]
        public string PermissionPath { get; set; }

        [DataMember]
        public List<ReportSubTemplate> SubTemplates { get; set; }
    }

    [Table("REPORTTMPL_D")]
    [DataContract]
    public class ReportSubTemplate : Resource
    {
        /// <summary>
        /// ReportId and SubId carry no PrimaryKey marks here, unlike the same columns in
        /// ReportTemplateDetails.
        /// </summary>
        [DataMember]
        [Column("RPTID")]
        public int ReportId { get; set; }

        [DataMember]
        [Column("SUBID")]
        public int SubId { get; set; }

        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        public List<ReportParameter> Parameters { get; set; }
    }
}
