using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Report parameter choices
    /// </summary>
    [DataContract]
    [Table("REPPARAMS")]
    public class ReportParameter : Resource
    {
        #region Properties
        /// <summary>
        /// Allocated identifier
        /// </summary>
		[DataMember]
        [Column("REPNO")]
        public int RepNo { get; set; }
        /// <summary>
        /// Client assigned identifier of the report
        /// </summary>
		[DataMember]
        [Column("RPTID")]
        public int ReportId { get; set; }
        /// <summary>
        /// Client assigned subordinate identifier of the report
        /// </summary>
		[DataMember]
        [Column("SUBID")]
        public int SubId { get; set; }
        /// <summary>
        /// User friendly option label
        /// </summary>
		[DataMember]
        [Column("DESCR")]
        public string Description { get; set; }
        /// <summary>
        /// Enumerated data type
        /// </summary>
		[DataMember]
        [Column("DATATYPE")]
        public ReportParameterType DataType { get; set; }
        /// <summary>
        /// Stored integer option value
        /// </summary>
		[DataMember]
        [Column("OPTINT")]
        public int IntegerOption { get; set; }
        /// <summary>
        /// Stored string option value
        /// </summary>
		[DataMember]
        [Column("OPTCHAR")]
        [StringLength(100)]
        public string StringOption { get; set; }
        /// <summary>
        /// Stored datetime option value
        /// </summary>
		[DataMember]
        [Column("OPTDATE")]
        public DateTime DateTimeOption { get; set; }
        /// <summary>
        /// Stored boolean option value
        /// </summary>
		[DataMember]
        [Column("OPTBOOL")]
        public bool BooleanOption { get; set; }
        /// <summary>
        /// Stored selection option value
        /// </summary>
		[DataMember]
        [Column("OPTSEL")]
        public string[] SelectOption { get; set; }
        #endregion
    }
}
