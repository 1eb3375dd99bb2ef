/*
 * Maps a CUSTPW row keyed by SerialNo and then Sequence, so one serial number can hold several
 * passwords. Description and IsDuress carry their own ProfilePath segment beneath the class's
 * path.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("CUSTPW")]
    [Telvitia.Models.Attributes.ProfilePath("Maintenance|Customer|Passwords")]
    public class CustomerPassword : Resource
    {
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("SEQ")]
        [PrimaryKey(2)]
        public int Sequence { get; set; }

        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
        [Telvitia.Models.Attributes.ProfilePath("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Validation fails on null or an empty string, and on more than 25 characters.
        /// </summary>
        [DataMember]
        [Column("PASSWD")]
        [StringLength(25)]
        [Required]
        public string Password { get; set; }

        /// <summary>
        /// Nullable, so null is kept distinct from false.
        /// </summary>
        [DataMember]
        [Column("DURESS")]
        [Telvitia.Models.Attributes.ProfilePath("Duress")]
        public bool? IsDuress { get; set; }
    }
}
