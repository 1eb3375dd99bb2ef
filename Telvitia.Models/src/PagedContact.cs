/*
 * Describes one paged contact for an alarm: who was reached, when they were called and asked to
 * call back, the customer and alarm involved, and the pager text and comment. Most properties are
 * tagged with a PAGEDCONT column. EventName, ZoneId and PointId have no column tag but still
 * serialize.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("PAGEDCONT")]
    public class PagedContact : Resource
    {
        /// <summary>
        /// No property here carries a PrimaryKey tag, unlike the sector and pre-cancel models.
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("ALARMNO")]
        public int AlarmNo { get; set; }

        /// <summary>
        /// MemberContactType and MemberSerialNo together identify the contacted member, from the
        /// REFCONTTYPE and REFSERIALNO columns.
        /// </summary>
        [DataMember]
        [Column("REFCONTTYPE")]
        public ContactType MemberContactType { get; set; }

        [DataMember]
        [Column("REFSERIALNO")]
        public int MemberSerialNo { get; set; }

        [DataMember]
        [Column("PASSWD")]
        public string Password { get; set; }

        [DataMember]
        [Column("CALLERID")]
        public string CallerId { get; set; }

        /// <summary>
        /// These are not nullable, so an unset call time or callback reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        [Column("CALLTIME")]
        public DateTime CallTime { get; set; }

        [DataMember]
        [Column("CALLBACK")]
        public DateTime CallBack { get; set; }

        [DataMember]
        [Column("MONGRP")]
        public int MonitoringGroup { get; set; }

        [DataMember]
        [Column("USRID")]
        public string UserId { get; set; }

        [DataMember]
        [Column("STATUS")]
        public int Status { get; set; }

        [DataMember]
        [Column("FULLNAME")]
        public string MemberName { get; set; }

        [DataMember]
        [Column("CONTID")]
        public string CustomerId { get; set; }

        [DataMember]
        [Column("CUSTNAME")]
        public string CustomerName { get; set; }

        [DataMember]
        [Column("TIMEZONE")]
        public string TimeZone { get; set; }

        [DataMember]
        [Column("ADDR1")]
        public string Address1 { get; set; }

        [DataMember]
        [Column("ALMSTATUS")]
        public int AlarmStatus { get; set; }

        /// <summary>
        /// MaxLength limits the comment to 1024 characters when validated, so a 1025-character note
        /// fails validation.
        /// </summary>
        [DataMember]
        [Column("COMMENT")]
        [MaxLength(1024)]
        public string Comment { get; set; }

        [DataMember]
        [Column("PAGERMSG")]
        public string PagerMessage { get; set; }

        [DataMember]
        [Column("LSEQNO")]
        public int LogSequence { get; set; }

        [DataMember]
        public string EventName { get; set; }

        [DataMember]
        public string ZoneId { get; set; }

        [DataMember]
        public string PointId { get; set; }
    }
}
