/*
 * Describes one queued report request keyed by session and sequence. Its tagged columns hold the
 * priority, the submission, start and finish times, status values and the contact it belongs to.
 * Form, Segments and Token have no column tag but are still serialized. Segments holds further
 * ReportQueue objects of the same shape, so one request can nest others.
 * ReportQueueList.ReparentChildren overwrites SerialNo and UserId from the list.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("REPQUEUE")]
    public class ReportQueue : Resource
    {
        /// <summary>
        /// ReportSession and Sequence are PrimaryKey parts 1 and 2; ReportQueueDetailItem and
        /// ReportQueueDetailList carry the same RSESSION column.
        /// </summary>
        [Column("RSESSION")]
        [DataMember]
        [PrimaryKey(1)]
        public int ReportSession { get; set; }

        [Column("SEQ")]
        [DataMember]
        [PrimaryKey(2)]
        public int Sequence { get; set; }

        [Column("PRIORITY")]
        [DataMember]
        [Required]
        public int Priority { get; set; }

        [Column("SUBTIME")]
        [DataMember]
        [Required]
        public DateTime SubmissionTime { get; set; }

        [Column("RPTID")]
        [DataMember]
        [Required]
        public ReportId ReportId { get; set; }

        [Column("DESCR")]
        [DataMember]
        [StringLength(50)]
        public string Description { get; set; }

        /// <summary>
        /// ReportStarted and ReportFinished are non-nullable, so an unset time reads as
        /// DateTime.MinValue.
        /// </summary>
        [Column("RSTART")]
        [DataMember]
        public DateTime ReportStarted { get; set; }

        [Column("RFINISH")]
        [DataMember]
        public DateTime ReportFinished { get; set; }

        [Column("REQSTAT")]
        [DataMember]
        public ReportQueueRequestStatus RequestStatus { get; set; }

        [Column("RSTATUS")]
        [DataMember]
        public int ReportStatus { get; set; }

        [Column("STATUSCHG")]
        [DataMember]
        public bool ReportServerAttention { get; set; }

        [Column("SEGDESCR")]
        [DataMember]
        [StringLength(255)]
        public string SegmentDescription { get; set; }

        [Column("CONTTYPE")]
        [DataMember]
        [Required]
        public ContactType ContactType { get; set; }

        [Column("SERIALNO")]
        [DataMember]
        [Required]
        public int SerialNo { get; set; }

        [Column("SOURCE")]
        [DataMember]
        [Required]
        public int ReportSource { get; set; }

        [Column("USRID")]
        [DataMember]
        [StringLength(12)]
        public string UserId { get; set; }

        [Column("MESSAGE")]
        [DataMember]
        [StringLength(1024)]
        public string Message { get; set; }

        [DataMember]
        public ReportForm Form { get; set; }

        /// <summary>
        /// Segments stays null unless a caller assigns a list, since nothing here creates one.
        /// </summary>
        [DataMember]
        public List<ReportQueue> Segments { get; set; }

        [DataMember]
        public string Token { get; set; }

    }
}
