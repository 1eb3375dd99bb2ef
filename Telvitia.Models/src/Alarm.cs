/*
 * Data contracts for alarm records and the requests and responses built around them. Alarm carries
 * scalar fields tagged with column names, plus nested related objects and lists. AlarmList wraps a
 * collection of alarms. The parameter classes carry inputs for changing handling state, alarm
 * state, actions, bulk cancellation, extension and status lookup, and AlarmBulkCancelResponse
 * reports what a bulk cancel did. Every class here is a DataContract, so data contract
 * serialization includes only members marked DataMember. Required and StringLength constraints
 * take effect only when a caller runs DataAnnotations validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Most scalar properties pair DataMember with a Column name. The object and list properties
    /// near the end carry only DataMember, so they are serialized but have no column tag.
    /// </summary>
    [DataContract, Table("ALARM")]
    public class Alarm : Resource
    {
        /// <summary>
        /// AlarmNo is the only property in the class with a PrimaryKey attribute, and it is given
        /// position 1.
        /// </summary>
        [DataMember, PrimaryKey(1), Column("ALARMNO")]
        public int AlarmNo { get; set; }
        /// <summary>
        /// Required fails only on null, so on a non-nullable int it is met even by 0. The same
        /// holds for the other Required int properties and for AlarmTime.
        /// </summary>
        [DataMember, Required, Column("SERIALNO")]
        public int SerialNo { get; set; }
        [DataMember, Required, Column("MSTSERIALNO")]
        public int MasterCustomerSerialNo { get; set; }
        /// <summary>
        /// Because LogSequence is nullable, Required does reject a null value here.
        /// </summary>
        [DataMember, Required, Column("LSEQNO")]
        public int? LogSequence { get; set; }
        /// <summary>
        /// Color and BackgroundColor have no Column attribute, unlike the neighbouring scalar
        /// fields.
        /// </summary>
        [DataMember]
        public string Color { get; set; }
        [DataMember]
        public string BackgroundColor { get; set; }
        [DataMember, Column("STCODE")]
        public string EventCodeId { get; set; }
        [DataMember, Column("MONGRP")]
        public int? MonitoringGroupId { get; set; }
        [DataMember, Required, Column("PRIORITY")]
        public int Priority { get; set; }
        [DataMember, Required, Column("ALMTIME")]
        public DateTime AlarmTime { get; set; }
        /// <summary>
        /// AvailableTime is nullable, so Required fails when it is null. AlarmTime just above
        /// cannot be null and always passes.
        /// </summary>
        [DataMember, Required, Column("AVAILTIME")]
        public DateTime? AvailableTime { get; set; }
        [DataMember, Column("OFFSET")]
        public int Offset { get; set; }
        [DataMember, Column("MINAGO")]
        public int? MinutesAgo { get; set; }
        [DataMember, Column("WARNTIME1")]
        public int WarnTime1 { get; set; }
        [DataMember, Column("WARNTIME2")]
        public int WarnTime2 { get; set; }
        [DataMember, Column("WARNTIME3")]
        public int WarnTime3 { get; set; }
        [DataMember, Column("WARNTIME4")]
        public int WarnTime4 { get; set; }
        /// <summary>
        /// StringLength sets only a maximum: an 8-character category passes and a 9-character one
        /// fails. A null value passes because StringLength does not check null.
        /// </summary>
        [DataMember, StringLength(8), Column("EVCAT")]
        public string EventCategoryId { get; set; }
        [DataMember, StringLength(20), Column("EVNAME")]
        public string EventName { get; set; }
        /// <summary>
        /// PointId allows up to 512 characters, far more than the other identifier fields, which
        /// allow 4 to 12.
        /// </summary>
        [DataMember, StringLength(512), Column("POINTID")]
        public string PointId { get; set; }
        [DataMember, StringLength(50), Column("EVCOMMENT")]
        public string Comment { get; set; }
        [DataMember, Column("FEPNO")]
        public int? FepNo { get; set; }
        [DataMember, Column("RECNO")]
        public int? ReceiverNo { get; set; }
        [DataMember, Column("RLINENO")]
        public int? ReceiverLineNumber { get; set; }
        /// <summary>
        /// This description has no Column attribute and sits beside the numeric ReceiverLineNumber.
        /// Nothing in this class fills it.
        /// </summary>
        [DataMember]
        public string ReceiverLineNumberDescription { get; set; }
        [DataMember, StringLength(5), Column("RLDES")]
        public string ReceiverLineDesignation { get; set; }
        /// <summary>
        /// Receiver, ReceiverLine and Fep are nested objects alongside the ReceiverNo,
        /// ReceiverLineNumber and FepNo numbers. Nothing here keeps the objects and numbers
        /// consistent.
        /// </summary>
        [DataMember]
        public Receiver Receiver { get; set; }
        [DataMember]
        public ReceiverLine ReceiverLine { get; set; }
        [DataMember]
        public FrontEndProcessor Fep { get; set; }
        [DataMember, StringLength(128), Column("TXID")]
        public string TransmitterId { get; set; }
        [DataMember, StringLength(12), Column("TXTYPE")]
        public string TransmitterTypeId { get; set; }
        [DataMember, Column("SYSNO")]
        public int SystemNo { get; set; }
        /// <summary>
        /// TransmitterNo is a string with no length limit, although its neighbours are
        /// length-limited strings or ints.
        /// </summary>
        [DataMember, Column("COMMSNO")]
        public string TransmitterNo { get; set; }
        [DataMember, StringLength(4), Column("AREA")]
        public string AreaId { get; set; }
        [DataMember, StringLength(12), Column("ZONE")]
        public string ZoneId { get; set; }
        [DataMember, StringLength(12), Column("SENSOR")]
        public string Sensor { get; set; }
        [DataMember, StringLength(12), Column("DEVICE")]
        public string DeviceId { get; set; }
        [DataMember, StringLength(5), Column("SECTOR")]
        public string Sector { get; set; }
        [DataMember, StringLength(5), Column("LOCALE")]
        public string Locale { get; set; }
        [DataMember, StringLength(8), Column("ACTIONS")]
        public string ActionPattern { get; set; }
        [DataMember, Column("ACTIONNO")]
        public int ActionNo { get; set; }
        [DataMember, Column("NXTACTAUTO")]
        public bool? IsNextActionAuto { get; set; }
        [DataMember, Column("")]
        public int AllowedCancellationFlags { get; set; }
        [DataMember, StringLength(12), Column("USRID")]
        public string UserId { get; set; }
        /// <summary>
        /// LastActivity and SuspendedUntil are nullable, so null means the value was not set. It is
        /// not a default date.
        /// </summary>
        [DataMember, Column("ACTTIME")]
        public DateTime? LastActivity { get; set; }
        [DataMember, Column("SUSTIME")]
        public DateTime? SuspendedUntil { get; set; }
        /// <summary>
        /// The bool flags default to false when a value is not supplied.
        /// </summary>
        [DataMember, Column("DUPFLAG")]
        public bool IsDuplicate { get; set; }
        [DataMember, Column("POLNOTIF")]
        public bool PoliceNotified { get; set; }
        [DataMember, Column("FIRENOTIF")]
        public bool FireNotified { get; set; }
        [DataMember, Column("MEDNOTIF")]
        public bool MedicalNotified { get; set; }
        [DataMember, Column("POLPERMTYPE")]
        public int? PolicePermitType { get; set; }
        [DataMember, Column("FIREPERMTYPE")]
        public int? FirePermitType { get; set; }
        [DataMember, Column("MEDPERMTYPE")]
        public int? MedicalPermitType { get; set; }
        [DataMember, Column("CONF")]
        public int ConfirmedStatus { get; set; }
        [DataMember, Column("STATUS")]
        public int Status { get; set; }
        [DataMember, Column("SUSPTYPE")]
        public int? SuspendedType { get; set; }
        [DataMember, Column("CANC")]
        public bool IsCancelled { get; set; }
        [DataMember, Column("STATUSFLAGS")]
        public int StatusFlags { get; set; }
        [DataMember, Column("AUDIO")]
        public int? AudioAvailable { get; set; }
        [DataMember, Column("VIDEO")]
        public int? Video { get; set; }
        [DataMember, StringLength(8), Column("AUDIOTYPE")]
        public string AudioType { get; set; }
        [DataMember, Column("AUDIOSTAT")]
        public int? AudioStatus { get; set; }
        [DataMember, Column("CALLSESS")]
        public int? CallSessionId { get; set; }
        [DataMember, Column("INSTID")]
        public string DealerId { get; set; }
        [DataMember, Column("POSTCODE")]
        public string Postcode { get; set; }
        [DataMember, Column("COUNTRY")]
        public int? CountryId { get; set; }
        /// <summary>
        /// DealerSerialNo, BranchSerialNo and PoliceSerialNo are non-nullable, so Required always
        /// passes for them. FireSerialNo and MedicalSerialNo below are nullable and fail when null.
        /// </summary>
        [DataMember, Required, Column("INSTNO")]
        public int DealerSerialNo { get; set; }
        [DataMember, Required, Column("BRANCHNO")]
        public int BranchSerialNo { get; set; }
        [DataMember, Required, Column("POLICENO")]
        public int PoliceSerialNo { get; set; }
        [DataMember, Required, Column("FIRENO")]
        public int? FireSerialNo { get; set; }
        [DataMember, Required, Column("MEDICALNO")]
        public int? MedicalSerialNo { get; set; }
        /* extended fields */
        [DataMember, StringLength(12), Column("CUSTID")]
        public string CustomerId { get; set; }
        /// <summary>
        /// CustomerName and Tag have a Column but no StringLength, so validation puts no bound on
        /// their length.
        /// </summary>
        [DataMember, Column("NAME")]
        public string CustomerName { get; set; }
        [DataMember, Column("TAG")]
        public string Tag { get; set; }
        /// <summary>
        /// The coordinates are non-nullable doubles, so a site with no position set reads as 0, 0.
        /// </summary>
        [DataMember, Column("SITELATITUDE")]
        public double SiteLatitude { get; set; }
        [DataMember, Column("SITELONGITUDE")]
        public double SiteLongitude { get; set; }
        /// <summary>
        /// These three properties name the table "Resp" rather than the class-level "ALARM". All
        /// three are nullable.
        /// </summary>
        [DataMember, Table("Resp"), Column("PreCancel")]
        public bool? Precanceled { get; set; }
        [DataMember, Table("Resp"), Column("MoreAct")]
        public bool? HasMoreActivity { get; set; }
        [DataMember, Table("Resp"), Column("GMTEvDate")]
        public DateTime? UtcAlarmTime { get; set; }
        [DataMember]
        public string ScheduleCode { get; set; }
        /// <summary>
        /// None of the list and object properties has an initializer, so each one is null until
        /// assigned. Consumers must check for null before enumerating.
        /// </summary>
        [DataMember]
        public List<Comment> Comments { get; set; }
        [DataMember]
        public Customer Customer { get; set; }
        [DataMember]
        public List<Address> CustomerAddresses { get; set; }
        [DataMember]
        public List<ContactPoint> CustomerContactPoints { get; set; }
        [DataMember]
        public MonitoringDetails Monitoring { get; set; }
        [DataMember]
        public Dealer Dealer { get; set; }
        [DataMember]
        public List<ContactPoint> DealerContactPoints { get; set; }
        [DataMember]
        public List<ContactList> Contacts { get; set; }
        [DataMember]
        public List<CallList> CallLists { get; set; }
        [DataMember]
        public CustomerSystem System { get; set; }
        [DataMember]
        public Transmitter Transmitter { get; set; }
        [DataMember]
        public Area Area { get; set; }
        [DataMember]
        public Zone Zone { get; set; }
        [DataMember]
        public List<PreCancel> PreCancels { get; set; }
        [DataMember]
        public TransmitterType TransmitterType { get; set; }
        [DataMember]
        public ReceiverLinePrefix ReceiverLinePrefix { get; set; }
        [DataMember]
        public EventCode EventCode { get; set; }
        [DataMember]
        public Country Country { get; set; }

        /// <summary>
        /// The TimeZoneId string and the TimeZone object are independent properties, and nothing
        /// here derives one from the other.
        /// </summary>
        [DataMember]
        public string TimeZoneId { get; set; }

        [DataMember]
        public TimeZone TimeZone { get; set; }

        [DataMember]
        public bool FromQueue { get; set; }

        /// <summary>
        /// DisplayAlarmDateAndTime is a separate string. It is not computed from AlarmTime in this
        /// class.
        /// </summary>
        [DataMember]
        public string DisplayAlarmDateAndTime { get; set; }

        [DataMember]
        public AlarmGpsList AlarmGps { get; set; }

        [DataMember]
        public AlarmPsapList AlarmPsaps { get; set; }

        [DataMember]
        public List<AlarmAction> AlarmActions { get; set; }

        [DataMember]
        public List<CustomerPassword> Passwords { get; set; }

        [DataMember]
        public List<UserDefinedField> UserDefined { get; set; }

        [DataMember]
        public List<Maintenance> MaintenanceIssues { get; set; }

        [DataMember]
        public List<MonitoringService> MonitoringServices { get; set; }

        [DataMember]
        public List<Device> Devices { get; set; }

        [DataMember]
        public List<DeviceDetail> DeviceDetails { get; set; }

        [DataMember]
        public List<Ticket> Tickets { get; set; }

        [DataMember]
        public Audio Audio { get; set; }

        [DataMember]
        public CustomerBinaryLog BinaryLog { get; set; }
    }

    /// <summary>
    /// AlarmList adds nothing to ResourceList&lt;Alarm&gt; except the two constructors.
    /// </summary>
    [DataContract]
    public class AlarmList : ResourceList<Alarm>
    {
        /// <summary>
        /// Passes straight to the base parameterless constructor.
        /// </summary>
        public AlarmList() : base() { }
        /// <summary>
        /// Hands the given list to the base constructor. Whether it is copied or kept depends on
        /// ResourceList.
        /// </summary>
        public AlarmList(IList<Alarm> list) : base(list) { }
    }

    /// <summary>
    /// Only State is Required. Every other field falls back to 0 or false when omitted, so a
    /// request that sets only State turns off Force, KeepTracking, Paused, AutoGet and CanTrack.
    /// </summary>
    [DataContract]
    public class AlarmHandlingStateParams
    {
        [DataMember, Required]
        public AlarmHandlingState State { get; set; }

        [DataMember]
        public int MonitoringGroupId { get; set; }

        [DataMember]
        public bool Force { get; set; }

        [DataMember]
        public bool KeepTracking { get; set; }

        [DataMember]
        public bool Paused { get; set; }

        [DataMember]
        public bool AutoGet { get; set; }

        [DataMember]
        public int AlarmType { get; set; }

        [DataMember]
        public bool CanTrack { get; set; }
    }

    /// <summary>
    /// State is the only Required field. The remaining fields are optional inputs, and their
    /// relevance depends on the state being requested.
    /// </summary>
    [DataContract]
    public class AlarmStateParams
    {
        [DataMember, Required]
        public AlarmState State { get; set; }

        [DataMember]
        public string ResolutionCode { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string SuspendType { get; set; }

        /// <summary>
        /// Duration, Units and Until are nullable, so an omitted value stays null rather than
        /// becoming 0 or a minimum date.
        /// </summary>
        [DataMember]
        public int? Duration { get; set; }

        [DataMember]
        public int? Units { get; set; }

        [DataMember]
        public DateTime? Until { get; set; }
        /// <summary>
        /// The new priority
        /// </summary> 
        [DataMember]
        public int? Priority { get; set; }

        [DataMember]
        public AlarmAction Action { get; set; }

        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// SerialNo and MonitoringGroup are non-nullable and read as 0 when omitted.
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// ForceClose defaults to false.
        /// </summary>
        [DataMember]
        public bool ForceClose { get; set; }

        [DataMember]
        public int MonitoringGroup { get; set; }
    }

    /// <summary>
    /// Only Action is Required. ContactPoint, ScriptText and CallResult may be null, and
    /// MarkActionComplete defaults to false.
    /// </summary>
    [DataContract]
    public class AlarmActionParams
    {
        [DataMember, Required]
        public AlarmAction Action { get; set; }

        [DataMember]
        public ContactPoint ContactPoint { get; set; }

        [DataMember]
        public string ScriptText { get; set; }

        [DataMember]
        public PhoneCallResult CallResult { get; set; }

        [DataMember]
        public bool MarkActionComplete { get; set; }
    }

    /// <summary>
    /// Alarms is the only Required field. BulkCancelType and the two Include flags select which
    /// alarms are affected, as the comments on those members describe.
    /// </summary>
    [DataContract]
    public class AlarmBulkCancelParams
    {
        /// <summary>
        /// Required rejects only a null list, so an empty list passes validation.
        /// </summary>
        [DataMember, Required]
        public List<int> Alarms { get; set; }

        [DataMember]
        public string ResolutionCode { get; set; }

        /// <summary>
        /// Cancel comment.
        /// </summary>
        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string EventCode { get; set; }

        [DataMember]
        public string Locale { get; set; }

        [DataMember]
        public int MonitoringGroup { get; set; }

        [DataMember]
        public int BulkCancelType { get; set; }

        /// <summary>
        /// MinutesAgo is a plain int, so leaving it out gives 0.
        /// </summary>
        [DataMember]
        public int MinutesAgo { get; set; }

        [DataMember]
        public bool FromQueue { get; set; }

        /// <summary>
        /// Used only when BluckCancelType is other than ALL (-1): .All = 0,.Actioned = 1, NotActioned = 2, Available = 3
        /// </summary>
        [DataMember]
        public bool IncludeActioned { get; set; }

        /// <summary>
        /// Used only when BluckCancelType is other than ALL (-1)
        /// </summary>
        [DataMember]
        public bool IncludeSuspended { get; set; }

        /// <summary>
        /// Used when only a single alarm is being processed and the alarm needs to be overwritten (i.e. cancel_alarm_text).
        /// </summary>
        [DataMember]
        public int OriginalMasterSerialNo { get; set; }

        /// <summary>
        /// This field and OriginalEventNo read as 0 when the single-alarm overwrite case does not
        /// apply.
        /// </summary>
        [DataMember]
        public int OriginalLSeqNo { get; set; }

        [DataMember]
        public int OriginalEventNo { get; set; }
    }

    /// <summary>
    /// Results come back in several forms: a text field tagged with column USRMSG, a structured
    /// list, a DELETEDALARMS text field, and two lists of alarm numbers.
    /// </summary>
    [DataContract, Table("RESP")]
    public class AlarmBulkCancelResponse : Resource
    {
        /// <summary>
        /// Old school string with alarm numbers separated by some separator.
        /// Obsolete because read results of the cancellation failure, which may occur due to many reasons, e.g.
        /// the message may have more than 255 characters.
        /// </summary>
        [Column("USRMSG")]
        public string AlarmsNotCancelled { get; set; }

        /// <summary>
        /// Each entry is an AlarmsNotCancelled object. The type shares its name with the string
        /// property above.
        /// </summary>
        [DataMember]
        public List<AlarmsNotCancelled> AlarmsNotCancelledList { get; set; }

        /// <summary>
        /// DeletedAlarms is a single string mapped to a column, not a list.
        /// </summary>
        [DataMember, Column("DELETEDALARMS")]
        public string DeletedAlarms { get; set; }

        /// <summary>
        /// AlarmsFailedCancel and AlarmsCancelled hold alarm numbers as ints. Both have no
        /// initializer and are null until assigned.
        /// </summary>
        [DataMember]
        public List<int> AlarmsFailedCancel { get; set; }

        [DataMember]
        public List<int> AlarmsCancelled { get; set; }
    }

    /// <summary>
    /// None of the fields is Required, so every value can be omitted.
    /// </summary>
    [DataContract]
    public class AlarmExtendParams
    {
        [DataMember]
        public int ExtendType { get; set; }

        [DataMember]
        public int ExtendMinutes { get; set; }

        /// <summary>
        /// ExtendDate is non-nullable, so an omitted value becomes DateTime.MinValue rather than
        /// null. ExtendTimeTo is a separate string with no format checked here.
        /// </summary>
        [DataMember]
        public DateTime ExtendDate { get; set; }

        [DataMember]
        public bool Force { get; set; }

        [DataMember]
        public string ExtendTimeTo { get; set; }
    }

    /// <summary>
    /// Object containing all the fields necessary to request a alarm status if kno.
    /// </summary>
    [DataContract]
    public class AlarmStatusFilter
    {
        /// <summary>
        /// AlarmNo and AlarmDate are non-nullable, so omitted values arrive as 0 and
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public int AlarmNo { get; set; }


        [DataMember]
        public DateTime AlarmDate { get; set; }
    }
}
