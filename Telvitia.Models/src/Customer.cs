/*
 * Models for customer records and their related resources. Each class is a data contract whose
 * DataMember properties form its wire shape, and Table, Column, StringLength, PrimaryKey and
 * ProfilePath attributes tag tables, columns, length limits, key order and profile paths. Customer
 * extends Contact, holds a MonitoringDetails and many child lists, and its ReparentChildren copies
 * its SerialNo down to Monitoring and Contacts. Several list types carry their own SerialNo and
 * stamp it onto every item in ReparentChildren, so that SerialNo must be set before the call.
 * Smaller contracts cover a dealer's customer summaries, status rows, log entries, named colors,
 * manual signals, event maps and open/close schedules.
 */
#region Using directives

using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;                                    
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel;
using System.Collections.Generic;

#endregion

namespace Telvitia.Models
{
    [DataContract]
    [Table("CUSTOMER"), ProfilePath("Maintenance|Customer")]
    public class Customer : Contact
    {
        /// <summary>
        /// Sets SuspendCode to CancelSave, the only property this constructor initializes. Every
        /// child list and Monitoring stay null until something assigns them.
        /// </summary>
        public Customer() {
            SuspendCode = SuspendCode.CancelSave;
        }

        /// <summary>
        /// StringLength(24) caps the account id at 24 characters for DataAnnotations validation.
        /// The company id below is capped at 12.
        /// </summary>
        [DataMember, StringLength(24), Column("ACCTID"), ProfilePath("AccountingAccountNumber")]
        public string AccountingAccountId { get; set; }

        [DataMember, StringLength(12), Column("CMPYID"), ProfilePath("AccountingCompany")]
        public string AccountingCompanyId { get; set; }

        [DataMember, Column("ACCTYPE")]
        public CustomerAccountType AccountType { get; set; }

        /// <summary>
        /// The branch is stored as its serial number in BRANCHNO. BranchName has no Column
        /// attribute, so it travels in the contract without a column of its own.
        /// </summary>
        [DataMember, Column("BRANCHNO"), ProfilePath("Branch")]
        public int BranchSerialNo { get; set; }

        [DataMember]
        public string BranchName { get; set; }

        [DataMember, StringLength(35), Column("CROSSSTREET"), ProfilePath("CrossStreet")]
        public string CrossStreet { get; set; }

        /// <summary>
        /// The dealer is stored as a serial number in INSTNO. DealerName and DealerMonitoringStatus
        /// below have no Column attribute.
        /// </summary>
        [DataMember, Column("INSTNO"), ProfilePath("Dealer")]
        public int DealerSerialNo { get; set; }

        [DataMember, Column("FULLNAME")]
        public string FullName { get; set; }

        [DataMember]
        public string DealerName { get; set; }

        [DataMember]
        public int DealerMonitoringStatus { get; set; }

        /// <summary>
        /// Fire, medical and police serial numbers all share the "Authorities" profile path, so one
        /// profile entry covers all three.
        /// </summary>
        [DataMember, Column("FIRENO"), ProfilePath("Authorities")]
        public int FireSerialNo { get; set; }

        /// <summary>
        /// ReadOnlyAttribute marks the main and master customer serial numbers as not editable for
        /// any component that inspects that attribute.
        /// </summary>
        [DataMember, Column("MAINSERIALNO"), ReadOnly(true)]
        public int MainCustomerSerialNo { get; set; }

        [DataMember, Column("MSTSERIALNO"), ReadOnly(true)]
        public int MasterCustomerSerialNo { get; set; }

        [DataMember, Column("MEDICALNO"), ProfilePath("Authorities")]
        public int MedicalSerialNo { get; set; }

        [DataMember, Column("POLICENO"), ProfilePath("Authorities")]
        public int PoliceSerialNo { get; set; }

        [DataMember]
        public CustomerRelatedType RelatedType { get; set; }

        [DataMember, StringLength(35), Column("SUBDIVISION"), ProfilePath("Subdivision")]
        public string Subdivision { get; set; }

        [DataMember, Column("TIMEFMT"), ProfilePath("TimeFormat")]
        public TimeFormat TimeFormat { get; set; }

