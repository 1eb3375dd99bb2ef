using Telvitia.Models.Attributes;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a receiver line prefix
    /// </summary>
    [DataContract]
    [Table("RECLINEDES")]
    public class ReceiverLinePrefix : Resource
    {
        /// <summary>
        /// The unique string identifier of a receiver line prefix (project specific)
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(5)]
        [Column("RLDES")]
        public string Id { get; set; }

        /// <summary>
        /// A description of the receiver line, i.e. Eth1
        /// </summary>
        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// The trigger number to use when an audio or visual alarm is enabled for an receiver line
        /// Default = null
        /// </summary>
        [DataMember]
        [Column("TRIGGER1")]
        public int? Trigger1 { get; set; }

        /// <summary>
        /// The trigger number to use when a visual-only alarm is enabled
        /// Default = null
        /// </summary>
        [DataMember]
        [Column("TRIGGER2")]
        public int? Trigger2 { get; set; }

        /// <summary>
        /// The maximum number of customers allowed per line, 0 = no limit
        /// </summary>
        [DataMember]
        [Column("MAXCUSTS")]
        public int MaximumCustomers { get; set; }

        /// <summary>
        /// The maximum number of customers whose AM or PM report is included in the same account
        /// record as the open or close report
        /// </summary>
        [DataMember]
        [Column("MAXOC")]
        public int MaximumOpenCloseCustomers { get; set; }
    }
}
