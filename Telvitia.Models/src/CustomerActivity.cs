/*
 * Maps SessionId and LogId to columns of the Resp table. SerialNo, Days, Details and TotalCount
 * have no column and exist only in the serialized form.
 */
using Telvitia.Models.Attributes;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("Resp")]
    [Telvitia.Models.Attributes.ProfilePath("Maintenance|Customer|ActivityLog")]
    public class CustomerActivity : Resource
    {
        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("SessionId")]
        public int SessionId { get; set; }

        [DataMember]
        [Column("LogId")]
        public int LogId { get; set; }

        [DataMember]
        public int Days { get; set; }

        [DataMember]
        public List<CustomerActivityDetail> Details { get; set; }

        /// <summary>
        /// Separate from Details.Count, and nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        public int TotalCount { get; set; }
    }
}