        [DataMember, Column("TEMPNO")]
        public int TemplateId { get; set; }

        [DataMember, Column("VERSION")]
        public int Version { get; set; }

        /// <summary>
        /// Monitoring maps to its own MONITORING table, keyed by SERIALNO. ReparentChildren keeps
        /// that key equal to this customer's SerialNo.
        /// </summary>
        [DataMember]
        public MonitoringDetails Monitoring { get; set; }

        /// <summary>
        /// None of the list properties from here down is initialized, so each is null until
        /// assigned. ReparentChildren does not touch any of them.
        /// </summary>
        [DataMember]
        public CallListList ListOfCallLists { get; set; }

        [DataMember]
        public AttentionList ListOfAttentions { get; set; }

        [DataMember]
        public AuthorityList ListOfAuthorities { get; set; }

        [DataMember]
        public CommentList ListOfComments { get; set; }

        [DataMember]
        public CustomerPasswordList ListOfCustomerPasswords { get; set; }

        [DataMember]
        public CustomerSystemList ListOfCustomerSystems { get; set; }

        [DataMember]
        public EventProgrammingList ListOfEventProgramming { get; set; }

        [DataMember]
        public GeneralScheduleDetailList ListOfGeneralScheduleDetails { get; set; }

        [DataMember]
        public GeneralScheduleList ListOfGeneralSchedules { get; set; }

        [DataMember]
        public MaintenanceList ListOfMaintenanceIssues { get; set; }

        [DataMember]
        public OpenCloseScheduleList ListOfOpenCloseSchedules { get; set; }

        [DataMember]
        public ZoneStatusList ListOfZoneStatuses { get; set; }

        [DataMember]
        public SystemAssetList ListOfAssets { get; set; }

        [DataMember]
        public PermitList ListOfPermits { get; set; }

        [DataMember]
        public PlansList ListOfPlans { get; set; }

        [DataMember]
        public PlanAreaList ListOfPlanAreas { get; set; }

        [DataMember]
        public PlanItemsList ListOfPlanItems { get; set; }

        [DataMember]
        public TransmitterList ListOfTransmitters { get; set; }

        [DataMember]
        public TransmitterProgrammingList ListOfTransmitterProgramming { get; set; }

        [DataMember]
        public TransmitterLinkingList ListOfTransmitterLinking { get; set; }

        [DataMember]
        public UserDefinedFieldList ListOfUserDefinedFields { get; set; }

        [DataMember]
        public MonitoringServiceList ListOfMonitoringServices { get; set; }

        [DataMember]
        public ContactAreaAccessList ListOfContactAreaAccess { get; set; }

        [DataMember]
        public ReportListList ScheduledReports { get; set; }

        [DataMember]
        public ActionPatternList ActionPatterns { get; set; }

        [DataMember]
        public ReminderList Reminders { get; set; }

        [DataMember]
        public ReverseCommandList ReverseCommands { get; set; }

        [DataMember]
        public AccessControlSectorList Sectors { get; set; }

        /// <summary>
        /// SuspendCode defaults to CancelSave through the constructor. Neither it nor SaveComment
        /// carries a Column attribute.
        /// </summary>
        [DataMember]
        public SuspendCode SuspendCode { get; set; }

        [DataMember]
        public string SaveComment { get; set; }

        [DataMember]
        public GeoFenceList GeoFences { get; set; }

        [DataMember]
        public GeoFenceGroupList GeoFenceGroups { get; set; }

        [DataMember]
        public GeoFenceGroupAssignmentList GeoFenceGroupAssignments { get; set; }

        [DataMember]
        public EnhancedSubscriptionList EnhancedSubscriptions { get; set; }

        /// <summary>
        /// Runs Contact's reparenting first, then pushes this SerialNo into the children handled
        /// here, skipping any that are null. For example, with SerialNo 1001, Monitoring.SerialNo
        /// becomes 1001, and Contacts gets SerialNo 1001 and ContactType.Customers.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();

            if (this.Monitoring != null) {
                this.Monitoring.SerialNo = this.SerialNo;
            }

