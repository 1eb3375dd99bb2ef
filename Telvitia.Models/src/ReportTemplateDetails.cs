/*
 * Describes a template sub-entry keyed by report id and sub id, with a description and short and
 * long parameter text. Unlike ReportTemplate, it carries no Table tag.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class ReportTemplateDetails : Resource
    {
        [PrimaryKey(1)]
        [Column("RPTID")]
        [DataMember]
        public int ReportId { get; set; }

        [Column("SUBID")]
        [DataMember]
        [PrimaryKey(2)]
        public int SubId { get; set; }

        [Column("DESCR")]
        [DataMember]
        [StringLength(50)]
        public string Description { get; set; }

        /// <summary>
        /// ParameterList is capped at 2048 characters, while ExtendedParamList has no cap.
        /// </summary>
        [Column("PARAMLIST")]
        [DataMember]
        [StringLength(2048)]
        public string ParameterList { get; set; }

        [Column("PARAMLONG")]
        [DataMember]
        public string ExtendedParamList { get; set; }
    }
}
