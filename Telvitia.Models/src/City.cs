using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// City are address details for contact addresses within a specific region.
    /// </summary>
    [DataContract]
    [Table("CITY")]
    public class City : Resource
    {
        /// <summary>
        /// The unique serial number of City.
        /// </summary>
        [PrimaryKey(1)]
        [Column("CITYNO")]
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// City name.
        /// </summary>
        [Required]
        [DataMember]
        [Column("NAME")]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// City name as it will be filed by user. It cannot be empty.
        /// </summary>
        [Required]
        [DataMember]
        [StringLength(50)]
        [Column("FILEAS")]
        public string FileAs { get; set; }
        /// <summary>
        /// Primary city id for this city.
        /// </summary>
        [Column("PRIMCITYNO")]
        [DataMember]
        public int PrimaryCityId { get; set; }
        /// <summary>
        /// Region id for this city.
        /// </summary>
        [Required]
        [Column("REGIONNO")]
        [DataMember]
        public int RegionId { get; set; }
    }
}
