/*
 * One EN_SUBSCR row linking a serial number to a referenced contact. The three-part key SerialNo,
 * RefContactType and RefSerialNo identifies the row. Triggers and ContactPointTypeId are required
 * integers. Event codes, event categories, resolution codes and scripts are each held in one
 * string of up to 1024 characters. The remaining text fields carry a full name, an owner name, a
 * customer id and the contact point text, each with its own maximum length.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("EN_SUBSCR")]
    [ProfilePath("Maintenance|Customer|Subscriptions")]
    public class EnhancedSubscription : Resource
    {
        /// <summary>
        /// First part of the primary key; together with RefContactType and RefSerialNo it names one
        /// row.
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        [Required]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("REFCONTTYPE")]
        [PrimaryKey(2)]
        [Required]
        public ContactType RefContactType { get; set; }

        [DataMember]
        [Column("REFSERIALNO")]
        [PrimaryKey(3)]
        [Required]
        public int RefSerialNo { get; set; }

        [DataMember]
        [Column("REFSUBTYPE")]
        public int RefSubtype { get; set; }

        [DataMember]
        [Column("TRIGGERS")]
        [Required]
        public int Triggers { get; set; }

        [DataMember]
        [Column("CPTYPE")]
        [Required]
        public int ContactPointTypeId { get; set; }

        /// <summary>
        /// One string column of up to 1024 characters, checked by MaxLength.
        /// </summary>
        [DataMember]
        [Column("STCODE")]
        [MaxLength(1024)]
        public string EventCodes { get; set; }

        [DataMember]
        [Column("EVCAT")]
        [MaxLength(1024)]
        public string EventCategories { get; set; }

        [DataMember]
        [Column("FACHRS")]
        [MaxLength(1024)]
        public string ResolutionCodes { get; set; }

        [DataMember]
        [Column("SCRIPTS")]
        [MaxLength(1024)]
        public string Scripts { get; set; }

        [DataMember]
        [Column("FULLNAME")]
        [MaxLength(50)]
        public string Name { get; set; }

        [DataMember]
        [Column("OWNERNAME")]
        [MaxLength(50)]
        public string OwnerName { get; set; }

        [DataMember]
        [Column("CONTID")]
        [MaxLength(32)]
        public string CustomerId { get; set; }

        /// <summary>
        /// Named by the Enterprise Tables 
        /// No other convenient available name, the phone number and e-mail address are named contact point
        /// </summary>
        [DataMember]
        [Column("CONTPOINT")]
        [MaxLength(256)]
        public string ContactPointText { get; set; }
    }
}
