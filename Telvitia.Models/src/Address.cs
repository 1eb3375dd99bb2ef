/*
 * Holds one postal address of an owning contact and serializes it as a data contract, with
 * attributes naming the ADDRESS table and its columns. The key is the owner's ContactType and
 * SerialNo plus SubtypeId. AddressList.ReparentChildren writes the first two of these onto every
 * address from the list's own values. The address is kept both as free lines (Address1 to
 * Address4) and as split street parts, alongside city, region, postcode, country and coordinate
 * fields. Latitude, Longitude, IsNew and the Parent fields have no Column attribute.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("ADDRESS")]
    public class Address : Resource
    {
        /// <summary>
        /// The PrimaryKey attributes number ContactType, SerialNo and SubtypeId 1 to 3, which marks
        /// them as the parts of one composite key. Changing any of them makes the object identify a
        /// different row.
        /// </summary>
        [PrimaryKey(1)]
        [DataMember]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        [PrimaryKey(2)]
        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }        

        [PrimaryKey(3)]
        [DataMember]
        [Column("ADDRTYPE")]
        public int SubtypeId { get; set; }

        #region Attributes
        /// <summary>
        /// StringLength limits are DataAnnotations rules that apply when the model is validated.
        /// Assigning a 60-character Address1 succeeds, and only validation reports it.
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [Column("ADDR1")]
        public string Address1 { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("ADDR2")]
        public string Address2 { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("ADDR3")]
        public string Address3 { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("ADDR4")]
        public string Address4 { get; set; }

        /// <summary>
        /// CityId is nullable, so null means no city number is set, while CityName holds free text
        /// independently.
        /// </summary>
        [DataMember]
        [Column("CITYNO")]
        public int? CityId { get; set; }

        [DataMember]
        [Column("CITYNAME")]
        public string CityName { get; set; }

        /// <summary>
        /// ReadOnly(true) from System.ComponentModel marks the region fields as read-only to
        /// consumers that honour component-model metadata. The setters still work from code.
        /// </summary>
        [DataMember]
        [Column("REGIONNO")]
        [ReadOnly(true)]
        public int? RegionId { get; set; }

        [DataMember]
        [Column("REGIONNAME")]
        [ReadOnly(true)]
        public string RegionName { get; set; }

        [DataMember]
        [StringLength(15)]
        [Column("POSTCODE")]
        public string Postcode { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("STREET")]
        public string Street { get; set; }

        [DataMember]
        [StringLength(40)]
        [Column("GPSLOC")]
        public string GpsLocation { get; set; }

        /// <summary>
        /// Latitude and Longitude carry no Column attribute, unlike SiteLatitude and SiteLongitude
        /// further down.
        /// </summary>
        [DataMember]
        public double Latitude { get; set; }

        [DataMember]
        public double Longitude { get; set; }

        [DataMember]
        [Required]
        [Column("COUNTRY")]
        public int CountryId { get; set; }

        [DataMember]
        [Column("MAILADDR")]
        public bool MailingAddress { get; set; }

        /// <summary>
        /// Number through Unit hold the street address in parts. The two direction fields allow at
        /// most two characters each.
        /// </summary>
        [DataMember]
        [StringLength(12)]
        [Column("NUMBER")]
        public string Number { get; set; }

        [DataMember]
        [StringLength(2)]
        [Column("PREDIR")]
        public string PreNameDirection { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("NAME")]
        public string StreetName { get; set; }

        [DataMember]
        [StringLength(10)]
        [Column("TYPE")]
        public string StreetType { get; set; }

        [DataMember]
        [StringLength(2)]
        [Column("POSTDIR")]
        public string PostNameDirection { get; set; }

        [DataMember]
        [StringLength(20)]
        [Column("UNIT")]
        public string Unit { get; set; }

        [DataMember]
        [Column("SITELATITUDE")]
        public double SiteLatitude { get; set; }

        [DataMember]
        [Column("SITELONGITUDE")]
        public double SiteLongitude { get; set; }
        
        #endregion Attributes

        #region Private properties

        [DataMember]
        public bool IsNew { get; set; }

        /// <summary>
        /// ParentContactType and ParentSerialNo are overwritten from the owning AddressList
        /// whenever it reparents its children.
        /// </summary>
        [DataMember]
        public ContactType ParentContactType { get; set; }

        [DataMember]
        public int ParentSerialNo { get; set; }
        #endregion Private properties
    }
}
