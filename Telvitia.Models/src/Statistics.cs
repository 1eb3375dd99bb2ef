/*
 * Holds a snapshot of integer counts as one serializable StatisticsSummary, together with the
 * ContactType, SerialNo, IncludeSubDealers and SummaryType values it belongs to, and groups such
 * snapshots in StatisticsSummaryList. Most counts carry a Column name. TopActivity,
 * FalseAlarmActivity and the last four members carry none.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {    
    [DataContract]
    public class StatisticsSummary : Resource {
        [DataMember, Column("ACTIVE")]
        public int ActiveCustomers { get; set; }
        [DataMember, Column("INACTIVE")]
        public int InactiveCustomers { get; set; }
        [DataMember, Column("PENDING")]
        public int PendingCustomers { get; set; }
        [DataMember, Column("DEACTIVE")]
        public int DeactiveCustomers { get; set; }
        [DataMember, Column("INALARM")]
        public int CustomersInAlarm { get; set; }
        [DataMember, Column("ONTEST")]
        public int CustomersOnTest { get; set; }
        [DataMember, Column("ALARMNHR")]
        public int DispatchedAlarmsInXHours { get; set; }
        [DataMember, Column("NEWMAINTISSUES")]
        public int NewMaintenanceIssues { get; set; }
        [DataMember, Column("UNRESMAINTISSUES")]
        public int UnresolvedMaintenanceIssues { get; set; }
        [DataMember, Column("EXPPERMITS")]
        public int CustomerExpiredPermits { get; set; }
        [DataMember, Column("WATCH")]
        public int CustomersInWatchList { get; set; }
        /// <summary>
        /// Has DataMember but no Column attribute, so it is serialized like the neighbouring counts
        /// but has no column name. An unset value serializes as the int default of 0.
        /// </summary>
        [DataMember]
        public int TopActivity { get; set; }
        [DataMember]
        public int FalseAlarmActivity { get; set; }
        [DataMember, Column("UNRESTZONE")]
        public int TransmittersInAlarm { get; set; }
        [DataMember, Column("TROUBLE")]
        public int TransmittersInFault { get; set; }
        [DataMember, Column("LINEFAULT")]
        public int TransmittersInLineFault { get; set; }
        [DataMember, Column("LOWBATTERY")]
        public int TransmittersInLowBattery { get; set; }
        [DataMember, Column("LATETOTEST")]
        public int TransmittersLateToTest { get; set; }
        [DataMember, Column("NOEVENTPRG")]
        public int TransmittersNoEventProgramming { get; set; }
        [DataMember, Column("TXNOTONFILE")]
        public int TransmittersNotOnFile { get; set; }
        /// <summary>
        /// From here down, the members have no Column tag and are serialized alongside the counts.
        /// No list-level copy sets them, so each summary holds whatever it was given.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public bool IncludeSubDealers { get; set; }
        [DataMember]
        public SummaryType SummaryType { get; set; }
    }
    /// <summary>
    /// Adds no members and no ReparentChildren override, so nothing pushes shared values onto the
    /// items. The IList constructor hands the items straight to the base.
    /// </summary>
    [DataContract]
    public class StatisticsSummaryList : ResourceList<StatisticsSummary> {
        public StatisticsSummaryList () : base() {}
        public StatisticsSummaryList (IList<StatisticsSummary> list) : base(list) {}
    }
}
