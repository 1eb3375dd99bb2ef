using Telvitia.Models.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// The different types of permits for a county
    /// </summary>
    [DataContract]
    [Table("PERMTYPE")]
    public class PermitType : Resource
    {
        /// <summary>
        /// Key part 1 of 3: a permit type is identified by country, authority type and permit type
        /// together, so the same PermitTypeId may repeat under another country or authority type.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("COUNTRY")]
        public int CountryId { get; set; }

        /// <summary>
        /// Building, Trade, Unincorporated
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("AUTHTYPE")]
        public AuthorityType AuthorityType { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Column("PERMTYPE")]
        public AuthPermitType PermitTypeId { get; set; }

        /// <summary>
        /// Required, and capped at 35 characters to fit DESCR.
        /// </summary>
        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        [Required]
        public string Description { get; set; }

        /// <summary>
        /// Specifies the single-character string which the Soft CAI protocol 
        /// uses to identify this permit type
        /// </summary>
        [DataMember]
        [StringLength(1)]
        [Column("CMDCHAR")]
        public string SoftProgrammingCharacter { get; set; }
    }
}
