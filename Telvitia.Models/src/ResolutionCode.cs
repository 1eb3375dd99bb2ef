/*
 * ResolutionCode is a serializable record keyed by group number and a code of up to eight
 * characters, with a description and a flag for whether the code marks an actual alarm.
 * ResolutionCodeList is a bare serializable list of them.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [Table("FAANL")]
    [DataContract]
    public class ResolutionCode : Resource
    {
        #region Properties
        [DataMember]
        [PrimaryKey(1)]
        [Column("GRPNO")]
        public int GroupNo { get; set; }
        [DataMember]
        [PrimaryKey(2)]
        [Column("FACHRS")]
        [StringLength(8)]
        public string Code { get; set; }
        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
        public string Description { get; set; }
        [DataMember]
        [Column("ALMCOND")]
        public bool IsActualAlarm { get; set; }
        #endregion
    }

    [DataContract]
    public class ResolutionCodeList : ResourceList<ResolutionCode>
    { }
}
