/*
 * Models reminder programming rows, plus two narrower shapes that read the same REMINDER table.
 * Reminder is the full row, keyed by serial, system and sequence, with schedule offsets, a repeat
 * interval, next-run times and optional link columns. LinkableReminder is a lighter projection
 * that adds customer and system columns, and LinkableReminderDetail reuses every Reminder member
 * unchanged. Each list type copies only its own SerialNo onto its items in ReparentChildren and
 * leaves every other key on the items as it was.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Provides for the programming of reminders for a system
    /// </summary>
    [DataContract]
    [Table("REMINDER")]
    [ProfilePath("Maintenance|Customer|Systems|Reminders")]
    public class Reminder : Resource
    {

        [DataMember]
        [PrimaryKey(1)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [PrimaryKey(2)]
        [Column("SYSNO")]
        public int SystemNo { get; set; }

        [DataMember]
        [PrimaryKey(3)]
        [Column("SEQ")]
        public int Sequence { get; set; }

        /// <summary>
        /// ReminderType is a non-nullable enum, so Required cannot fail for it. An unset value
        /// arrives as the enum's zero value.
        /// </summary>
        [DataMember]
        [Required]
        [Column("REMTYPE")]
        [ProfilePath("ReminderType")]
        public ReminderType ReminderType { get; set; }

        [DataMember]
        [Required]
        [StringLength(8)]
        [Column("STCODE")]
        [ProfilePath("StandardCode")]
        public string StandardCode { get; set; }

        [DataMember]
        [Required]
        [StringLength(20)]
        [Column("DESCR")]
        [ProfilePath("Description")]
        public string Description { get; set; }

        [DataMember]
        [StringLength(4)]
        [Column("QUAL1")]
        [ProfilePath("Area")]
        public string Area { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("QUAL2")]
        [ProfilePath("ZoneOrAsset")]
        public string ZoneOrAsset { get; set; }

        [DataMember]
        [Column("POINTID")]
        [StringLength(50)]
        [ProfilePath("PointId")]
        public string PointId { get; set; }

        [DataMember]
        [StringLength(4)]
        [Column("SCHEDNO")]
        [ProfilePath("GeneralScheduleNumber")]
        public string ScheduleNo { get; set; }

        /// <summary>
        /// Randomize and the four minute offsets below are nullable, so an unset offset stays
        /// distinguishable from 0.
        /// </summary>
        [DataMember]
        [Column("RANDOMIZE")]
        [ProfilePath("Randomize")]
        public bool? Randomize { get; set; }

        [DataMember]
        [Column("STARTMINUS")]
        [ProfilePath("MinutesBeforeScheduleStart")]
        public int? MinutesBeforeScheduleStart { get; set; }

        [DataMember]
        [Column("INTVLMINUS")]
        [ProfilePath("MinutesBeforeIntervalStart")]
        public int? MinutesBeforeIntervalStart { get; set; }

        [DataMember]
        [Column("INTVLPLUS")]
        [ProfilePath("MinutesAfterIntervalEnd")]
        public int? MinutesAfterIntervalEnd { get; set; }

        [DataMember]
        [Column("ENDPLUS")]
        [ProfilePath("MinutesAfterScheduleEnd")]
        public int? MinutesAfterScheduleEnd { get; set; }

        [DataMember]
        [Required]
        [Column("REMUNIT")]
        [ProfilePath("IntervalUnit")]
        public ReminderServiceIntervalUnit IntervalUnit { get; set; }

        /// <summary>
        /// Required on a plain int never fails, so an Interval of 0 or a negative number passes
        /// validation.
        /// </summary>
        [DataMember]
        [Required]
        [Column("REMINTVL")]
        [ProfilePath("Interval")]
        public int Interval { get; set; }

        /// <summary>
        /// RemainingCount has no Required attribute and defaults to 0 when it is not supplied.
        /// </summary>
        [DataMember]
        [Column("REMCNT")]
        [ProfilePath("NumberOfOccurrences")]
        public int RemainingCount { get; set; }

        /// <summary>
        /// Both next-reminder timestamps are non-nullable DateTime, so an omitted value becomes
        /// DateTime.MinValue rather than null. TerminationDate is the only nullable date in the
        /// class.
        /// </summary>
        [DataMember]
        [Required]
        [Column("NEXTBASE")]
        [ProfilePath("BaseTimeForNextReminder")]
        public DateTime BaseTimeForNextReminder { get; set; }

        [DataMember]
        [Required]
        [Column("NEXTREM")]
        [ProfilePath("NextReminderTime")]
        public DateTime NextReminderTime { get; set; }

        [DataMember]
        [Column("DATETOTM")]
        [ProfilePath("TerminationDate")]
        public DateTime? TerminationDate { get; set; }

        [DataMember]
        [Column("AUTOPURGE")]
        [ProfilePath("AutoPurge")]
        public bool? AutoPurge { get; set; }

        /// <summary>
        /// HelpId, HelpText and ShortComments all carry the same ProfilePath value, Help, while
        /// each maps to its own column.
        /// </summary>
        [DataMember]
        [Column("HELP")]
        [ProfilePath("Help")]
        public int? HelpId { get; set; }

        [DataMember]
        [Column("COMMENTS")]
        [ProfilePath("Help")]
        public string HelpText { get; set; }

        [DataMember]
        [Column("SHORTCMNT")]
        [ProfilePath("Help")]
        public string ShortComments { get; set; }

        /// <summary>
        /// The link columns are all nullable and mirror this row's own serial, system, sequence and
        /// remaining-count columns. None of them is part of this row's PrimaryKey.
        /// </summary>
        [DataMember]
        [Column("LINKABLE")]
        public bool? IsLinkable { get; set; }

        [DataMember]
        [Column("LINKSERIALNO")]
        public int? LinkSerialNumber { get; set; }

        [DataMember]
        [Column("LINKSYSNO")]
        public int? LinkSystemNumber { get; set; }

        [DataMember]
        [Column("LINKSEQ")]
        public int? LinkSequence { get; set; }

        [DataMember]
        [Column("LINKREMCNT")]
        public int? LinkRemainingCount { get; set; }
    }

    /// <summary>
    /// Maps to the same REMINDER table but declares no PrimaryKey or StringLength attributes. It
    /// adds CONTID, FULLNAME, SYSTYPE and MONTYPE columns that Reminder lacks, and only
    /// ReminderType is Required.
    /// </summary>
    [DataContract]
    [Table("REMINDER")]
    public class LinkableReminder : Resource
    {
        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember]
        [Column("SYSNO")]
        public int SystemNo { get; set; }

        [DataMember]
        [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember]
        [Required]
        [Column("REMTYPE")]
        public ReminderType ReminderType { get; set; }

        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }

        [DataMember]
        [Column("CONTID")]
        public string CustomerId { get; set; }

        [DataMember]
        [Column("FULLNAME")]
        public string FullName { get; set; }

        [DataMember]
        [Column("SYSTYPE")]
        public CustomerSystemType SystemType { get; set; }

        [DataMember]
        [Column("MONTYPE")]
        public int MonitoringType { get; set; }
    }

    /// <summary>
    /// Inherits every member and attribute of Reminder and adds nothing, giving the detail list its
    /// own element type over the same table.
    /// </summary>
    [DataContract]
    [Table("REMINDER")]
    public class LinkableReminderDetail : Reminder
    { }

    [DataContract]
    [ProfilePath("Maintenance|Customer|Systems|Reminders")]
    public class ReminderList : ResourceList<Reminder>
    {
        public ReminderList() { }

        public ReminderList(IList<Reminder> list) : base (list) { }

        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Overwrites only SerialNo on each item. SystemNo and Sequence keep whatever each reminder
        /// already holds, so one list can span several systems.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach(Reminder ao in this)
            {
                ao.SerialNo = SerialNo;
            }
        }

    }

    [DataContract]
    [ProfilePath("Maintenance|Customer|Systems|Reminders")]
    public class LinkableReminderList : ResourceList<LinkableReminder>
    {
        public LinkableReminderList() { }

        public LinkableReminderList(IList<LinkableReminder> list) : base (list) { }

        /// <summary>
        /// None of these list-level values has DataMember, so a data-contract serializer leaves
        /// them out. ReparentChildren reads only SerialNo.
        /// </summary>
        public int SerialNo { get; set; }

        public int DealerNo { get; set; }

        public int BranchNo { get; set; }

        public int SystemNo { get; set; }

        public int Sequence { get; set; }

        public override void ReparentChildren()
        {
            foreach (LinkableReminder ao in this)
            {
                ao.SerialNo = SerialNo;
            }
        }
    }

    [DataContract]
    public class LinkableReminderDetailList : ResourceList<LinkableReminderDetail>
    {
        public LinkableReminderDetailList() { }

        public LinkableReminderDetailList(IList<LinkableReminderDetail> list) : base (list) { }
        
        public int SerialNo { get; set; }

        public int SystemNo { get; set; }

        public int Sequence { get; set; }

        /// <summary>
        /// Like the other reminder lists, this pushes only SerialNo to each detail. The list's
        /// SystemNo and Sequence are not copied.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (LinkableReminderDetail ao in this)
            {
                ao.SerialNo = SerialNo;
            }
        }
    }
}
