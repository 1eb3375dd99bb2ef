/*
 * One row of the AUDIT table recording a change. It holds when the change happened, which contact,
 * item and field it touched, the old and new values as strings, and the review code, reviewer,
 * date and comment. The last two members, Filter and AuditParams, have no column mapping and are
 * only serialized. AuditTrailList.ReparentChildren fills them from the list that owns the row, so
 * a row read on its own carries whatever was set on it directly.
 */
using System;
using System.Runtime.Serialization;

using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("AUDIT")]
    [ProfilePath("maintenance|administrative|audittrail")]
    public class AuditTrail : Resource
    {
        [DataMember]
        [Column("EVDATE")]
        public DateTime EventDate { get; set; }

        [DataMember]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }

        [DataMember]
        [Column("CONTID")]
        public string ContactId { get; set; }

        [DataMember]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [Column("CONTTYPENO")]
        public int ContactTypeNo { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("CAT")]
        public int Category { get; set; }

        [DataMember]
        [Column("USRID")]
        public string UserId { get; set; }

        /// <summary>
        /// Change kind as the AuditChangeType enum, stored in CHGTYPE.
        /// </summary>
        [DataMember]
        [Column("CHGTYPE")]
        public AuditChangeType ChangeType { get; set; }

        [DataMember]
        [Column("CATDESCR")]
        public string CategoryDescription { get; set; }

        [DataMember]
        [Column("ITEM")]
        public string Item { get; set; }

        [DataMember]
        [Column("FIELD")]
        public string Field { get; set; }

        [DataMember]
        [Column("DATATYPE")]
        public int DataType { get; set; }

        [DataMember]
        [Column("DECODETYPE")]
        public int DecodeType { get; set; }

        [DataMember]
        [Column("HIDDEN")]
        public bool Hidden { get; set; }

        [DataMember]
        [Column("OLDVALUE")]
        public string OldValue { get; set; }

        [DataMember]
        [Column("NEWVALUE")]
        public string NewValue { get; set; }

        [DataMember]
        [Column("REVIEWCODE")]
        public AuditReviewStatus ReviewCode { get; set; }

        [DataMember]
        [Column("REVIEWID")]
        public string ReviewId { get; set; }

        /// <summary>
        /// ReviewDate is a non-nullable DateTime, so when no review date is set it holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        [Column("REVIEWDATE")]
        public DateTime ReviewDate { get; set; }

        [DataMember]
        [Column("REVIEWCMNT")]
        public string Comment { get; set; }

        /// <summary>
        /// No column mapping; AuditTrailList.ReparentChildren assigns the list's filter here, so
        /// every row in one list refers to the same filter instance.
        /// </summary>
        [DataMember]
        public AuditTrailFilter Filter { get; set; }

        /// <summary>
        /// Set the same way as Filter, from the owning list's AuditParams.
        /// </summary>
        [DataMember]
        public AuditTrailParams AuditParams { get; set; }
    }
}
