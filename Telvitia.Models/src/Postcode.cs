/*
 * Describes postcode records in the POSTCODE table, keyed by country, code and city in that order,
 * plus the list type that carries a set of them. Each record also carries its street, region and
 * city names.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("POSTCODE")]
    public class Postcode : Resource
    {
        [DataMember]
        [Column("COUNTRY")]
        [PrimaryKey(1)]
        public int CountryId { get; set; }

        /// <summary>
        /// Holds up to 15 characters and is the second part of the key. Because city comes after it
        /// in the key, one code can appear under several cities of the same country.
        /// </summary>
        [DataMember]
        [StringLength(15)]
        [Column("POSTCODE")]
        [PrimaryKey(2)]
        public string Code { get; set; }

        [DataMember]
        [Column("CITYNO")]
        [PrimaryKey(3)]
        public int CityId { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("STREET")]
        public string Street { get; set; }

        [DataMember]
        [Column("REGIONNO")]
        public int RegionId { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("REGIONNAME")]
        public string RegionName { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("REGIONSHORTNAME")]
        public string RegionShortName { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("CITYNAME")]
        public string CityName { get; set; }

        /// <summary>
        /// This is the only property here without a Column attribute.
        /// </summary>
        [DataMember]
        public string GeoshapeWkt { get; set; }
    }

    [DataContract]
    public class PostcodeList : ResourceList<Postcode>
    {
        public PostcodeList() : base() { }

        public PostcodeList(IList<Postcode> list) : base(list) { }

        /// <summary>
        /// It has no DataMember attribute, so the data contract serializer leaves it out. There is
        /// also no ReparentChildren override to copy it onto the items, unlike SerialNo in
        /// PermitList.
        /// </summary>
        public int RegionId { get; set; }
    }
}