            if (this.Contacts != null) {
                // Marks the inherited contact list as belonging to a customer, not another contact
                // type, along with the owning serial number.
                this.Contacts.ContactType = ContactType.Customers;
                this.Contacts.SerialNo = this.SerialNo;
            }
        }
    }

    //
    // This is for the dealer customer envelope (i.e., /dealers/{id}/customers)
    //

    #region DealerCustomer

    [DataContract]
    [Table("CUSTOMER")]
    public class DealerCustomer : Resource
    {
        /// <summary>
        /// DealerCustomer is a short projection over the CUSTOMER table. Its COMMSTATE, CODE and
        /// REASON column names match those used by MonitoringDetails, which Customer reaches only
        /// through its Monitoring property.
        /// </summary>
        [DataMember, Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember, Column("CONTID")]
        public string ContactId { get; set; }

        [DataMember, Column("ACCTYPE")]
        public CustomerAccountType AccountType { get; set; }

        [DataMember, Column("MAINSERIALNO")]
        public int MainCustomerSerialNo { get; set; }

        [DataMember, Column("FULLNAME")]
        public string FullName { get; set; }

        [DataMember, Column("COMMSTATE")]
        public MonitoringStatus MonitoringStatus { get; set; }

        [DataMember, Column("CODE")]
        public int Code { get; set; }

        [DataMember, Column("REASON")]
        public string Reason { get; set; }
    }

    [DataContract]
    public class CustomerList : ResourceList<Customer>
    {
        public CustomerList() { }

        /// <summary>
        /// Hands the supplied list to the ResourceList base constructor.
        /// </summary>
        public CustomerList(IList<Customer> list) : base(list) { }

        // This is the SerialNo of a Dealer to connect to, and not the serial
        // number of the CustomerList itself.
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Assigns the list's SerialNo to every Customer in it. With SerialNo 7 and three
        /// customers, all three end up with SerialNo 7. It does not call each customer's own
        /// ReparentChildren, so their Monitoring and Contacts are left unchanged. An empty list
        /// does nothing.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (var x in this)               
            {
                x.SerialNo = this.SerialNo;
            }
        }
    }

    [DataContract]
    public class DealerCustomerList : ResourceList<DealerCustomer>
    {
        public DealerCustomerList() { }

        public DealerCustomerList(IList<DealerCustomer> list) : base(list) { }

        // This is the SerialNo of a Dealer to connect to, and not the serial
        // number of the CustomerList itself.
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Same pattern as CustomerList: every DealerCustomer gets this list's SerialNo,
        /// overwriting what it held.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (var x in this)
            {
                x.SerialNo = this.SerialNo;
            }
        }
    }
    #endregion

    #region CustomerStatus

    /// <summary>
    /// A status row with no table mapping. Order and Parent are plain integers, and nothing here
    /// checks their values or links rows together.
    /// </summary>
    [DataContract]
    public class CustomerStatusDetail : Resource
    {
        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int Status { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public int Parent { get; set; }

        [DataMember]
        public int SerialNo { get; set; }
    }

    [DataContract]
    public class CustomerStatus : ResourceList<CustomerStatusDetail>
    {
        public CustomerStatus() { }

        public CustomerStatus(IList<CustomerStatusDetail> list) : base(list) { }

        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Stamps this status list's SerialNo onto each detail so every row reports the same owner.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (CustomerStatusDetail x in this)
            {
                x.SerialNo = this.SerialNo;
            }
        }
    }
    #endregion

    /// <summary>
    /// A standalone log-entry contract. It does not derive from Resource, so it gets nothing from
    /// that base.
    /// </summary>
    [DataContract]
    public class LoggerData
    {
        [DataMember]
        public LogLevel Level { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string User { get; set; }
    }
    
    [DataContract]
    public class TelvitiaColors : Resource
    {
        /// <summary>
        /// These are C# const strings, so their values are compiled into any referencing assembly.
        /// Changing one requires rebuilding those callers.
        /// </summary>
        public const string LogSummary = "logSummary";
        public const string LogDetail = "logDetail";
        public const string LogCurrentAlarm = "logCurrentAlarm";
        public const string LogPendingAlarm = "logPendingAlarm";
        public const string LogSummaryAlarm2 = "logSummaryAlarm2";
        public const string LogPendingAlarm2 = "logPendingAlarm2";
        public const string LogOnTest = "logOnTest";
        public const string MaintenanceResolved = "maintenanceResolved";
        public const string MaintenanceUnresolved = "maintenanceUnresolved";
        public const string QueueWarning = "queueWarning";
        public const string QueueDanger = "queueDanger";
        public const string QueueSuspended = "queueSuspended";
        public const string QueueUnavailable = "queueUnavailable";
        public const string QueueHighPriority = "queueHighPriority";
        public const string QueueZonesInAlarm = "queueZonesInAlarm";
        public const string QueueDisaster = "queueDisaster";
        public const string ReportNormal = "reportNormal";
        public const string ReportFailed = "reportFailed";
        public const string ReportComplete = "reportComplete";
        public const string ReportDetail = "reportDetail";
        public const string WatchdogLevel1 = "watchdogLevel1";
        public const string WatchdogLevel2 = "watchdogLevel2";
        public const string WatchdogAcknowledged = "watchdogAcknowledged";

        /// <summary>
        /// Colors maps string names to CssColor pairs. Nothing in this class ties its keys to the
        /// constants above or requires any of them to be present.
        /// </summary>
        [DataMember]
        public Dictionary<string, CssColor> Colors { get; set; }
    }

    /// <summary>
    /// Both values are free-form strings, and this class checks neither their format nor whether
    /// they are empty.
    /// </summary>
    [DataContract]
    public class CssColor
    {
        [DataMember]
        public string Color { get; set; }

        [DataMember]
        public string BackgroundColor { get; set; }
    }

    [DataContract]
    public class ManualSignalsGroup : Resource
    {
        /// <summary>
        /// PrimaryKey(1) and PrimaryKey(2) give a composite key ordered receiver line prefix first,
        /// then transmitter id.
        /// </summary>
        [DataMember, PrimaryKey(1)]
        public string ReceiverLinePrefix { get; set; }

        [DataMember, PrimaryKey(2)]
        public string TransmitterId { get; set; }

        [DataMember]
        public int MonitoringGroupId { get; set; }

        [DataMember]
        public int SignalFormat { get; set; }

        /// <summary>
        /// AlarmDate is nullable, so a group can be sent with no alarm date instead of
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? AlarmDate { get; set; }

        [DataMember]
        public bool IsBackdated { get; set; }

        [DataMember]
        public bool IsEscalated { get; set; }

        [DataMember]
        public string UserId { get; set; }

        /// <summary>
        /// The signals carried by this group. The list is not initialized here, so it is null
        /// unless assigned.
        /// </summary>
        [DataMember]
        public List<ManualSignal> Signals { get; set; }
    }

    [DataContract]
    [Table("MANUALSIGNAL")]
    public class ManualSignal : Resource
    {
        [DataMember, Column("SECTIONTYPE")]
        public string SignalType { get; set; }

        [DataMember, Column("STCODE")]
        public string EventCodeId { get; set; }

        /// <summary>
        /// AreaId is capped at 4 characters and ZoneId below at 12. The other identifier strings
        /// have no length limit here.
        /// </summary>
        [DataMember, Column("AREA"), StringLength(4)]
        public string AreaId { get; set; }

        [DataMember, Column("ZONE"), StringLength(12)]
        public string ZoneId { get; set; }

        [DataMember, Column("SENSOR")]
        public string SensorId { get; set; }

        [DataMember, Column("USER")]
        public string UserId { get; set; }

        [DataMember, Column("POINTID")]
        public string PointId { get; set; }

        [DataMember, Column("GPSLOC")]
        public string Coordinates { get; set; }

        /// <summary>
        /// SendSignal has no Column attribute, unlike every other property of ManualSignal.
        /// </summary>
        [DataMember]
        public bool SendSignal { get; set; }
    }

    #region MonitoringGroup
    /// <summary>
    /// Monitoring settings stored in the MONITORING table and linked to a customer by SERIALNO.
    /// Customer.ReparentChildren sets that value.
    /// </summary>
    [DataContract]
    [Table("MONITORING")]
    public class MonitoringDetails : Resource
    {
        [DataMember, Column("SERIALNO")]
        public int SerialNo { get; set; }

        [DataMember, Column("AREAFILL"), ProfilePath("Maintenance|Customer|AreaFill")]
        public AreaFillType AreaFill { get; set; }

        [DataMember, Column("AUTOCANC"), ProfilePath("Maintenance|Customer|AutoCancel")]
        public bool AutoCancelAlarmsOnRestore { get; set; }

        [DataMember, StringLength(3), Column("CLASSCODE"), ProfilePath("Maintenance|Customer|ClassCode")]
        public string ClassCodeId { get; set; }

        /// <summary>
        /// The DateTime properties of this class are non-nullable, so an unset commission,
        /// decommission, test or start date holds DateTime.MinValue, not null.
        /// </summary>
        [DataMember, Column("COMMDATE")]
        public DateTime CommissionedDate { get; set; }

        [DataMember, Column("COMMSTATE"), ProfilePath("Maintenance|Customer|MonitoringStatus")]
        public MonitoringStatus MonitoringStatus { get; set; }

        [DataMember, Column("DECOMDATE")]
        public DateTime DecommissionedDate { get; set; }

        [DataMember, Column("CODE")]
        public int DeleteCode { get; set; }

        [DataMember, StringLength(50), Column("REASON")]
        public string DeleteReason { get; set; }

        [DataMember, Column("GENUREST"), ProfilePath("Maintenance|Customer|GenerateUnexpectedRestores")]
        public bool GenerateUnexpectedRestores { get; set; }

        [DataMember, StringLength(5), Column("GRPCODE"), ProfilePath("Maintenance|Customer|GroupCode")]
        public string GroupCodeId { get; set; }

        [DataMember, Column("IGNOREABORT"), ProfilePath("Maintenance|Customer|IgnoreAborts")]
        public bool IgnoreAborts { get; set; }

        /// <summary>
        /// MonitoringGroupId is nullable, unlike the other numeric settings, so "no group" is shown
        /// as null, not 0.
        /// </summary>
        [DataMember, Column("MONGRP"), ProfilePath("Maintenance|Customer|MonitoringGroup")]
        public int? MonitoringGroupId { get; set; }

        [DataMember, Column("PAGERMSG"), ProfilePath("Maintenance|Customer|DefaultScriptMessage")]
        public int PagerMessageCommentId { get; set; }

        [DataMember, Column("SYSTESTDATE")]
        public DateTime SystemTestDate { get; set; }

        [DataMember, Column("STARTDATE")]
        public DateTime SystemStartDate { get; set; }

        [DataMember, Column("SYSTESTSTAT")]
        public TestStatus SystemTestStatus { get; set; }

        [DataMember, Column("THREAT")]
        public int Threat { get; set; }

        [DataMember, StringLength(12), Column("ULGRADE"), ProfilePath("Maintenance|Customer|ULGrade")]
        public string UlGrade { get; set; }

        [DataMember, Column("ULRESPTIME"), ProfilePath("Maintenance|Customer|ULResponseTime")]
        public int UlResponseTime { get; set; }

        [DataMember, Column("SIGSUSR")]
        public bool VerifyPanelUserNumber { get; set; }

        [DataMember, Column("ZONEFILL"), ProfilePath("Maintenance|Customer|ZoneFill")]
        public ZoneFillType ZoneFill { get; set; }

        [DataMember, Column("COMMENTS")]
        public string DefaultScriptMessage { get; set; }

        [DataMember, Column("CHGCNT")]
        public int ChangeCount { get; set; }

        [DataMember, Column("THREAT")]
        public int ThreatLevel { get; set; }

        /// <summary>
        /// ClassCode and GroupCode are full objects kept beside the ClassCodeId and GroupCodeId
        /// strings. They have no Column attribute, and nothing here keeps the two forms in sync.
        /// </summary>
        [DataMember]
        public ClassCode ClassCode { get; set; }

        [DataMember]
        public GroupCode GroupCode { get; set; }

        /// <summary>
        /// IsNew has no Column attribute and no default beyond false.
        /// </summary>
        [DataMember]
        public bool IsNew { get; set; }
    }
    #endregion

    [DataContract]
    [Table("EVMAPS")]
    public class EventMap : Resource
    {
        /// <summary>
        /// Key order is Protocol, Message, Qualifier, then DealerSerialNo. A map entry is therefore
        /// found by its protocol/message/qualifier triple within one dealer.
        /// </summary>
        [DataMember, Column("PROTTYPE"), StringLength(8), PrimaryKey(1)]
        public string Protocol { get; set; }

        [DataMember, Column("MESSAGE"), StringLength(12), PrimaryKey(2)]
        public string Message { get; set; }

        [DataMember, Column("QUAL"), StringLength(12), PrimaryKey(3)]
        public string Qualifier { get; set; }

        [DataMember, Column("INSTNO"), PrimaryKey(4)]
        public int DealerSerialNo { get; set; }

        /// <summary>
        /// EventCodeId is the only Required member of EventMap and is capped at 8 characters.
        /// </summary>
        [DataMember, Column("STCODE"), StringLength(8), Required]
        public string EventCodeId { get; set; }

        [DataMember, Column("DESCR"), StringLength(20)]
        public string Description { get; set; }

        [DataMember, Column("ATTR"), StringLength(4)]
        public string Attribute { get; set; }

        [DataMember, Column("COMMENT"), StringLength(80)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Unlike the other lists in this file, EventMapList has no SerialNo and does not override
    /// ReparentChildren.
    /// </summary>
    [DataContract]
    public class EventMapList : ResourceList<EventMap>
    {
        public EventMapList() { }

        public EventMapList(IList<EventMap> list) : base(list) { }
    }

    /// <summary>
    /// LinksWrapper adds no members and has no DataContract attribute. Everything it carries comes
    /// from Resource.
    /// </summary>
    public class LinksWrapper : Resource
    {
        public LinksWrapper() { }
    }

    #region Schedules

    [DataContract]
    [Table("OC_SCHED"), ProfilePath("Maintenance|Customer|OCSchedules")]    
    public class OpenCloseSchedule : Resource
    {
        /// <summary>
        /// Composite key: the owning SerialNo first, then ScheduleCode, capped at 15 characters.
        /// </summary>
        [DataMember, Column("SERIALNO"), PrimaryKey(1)]
        public int SerialNo { get; set; }

        [DataMember, StringLength(15), Column("SCHEDNO"), PrimaryKey(2)]
        public string ScheduleCode { get; set; }

        [DataMember, StringLength(35), Column("DESCR")]
        public string Description { get; set; }

        [DataMember, StringLength(8), Column("WCODE")]
        public string WindowCode { get; set; }

        /// <summary>
        /// Linked and Override are nullable, so an unset value stays distinct from false or 0.
        /// </summary>
        [DataMember, Column("LINKED")]
        public bool? Linked { get; set; }

        [DataMember, Column("OVERRIDE")]
        public int? Override { get; set; }

        /// <summary>
        /// Nested schedule details. OpenCloseScheduleList.ReparentChildren sets only the schedule's
        /// SerialNo and does not descend into this list.
        /// </summary>
        [DataMember]
        public OpenCloseScheduleDetailList ListOfOpenCloseScheduleDetails { get; set; }
    }
    #endregion

    #region Schedule Lists

    [DataContract, ProfilePath("Maintenance|Customer|OCSchedules")]
    public class OpenCloseScheduleList : ResourceList<OpenCloseSchedule>
    {
        public OpenCloseScheduleList() { }

        public OpenCloseScheduleList(IList<OpenCloseSchedule> list)
        : base(list)
        {
        }

        /// <summary>
        /// This SerialNo has no DataMember attribute. Because the class is a DataContract, it is
        /// left out of the serialized form and must be set in code before ReparentChildren.
        /// </summary>
        public int SerialNo { get; set; }

        /// <summary>
        /// Copies the list's SerialNo into each schedule, so all schedules in the list share one
        /// owner key. An empty list does nothing.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (var x in this)
            {
                x.SerialNo = this.SerialNo;
            }
        }
    }
    #endregion
}
