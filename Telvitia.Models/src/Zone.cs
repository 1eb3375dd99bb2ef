using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {
    /// <summary>
    /// Represents a zone
    /// </summary>
    [DataContract]
    [Table("SZONES")]
    [ProfilePath("Maintenance|Customer|Systems|Zones")]
    public class Zone : Resource {
        /// <summary>
        /// A unique internal identifier for the zone resource
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        /// <summary>
        /// System number
        /// </summary>
        [DataMember]
        [Column("SYSNO")]
        [PrimaryKey(2)]
        public int SystemNo { get; set; }

        /// <summary>
        /// Area Id
        /// </summary>
        [DataMember]
        [Column("AREA")]
        [PrimaryKey(3)]
        [StringLength(4)]
        public string AreaId { get; set; }

        /// <summary>
        /// Zone Id
        /// </summary>
        [DataMember]
        [Column("ZONE")]
        [PrimaryKey(4)]
        [StringLength(12)]
        public string ZoneId { get; set; }

        /// <summary>
        /// Zone description
        /// </summary>
        [DataMember]
        [Column("DESCR")]
        [StringLength(50)]
        [ProfilePath("Description")]
        public string Description { get; set; }

        /// <summary>
        /// Active status
        /// </summary>
        [DataMember]
        [Column("ACTSTS")]
        [StringLength(1)]
        [ProfilePath("ActiveStatus")]
        public string ActivityStatus { get; set; }

        /// <summary>
        /// Event category
        /// </summary>
        [DataMember]
        [Column("EVCAT")]
        [StringLength(8)]
        [ProfilePath("EventCategory")]
        public string EventCategoryId { get; set; }

        /// <summary>
        /// Test Signal Count
        /// </summary>
        [DataMember]
        [Column("TESTSIGCOUNT")]
        [ProfilePath("TestSignalCount")]
        public int? TestSignalCount { get; set; }

        /// <summary>
        /// Expected Signal Count
        /// </summary>
        [DataMember]
        [Column("EXPSIGCOUNT")]
        [ProfilePath("ExpectedSignalCount")]
        public int? ExpectedSignalCount { get; set; }
    }

    /// <summary>
    /// List of zones
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Customer|Systems|Zones")]
    public class ZoneList : ResourceList<Zone> {
        /// <summary>
        /// Empty list; SerialNo and SystemNo stay 0 until set.
        /// </summary>
        public ZoneList() {
        }

        public ZoneList(IList<Zone> zones) : base(zones) {
        }

        /// <summary>
        /// Parent serial number pushed down to each zone by ReparentChildren.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Parent system number pushed down to each zone alongside SerialNo.
        /// </summary>
        [DataMember]
        public int SystemNo { get; set; }

        /// <summary>
        /// Updates parent-child relationship according to list type
        /// </summary>
        public override void ReparentChildren() {
            // Sets the first two key parts of every zone from the list, so zones with differing
            // SerialNo or SystemNo are all moved under this one parent; AreaId and ZoneId are left
            // as they are.
            foreach (Zone zone in this) {
                zone.SerialNo = SerialNo;
                zone.SystemNo = SystemNo;
            }
        }
    }
}
