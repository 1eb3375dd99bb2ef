/*
 * Maps one TEMPLATE row, keyed by TEMPNO, with a required serial number and a description of up to
 * 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("TEMPLATE")]
    public class Template : Resource
    {
        [DataMember]
        [PrimaryKey(1)]
        [Column("TEMPNO")]
        public int TemplateNumber { get; set; }

        [DataMember]
        [Required]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [StringLength(50)]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// The only member here with no Column attribute, so it is serialized but bound to no
        /// TEMPLATE column.
        /// </summary>
        [DataMember]
        public int? Country { get; set; }

    }   //  Template
}   //  namespace Telvitia.Models
