/*
 * ReportListExtra is a record labelled with the REPEXTRAS_D table that ties a contact's name,
 * contact point, contact point type and document type to a report number and sequence. Unlike the
 * other records here, it has no DataContract, DataMember or PrimaryKey attributes.
 */
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Defines a REPEXTRAS_D record
    /// </summary>
    [Table("REPEXTRAS_D")]
    public class ReportListExtra : Resource
    {
        #region Properties
        [Column("REPNO")]
        public int ReportNo { get; set; }
        [Column("SEQ")]
        public int Sequence { get; set; }
        [Column("CPTYPENO")]
        public int ContactPointType { get; set; }
        [Column("FULLNAME")]
        public string Name { get; set; }
        [Column("CONTPOINT")]
        public string ContactPoint { get; set; }
        [Column("HIDDEN")]
        public bool Hidden { get; set; }
        [Column("DOCTYPE")]
        public int DocType { get; set; }
        #endregion 
    }
}
