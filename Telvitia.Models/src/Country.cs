/*
 * Maps a COUNTRY row keyed only by Id, with length limits on each text column for validation.
 * Details holds a nested CountryDetailList that has no column of its own.
 */
using Telvitia.Models.Attributes;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    [Table("COUNTRY")]
    public class Country : Resource
    {
        [DataMember]
        [Column("COUNTRY")]
        [PrimaryKey(1)]
        public int Id { get; set; }

        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
        public string Name { get; set; }

        [DataMember]
        [Column("SHORTNAME")]
        [StringLength(10)]
        public string ShortName { get; set; }

        /// <summary>
        /// Nullable, so a country can have no TELCTRY value instead of 0.
        /// </summary>
        [DataMember]
        [Column("TELCTRY")]
        public int? TelephonePrefix { get; set; }

        /// <summary>
        /// Three of the four picture strings are limited to 30 characters; TimePicture is limited
        /// to 20.
        /// </summary>
        [DataMember]
        [Column("TELPIC")]
        [StringLength(30)]
        public string TelephonePicture { get; set; }

        [DataMember]
        [Column("DATEPIC")]
        [StringLength(30)]
        public string DatePicture { get; set; }

        [DataMember]
        [Column("DATETIMEPIC")]
        [StringLength(30)]
        public string DateTimePicture { get; set; }

        [DataMember]
        [Column("TIMEPIC")]
        [StringLength(20)]
        public string TimePicture { get; set; }

        /// <summary>
        /// Not mapped to a column and null unless assigned.
        /// </summary>
        [DataMember]
        public CountryDetailList Details { get; set; }

    }
}
