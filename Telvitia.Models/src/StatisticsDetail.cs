/*
 * Holds one customer's row in a statistics listing, with serialization order fixed from serial
 * number through alarm count.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;
namespace Telvitia.Models
{
    [DataContract]
    public class StatisticsDetail
    {
        [DataMember(Order = 0)]
        [Column("CUSTSERIALNO")]
        public int CustomerSerialNumber { get; set; }

        [DataMember(Order = 1)]
        [Column("CONTID")]
        [StringLength(32)]
        public string CustomerId { get; set; }

        [DataMember(Order = 2)]
        [Column("FULLNAME")]
        public string CustomerName { get; set; }

        [DataMember(Order = 3)]
        [Column("COMMDATE")]
        public DateTime StatusDate { get; set; }

        /// <summary>
        /// Has no column mapping, so unlike the members above it is not tied to a database column.
        /// </summary>
        [DataMember(Order = 4)]
        public int AlarmCount { get; set; }
    }
}
