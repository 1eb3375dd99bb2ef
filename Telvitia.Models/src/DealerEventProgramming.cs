/*
 * One event-programming rule for a dealer in table INSTEVPRG. It is keyed by dealer serial, source
 * and type, and holds the alarm, action mode, actions string, signal instructions and free-text
 * instructions for that event.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    [Table("INSTEVPRG")]
    public class DealerEventProgramming : Resource
    {
        /// <summary>
        /// First of three key parts (INSTNO, SOURCE, TYPE); every part is marked Required.
        /// </summary>
        [DataMember]
        [Column("INSTNO")]
        [PrimaryKey(1)]
        [Required]
        public int SerialNo { get; set; }

        /// <summary>
        /// The Source key part is limited to 8 characters.
        /// </summary>
        [DataMember]
        [Column("SOURCE")]
        [PrimaryKey(2)]
        [StringLength(8)]
        [Required]
        public string Source { get; set; }

        [DataMember]
        [Column("TYPE")]
        [PrimaryKey(3)]
        [Required]
        public int Type { get; set; }

        [DataMember]
        [Column("ALARM")]
        public int Alarm { get; set; }

        [DataMember]
        [Column("ACTIONMODE")]
        public int ActionMode { get; set; }

        /// <summary>
        /// Required and at most 8 characters, so null, empty or longer values fail DataAnnotations
        /// validation.
        /// </summary>
        [DataMember]
        [Column("ACTIONS")]
        [StringLength(8)]
        [Required]
        public string Actions { get; set; }

        [DataMember]
        [Column("SIGNST")]
        public int SignalInstructions { get; set; }

        /// <summary>
        /// The property is named Instructions but is tagged with the COMMENTS column.
        /// </summary>
        [DataMember]
        [Column("COMMENTS")]
        public string Instructions { get; set; }
    }
}
