/*
 * Describes assets tracked under a customer system, each keyed by serial number, system number and
 * a tracking id of up to five characters. Each asset also holds a check-in interval and a run of
 * nullable window and cycle timestamps. SystemAssetList holds many assets and stamps its SerialNo
 * onto each one in ReparentChildren.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("SASSET")]
    [ProfilePath("Maintenance|Customer|Systems|AssetTracking")]
    public class SystemAsset : Resource
    {
        [DataMember]
        [Required]
        [Column("SERIALNO")]
        [PrimaryKey(1)]
        public int SerialNo { get; set; }

        [DataMember]
        [Required]
        [Column("SYSNO")]
        [PrimaryKey(2)]
        public int SystemNo { get; set; }

        /// <summary>
        /// Unlike the two integer keys, this third key is a string, so Required also rejects an
        /// empty tracking id. StringLength caps it at 5 characters.
        /// </summary>
        [DataMember]
        [Required]
        [Column("TRACKID")]
        [PrimaryKey(3)]
        [StringLength(5)]
        public string TrackingId { get; set; }

        [DataMember]
        [Column("DESCR")]
        [StringLength(35)]
        public string Description { get; set; }

        [DataMember]
        [Column("LISTSEQ")]
        public int? ContactListSequence { get; set; }

        /// <summary>
        /// ContactName and TrackingStatus are data members without a Column attribute, unlike the
        /// rest of this class.
        /// </summary>
        [DataMember]
        public string ContactName { get; set; }

        [DataMember]
        [Column("SCHEDNO")]
        [StringLength(4)]
        public string GeneralScheduleNumber { get; set; }

        [DataMember]
        [Column("INTERVAL")]
        public int CheckInInterval { get; set; }

        [DataMember]
        public AssetTrackingStatus TrackingStatus { get; set; }

        [DataMember]
        [Column("LASTLOC")]
        [StringLength(80)]
        public string LastLocationReceived { get; set; }

        /// <summary>
        /// The six window and cycle times are all nullable, so any one of them can be absent
        /// independently of the others.
        /// </summary>
        [DataMember]
        [Column("NXTCHKST")]
        public DateTime? NextCheckInWindowStart { get; set; }

        [DataMember]
        [Column("NXTCHKLATE")]
        public DateTime? NextCheckInWindowLate { get; set; }

        [DataMember]
        [Column("CURCYCLEND")]
        public DateTime? CurrentCycleEnd { get; set; }

        [DataMember]
        [Column("NXTCYCLST")]
        public DateTime? NextCycleWindowStart { get; set; }

        [DataMember]
        [Column("NXTCYCLLATE")]
        public DateTime? NextCycleWindowLate { get; set; }

        [DataMember]
        [Column("NXTCYCLEND")]
        public DateTime? NextCycleEnd { get; set; }

        [DataMember]
        [Column("ADHOC")]
        public bool? AdHocCheckInsAllowed { get; set; }
    }

    [DataContract]
    public class SystemAssetList : ResourceList<SystemAsset>
    {
        [DataMember]
        public int SerialNo { get; set; }

        public SystemAssetList() { }

        public SystemAssetList(IList<SystemAsset> list)
            : base(list)
        { }

        /// <summary>
        /// Sets only SerialNo. Each asset keeps its own SystemNo, so assets from different systems
        /// can sit in one list.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach( SystemAsset ao in this)
            {
                ao.SerialNo = SerialNo;
            }
        }
    }
}
