/*
 * Holds one expired permit for the expired-permits statistics. The three serialized, column-mapped
 * permit fields come first, and the contact scope and customer identity follow them.
 */
using Telvitia.Models.Attributes;
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class StatisticsExpiredPermitsDetail
    {
        [DataMember(Order = 0)]
        [Column("PERMIT")]
        [StringLength(15)]
        [Required]
        public string PermitNumber { get; set; }

        [DataMember(Order = 1)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember(Order = 2)]
        [Column("EXPDATE")]
        public DateTime ExpirationDate { get; set; }

        /// <summary>
        /// From here on, members have neither DataMember nor Column, so serializers that honour the
        /// data contract leave them out. Several of them share names with the list type's members.
        /// </summary>
        public ContactType Type { get; set; }

        public TypeOfSummaryDetail SummaryDetailType { get; set; }

        public SummaryDetailType SummaryType { get; set; }

        public int CustomerSerialNo { get; set; }

        public string ContId { get; set; }

        public string Name { get; set; }

        public int SerialNo { get; set; }

        public bool IncludeSubDealers { get; set; }
    }
}
