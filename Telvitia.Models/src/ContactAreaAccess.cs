/*
 * Maps a CONTLIST_D row whose identity is the combination of the four properties marked Key.
 * SystemDescription, AreaDescription and Allowed have no column and exist only in the serialized
 * form.
 */
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Telvitia.Models.Attributes.ProfilePath("Maintenance|Customer|Systems|Users")]
    [Table("CONTLIST_D")]
    public class ContactAreaAccess : Resource
    {
        /// <summary>
        /// First of four Key properties. A row is identified only by ContactType, SerialNo,
        /// Sequence and DisplaySequence together, so no single one of them is unique on its own.
        /// </summary>
        [DataMember]
        [Column("CONTTYPE")]
        [System.ComponentModel.DataAnnotations.Key]
        public ContactType ContactType { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        [System.ComponentModel.DataAnnotations.Key]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("LISTSEQ")]
        [System.ComponentModel.DataAnnotations.Key]
        public int Sequence { get; set; }

        [DataMember]
        [Column("SEQ")]
        [System.ComponentModel.DataAnnotations.Key]
        public int DisplaySequence { get; set; }

        [DataMember]
        [Column("SYSNO")]
        [Required]
        public int SystemNumber { get; set; }

        [DataMember]
        public string SystemDescription { get; set; }

        /// <summary>
        /// Required, but AllowEmptyStrings lets an empty string pass validation, so only null
        /// fails.
        /// </summary>
        [DataMember]
        [Column("AREA")]
        [Required(AllowEmptyStrings = true)]
        public string Area { get; set; }

        [DataMember]
        public string AreaDescription { get; set; }

        /// <summary>
        /// Validation rejects values longer than 12 characters.
        /// </summary>
        [DataMember]
        [Column("PANUSRID")]
        [StringLength(12)]
        public string PanelUserId { get; set; }

        [DataMember]
        [Column("ACCESS")]
        public int AccessLevel { get; set; }

        /// <summary>
        /// Has no Column attribute, so it is not read from or written to the table and exists only
        /// in the serialized form.
        /// </summary>
        [DataMember]
        public bool Allowed { get; set; }
    }
}
