namespace Telvitia.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using Telvitia.Models.Attributes;

    /// <summary>
    /// Summary description for ReportUsedParameter
    /// </summary>
    [DataContract]
    [Table("REPPARAMS")]
    public class ReportUsedParameter
        : Resource
    {
        /// <summary>
        /// Property RepNo contains the id of the report form
        /// specific report template (the report template instance
        /// that was used to generate this report.
        /// </summary>
        [DataMember]
        [Column("REPNO")]
        public Int32 RepNo { get; set; }

        [DataMember]
        [Column("DESCR")]
        public String Description { get; set; }

        /// <summary>
        /// The DATATYPE column is typed as ReportParameterType.
        /// </summary>
        [DataMember]
        [Column("DATATYPE")]
        public ReportParameterType DataType { get; set; }

        /// <summary>
        /// The value-type options default when unset: IntegerOption to 0, BooleanOption to false
        /// and DateTimeOption to DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Column("OPTINT")]
        public Int32 IntegerOption { get; set; }

        /// <summary>
        /// StringOption is limited to 100 characters.
        /// </summary>
        [DataMember]
        [Column("OPTCHAR")]
        [StringLength(100)]
        public String StringOption { get; set; }

        [DataMember]
        [Column("OPTDATE")]
        public DateTime DateTimeOption { get; set; }

        [DataMember]
        [Column("OPTBOOL")]
        public Boolean BooleanOption { get; set; }

        /// <summary>
        /// The OPTSEL column is held as a string array. No conversion to or from a single column
        /// value happens in this class.
        /// </summary>
        [DataMember]
        [Column("OPTSEL")]
        public String[] SelectOption { get; set; }

        /// <summary>
        /// Property ContactType contains the type of contact record being used.
        /// </summary>
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Property ReportId contains the id of this particular report. This is less
        /// of an issue. It bleeds through from RepNo, but we can generate this when
        /// we need to.
        /// </summary>
        public Int32 ReportId { get; set; }

        /// <summary>
        /// Property SerialNo contains the serialno of the contact being used.
        /// </summary>
        public Int32 SerialNo { get; set; }
    }
}
