using Telvitia.Models.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Specifies a single region, that is an airport, city, county, or other governmental unit
    /// </summary>
    [DataContract]
    [Table("REGION")]
    public class Region : Resource
    {
        /// <summary>
        /// Id alone is the primary key, so REGIONNO must be unique across all countries; CountryId
        /// is a required plain column, not part of the key.
        /// </summary>
        [DataMember, PrimaryKey(1)]
        [Column("REGIONNO")]
        public int Id { get; set; }

        /// <summary>
        /// The long name of the region
        /// </summary>
        [Required]
        [DataMember]
        [Column("NAME")]
        [StringLength(35)]
        public string Name { get; set; }

        /// <summary>
        /// The short name of the region
        /// </summary>
        [DataMember]
        [Column("SHORTNAME")]
        [StringLength(20)]
        public string ShortName { get; set; }

        /// <summary>
        /// The short name of the region, used for sorting
        /// </summary>
        [Required]
        [DataMember]
        [Column("FILEAS")]
        [StringLength(35)]
        public string FileAs { get; set; }

        /// <summary>
        /// The ID of the country to which the region belongs
        /// </summary>
        [Required]
        [DataMember]
        [Column("COUNTRY")]
        public int CountryId { get; set; }

        /// <summary>
        /// The region type of the region (see GetRegionTypes)
        /// </summary>
        [Required]
        [DataMember]
        [Column("REGIONTYPE"), Table("REGIONTYPE")]
        public int RegionType { get { return 0; } private set { } }
    }
}
