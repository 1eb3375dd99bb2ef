/*
 * Describes a dealer record (which builds on Contact) and a list type for dealers. Scalar settings
 * are tagged with INSTALLER column names and length limits. Child collections (call lists,
 * schedules, billing, reverse commands, transmitter ranges and more) hang off the dealer as
 * list-typed properties. Every property is a DataMember, so data-contract serialization carries
 * the whole dealer together with its children.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    /// <summary>
    /// Table and ProfilePath tag the class. The per-property Column attributes give each scalar its
    /// INSTALLER column; properties with no Column, such as VrtAllowed, WebAllowed and all the
    /// lists, carry no column name in this class.
    /// </summary>
    [DataContract]
    [Table("INSTALLER")]
    [ProfilePath("Maintenance|Dealer")]
    public class Dealer : Contact
    {
        /// <summary>
        /// MSTSERIALNO holds a serial number of another record, read together with UseMasterRecord
        /// below; the class itself never links the two or checks them.
        /// </summary>
        [DataMember]
        [Column("MSTSERIALNO")]
        public int MasterDealerSerialNo { get; set; }

        [DataMember]
        [Column("USEMASTER")]
        public bool UseMasterRecord { get; set; }

        [DataMember]
        [Column("MONGRP")]
        public int MonitoringGroup { get; set; }

        [DataMember]
        [Column("SYSSERIALNO")]
        public int SystemAccountSerialNo { get; set; }

        /// <summary>
        /// Holds a DealerMonitoringStatus enum value; a column value outside the enum's defined
        /// members can still be stored, because C# enums do not restrict their values.
        /// </summary>
        [DataMember]
        [Column("MONSTATUS")]
        public DealerMonitoringStatus MonitoringStatus { get; set; }

        /// <summary>
        /// StringLength(12) makes DataAnnotations validation fail for longer ids, e.g. a
        /// 13-character company id, while null passes this check.
        /// </summary>
        [DataMember]
        [StringLength(12)]
        [Column("CMPYID")]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        [StringLength(24)]
        [Column("ACCTID")]
        public string AccountingAccountId { get; set; }

        [DataMember]
        [StringLength(12)]
        [Column("CMPYID2")]
        public string ThirdPartyAccountingCompanyId { get; set; }

        [DataMember]
        [Column("ACCTID2")]
        [StringLength(24)]
        public string ThirdPartyAccountingAccountId { get; set; }

        /// <summary>
        /// No Column attribute, so this flag and WebAllowed below are carried only through
        /// serialization, not tied to an INSTALLER column here.
        /// </summary>
        [DataMember]
        public bool VrtAllowed { get; set; }

        [DataMember]
        public bool WebAllowed { get; set; }

        [DataMember]
        [Column("ACCLIMIT")]
        public int RemoteAccessLimit { get; set; }

        /// <summary>
        /// Held as a string of at most 4 characters, not as a number.
        /// </summary>
        [DataMember]
        [StringLength(4)]
        [Column("OOSSCHEDNO")]
        public string WebVrtOnTestSchedule { get; set; }

        [DataMember]
        [Column("CUSTOOS")]
        public bool AllowCustomersOnTest { get; set; }

        [DataMember]
        [Column("ENGSEC")]
        public bool EngineerVrtPrefixRequired { get; set; }

        /// <summary>
        /// RRPOLALLOW and RRPOLDAYS form a count-per-day-window pair, and the two non-policed
        /// fields below repeat the pattern; all four are plain ints with no range check in this
        /// class.
        /// </summary>
        [DataMember]
        [Column("RRPOLALLOW")]
        public int NumPolicedRemoteResetsAllowed { get; set; }

        [DataMember]
        [Column("RRPOLDAYS")]
        public int NumDaysPolicedRemoteResetsAllowedIn { get; set; }

        [DataMember]
        [Column("RRNOPOLALLOW")]
        public int NumNonPolicedRemoteResetsAllowed { get; set; }

        [DataMember]
        [Column("RRNOPOLDAYS")]
        public int NumDaysNonPolicedRemoteResetsAllowedIn { get; set; }

        [DataMember]
        [Column("EXTEMAILCP")]
        public int ExternalEmailContactPoint { get; set; }

        [DataMember]
        [Column("AFFILIATEID")]
        public string AffiliateId { get; set; }

        /// <summary>
        /// The child lists start out null unless something assigns them; nothing in this class
        /// creates them.
        /// </summary>
        [DataMember]
        public Branding Branding { get; set; }

        [DataMember]
        public CallListList CallLists { get; set; }

        [DataMember]
        public AttentionList ListOfAttentions { get; set; }

        [DataMember]
        public CommentList Comments { get; set; }

        [DataMember]
        public ActionPatternList ActionPatterns { get; set; }

        [DataMember]
        public MaintenanceList MaintenanceIssues { get; set; }

        [DataMember]
        public GeneralScheduleList GeneralSchedules { get; set; }

        [DataMember]
        public DealerControlPanelList DealerControlPanels { get; set; }

        [DataMember]
        public DealerTransmitterTypeList DealerTransmitterTypes { get; set; }

        [DataMember]
        public TransmitterIdRangeList DealerTransmitterIdRanges { get; set; }

        [DataMember]
        public BillingChargeList BillingCharges { get; set; }

        [DataMember]
        public BillingPriceList BillingPrices { get; set; }

        [DataMember]
        public BillingRateList BillingRates { get; set; }

        [DataMember]
        public ReportListList ScheduledReports { get; set; }

        [DataMember]
        public MonitoringServiceList ListOfMonitoringServices { get; set; }

        [DataMember]
        public SuspendCode SuspendCode { get; set; }

        [DataMember]
        public DealerReverseCommandProtocolList ReverseCommandProtocols { get; set; }

        [DataMember]
        public ReverseCommandList ReverseCommands { get; set; }
        
        [DataMember]
        public DealerEventProgrammingList EventProgrammingList { get; set; }

        [DataMember]
        public DealerPostProcessingList PostProcessingList { get; set; }

        [DataMember]
        public GeoFenceGroupList GeoFenceGroups { get; set; }

        [DataMember]
        public ContactUserDefinedFieldList UserDefinedFields { get; set; }
    }

    /// <summary>
    /// A collection of dealers built on ResourceList; the second constructor passes an existing
    /// list to the base constructor.
    /// </summary>
    [DataContract]
    public class DealerList : ResourceList<Dealer>
    {
        public DealerList() { }

        public DealerList(System.Collections.Generic.IList<Dealer> list)
            : base(list)
        {
        }

        /// <summary>
        /// Marked DataMember, so unlike the SerialNo on the dealer child lists it is included in
        /// data-contract serialization.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }
    }
}
