/*
 * Holds one unresolved maintenance entry read from MAINTLIST, serialized in order from logged time
 * to change description.
 */
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("MAINTLIST")]
    public class StatisticsUnresolvedMaintenanceDetail
    {
        [DataMember(Order = 0)]
        [Column("LOGTIME")]
        public DateTime LoggedDate { get; set; }

        [DataMember(Order = 1)]
        [Column("LASTTIME")]
        public DateTime LastAction { get; set; }

        /// <summary>
        /// Required and at most 12 characters long, so an empty or longer user id fails validation.
        /// </summary>
        [DataMember(Order = 2)]
        [Column("USRID")]
        [StringLength(12), Required]
        public string UserId { get; set; }

        [DataMember(Order = 3)]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// Has no column mapping, unlike the MAINTLIST fields above it.
        /// </summary>
        [DataMember(Order = 4)]
        public string ChangeDescription { get; set; }
    }
}
