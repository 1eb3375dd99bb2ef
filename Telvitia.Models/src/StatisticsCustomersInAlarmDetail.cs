/*
 * Describes one alarm of a customer in the customers-in-alarm statistics. The six ordered members
 * are column-mapped with length and required limits, and the members after them identify the
 * customer and the contact scope.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class StatisticsCustomersInAlarmDetail
    {
        [DataMember(Order = 0)]
        [Column("ALMTIME")]
        [Required]
        public DateTime AlarmTime { get; set; }

        [DataMember(Order = 1)]
        [Column("PRIORITY")]
        [Required]
        public int Priority { get; set; }

        [DataMember(Order = 2)]
        [Column("STCODE")]
        [StringLength(8)]
        [Required]
        public string Event { get; set; }

        [DataMember(Order = 3)]
        [Column("EVNAME")]
        [StringLength(20)]
        public string Description { get; set; }

        [DataMember(Order = 4)]
        [Column("AREA")]
        [StringLength(4)]
        public string Area { get; set; }

        [DataMember(Order = 5)]
        [Column("ZONE")]
        [StringLength(12)]
        public string Zone { get; set; }

        /// <summary>
        /// Members from here on have no Order value, so the data contract serializer writes them
        /// alphabetically before the ordered members.
        /// </summary>
        [DataMember]
        [Column("CONTID")]
        public string ContId { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        public int CustomerSerialNo { get; set; }

        [DataMember]
        [Column("FULLNAME")]
        public string Name { get; set; }

        /// <summary>
        /// These last three have no column mapping and share names with the members of the list
        /// type.
        /// </summary>
        [DataMember]
        public ContactType Type { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public bool IncludeSubDealers { get; set; }
    }
}
