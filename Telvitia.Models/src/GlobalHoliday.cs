/*
 * Records a holiday description for a country on a given month and day, mapped to the GBLHOL
 * table.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("GBLHOL")]
    public class GlobalHoliday : Resource
    {
        /// <summary>
        /// PrimaryKey orders the composite key as CountryId, Month, Day; no year is part of it.
        /// </summary>
        [DataMember]
        [Column("COUNTRY"), PrimaryKey(1)]
        public int CountryId { get; set; }

        [DataMember]
        [Column("MONTH"), PrimaryKey(2)]
        public int Month { get; set; }

        [DataMember]
        [Column("DAY"), PrimaryKey(3)]
        public int Day { get; set; }

        [DataMember]
        [Column("DESCR"), StringLength(35)]
        public string Description { get; set; }
    }
}
