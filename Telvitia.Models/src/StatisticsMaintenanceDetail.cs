/*
 * Holds one maintenance log entry from the MAINTLIST table for maintenance statistics. It also
 * carries the customer it belongs to, along with the contact scope, summary type and maintenance
 * type of the request.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("MAINTLIST")]
    public class StatisticsMaintenanceDetail
    {
        [DataMember(Order = 0)]
        [Column("LOGTIME")]
        public DateTime LoggedDate { get; set; }

        /// <summary>
        /// Has a DataMember without an Order, so the data contract serializer writes it before the
        /// ordered members, out of step with the columns around it.
        /// </summary>
        [DataMember]
        [Column("LASTTIME")]
        public DateTime LastActionDate { get; set; }

        [DataMember(Order = 1)]
        [Column("USRID")]
        [StringLength(12)]
        public string UserId { get; set; }

        [DataMember(Order = 2)]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int CustomerSerialNo { get; set; }

        [DataMember]
        public string ContId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public ContactType Type { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public bool IncludeSubDealers { get; set; }

        [DataMember]
        public SummaryDetailType SummaryType { get; set; }

        /// <summary>
        /// Kept as an int, whereas the list type holds the same setting as MaintenanceItemType.
        /// </summary>
        [DataMember]
        public int MaintenanceType { get; set; }
    }
}
