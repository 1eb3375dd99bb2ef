/*
 * Wide serializable result row for dashboard queries, combining a count and descriptive values
 * with customer, alarm, dealer, system and contact details. The project's Table and Column
 * attributes pair the class with the name DASHBOARD and most properties with an upper-case column
 * name, and the C# names often differ from those strings. Several members (FilterDetail,
 * DealerName, SubResults, GeoShapes) have DataMember but no Column, so they serialize without a
 * column name attached. Regions group the members by topic and have no effect at runtime.
 */
using Telvitia.Models.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// DataContract makes DataContractSerializer include only members marked DataMember, which here
    /// is every public property.
    /// </summary>
    [DataContract]
    [Table("DASHBOARD")]
    public class DashboardTelvitiaResult : Resource
    {
        #region Results
        /// <summary>
        /// Count, Index and Float are the main numeric values of a row and default to 0 when unset.
        /// </summary>
        [DataMember]
        [Column("COUNT")]
        public int Count { get; set; }
        [DataMember]
        [Column("DESCR")]
        public string Description { get; set; }
        [DataMember]
        [Column("DESCR2")]
        public string Description2 { get; set; }
        [DataMember]
        [Column("INDEX")]
        public int Index { get; set; }
        [DataMember]
        [Column("BOOL")]
        public bool Boolean { get; set; }
        [DataMember]
        [Column("FLOAT")]
        public float Float { get; set; }
        /// <summary>
        /// LastUpdate is a non-nullable DateTime, so an unset value serializes as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        [Column("LASTUPD")]
        public DateTime LastUpdate { get; set; }
        /// <summary>
        /// DatePart and DatePart2 are paired with DATEPART and DATEPART2 and stay 0 when unset.
        /// </summary>
        [DataMember]
        [Column("DATEPART")]
        public int DatePart { get; set; }
        [DataMember]
        [Column("DATEPART2")]
        public int DatePart2 { get; set; }
        /// <summary>
        /// FilterDetail has no Column attribute, so it carries no column name and is null unless
        /// code assigns it.
        /// </summary>
        [DataMember]
        public DashboardFilterDetail FilterDetail { get; set; }
        #endregion
        #region SubResults
        /// <summary>
        /// The Sub fields repeat the description, index and boolean shape of the main result under
        /// SUB-prefixed column names.
        /// </summary>
        [DataMember]
        [Column("SUBDESCR")]
        public string SubDescription { get; set; }
        [DataMember]
        [Column("SUBINDEX")]
        public int SubIndex { get; set; }
        [DataMember]
        [Column("SUBBOOL")]
        public bool SubBoolean { get; set; }
        #endregion
        #region Customer Details
        [DataMember]
        [Column("MONGRP")]
        public int MonitoringGroup { get; set; }
        [DataMember]
        [Column("ULGRADE")]
        public string UlGrade { get; set; }
        [DataMember]
        [Column("GRPCODE")]
        public string GroupCode { get; set; }
        [DataMember]
        [Column("CLASSCODE")]
        public string ClassCode { get; set; }
        /// <summary>
        /// The property MonitoringStatus is paired with COMMSTATE, so match columns by the
        /// attribute string, not the property name.
        /// </summary>
        [DataMember]
        [Column("COMMSTATE")]
        public int MonitoringStatus { get; set; }
        #endregion
        #region ALARM DETAILS
        /// <summary>
        /// SystemLogId is an int paired with SLOGID; Source, RawNo and RawData are strings.
        /// </summary>
        [DataMember]
        [Column("SLOGID")]
        public int SystemLogId { get; set; }
        [DataMember]
        [Column("SOURCE")]
        public string Source { get; set; }
        [DataMember]
        [Column("QUAL2")]
        public int Qualifier2 { get; set; }
        [DataMember]
        [Column("RAWNO")]
        public string RawNo { get; set; }
        /// <summary>
        /// ReceiverCode is a string but ReceiverNo and ReceiverLineNo are ints, so their values do
        /// not share one type.
        /// </summary>
        [DataMember]
        [Column("RCODE")]
        public string ReceiverCode { get; set; }
        [DataMember]
        [Column("RECNO")]
        public int ReceiverNo { get; set; }
        [DataMember]
        [Column("RLINENO")]
        public int ReceiverLineNo { get; set; }
        [DataMember]
        [Column("FEPNO")]
        public int FepNo { get; set; }
        [DataMember]
        [Column("RAWDATA")]
        public string RawData { get; set; }
        /// <summary>
        /// EventTime (EVTIME) and EventDate (EVDATE) are separate DateTime members, each defaulting
        /// to DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Column("EVTIME")]
        public DateTime EventTime { get; set; }
        [DataMember]
        [Column("STCODE")]
        public string EventCode { get; set; }
        [DataMember]
        [Column("EVCAT")]
        public string EventCategory { get; set; }
        /// <summary>
        /// ResolutionCode is paired with FACHRS and UserId with USRID; both are strings that stay
        /// null when unset.
        /// </summary>
        [DataMember]
        [Column("FACHRS")]
        public string ResolutionCode { get; set; }
        [DataMember]
        [Column("USRID")]
        public string UserId { get; set; }
        [DataMember]
        [Column("EVSTRING")]
        public string EventString { get; set; }
        [DataMember]
        [Column("EVDATE")]
        public DateTime EventDate { get; set; }
        #endregion
        /// <summary>
        /// DealerSerialNo is paired with INSTNO, while DealerName beside it has no Column
        /// attribute.
        /// </summary>
        [DataMember]
        [Column("INSTNO")]
        public int DealerSerialNo { get; set; }
        [DataMember]
        public string DealerName { get; set; }
        /// <summary>
        /// Branch, police, fire and medical numbers are all ints with NO-suffixed column names.
        /// </summary>
        [DataMember]
        [Column("BRANCHNO")]
        public int BranchSerialNo { get; set; }
        [DataMember]
        [Column("POLICENO")]
        public int PoliceSerialNo { get; set; }
        [DataMember]
        [Column("FIRENO")]
        public int FireSerialNo { get; set; }
        [DataMember]
        [Column("MEDICALNO")]
        public int MedicalSerialNo { get; set; }
        #region Extra
        [DataMember]
        [Column("CMPYID")]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        [Column("SYSNO")]
        public int SystemNo { get; set; }
        [DataMember]
        [Column("SYSDESCR")]
        public string SystemDescription { get; set; }
        [DataMember]
        [Column("SYSTYPE")]
        public int SystemType { get; set; }
        [DataMember]
        [Column("PANELTYPE")]
        public string PanelType { get; set; }
        /// <summary>
        /// TransmitterNo is paired with COMMSNO and TransmitterId with TXID; both are strings.
        /// </summary>
        [DataMember]
        [Column("COMMSNO")]
        public string TransmitterNo { get; set; }
        [DataMember]
        [Column("TXID")]
        public string TransmitterId { get; set; }
        [DataMember]
        [Column("TXTYPE")]
        public string TransmitterType { get; set; }
        [DataMember]
        [Column("RLDES")]
        public string ReceiverLinePrefix { get; set; }
        [DataMember]
        [Column("PROTTYPE")]
        public string ProtocolType { get; set; }
        /// <summary>
        /// The booleans from RESTODUE to CUSTOOS default to false when unset.
        /// </summary>
        [DataMember]
        [Column("RESTODUE")]
        public bool RestoreOverdue { get; set; }
        [DataMember]
        [Column("ANYTEST")]
        public bool ExternalActivityTest { get; set; }
        [DataMember]
        [Column("EXTENDED")]
        public bool ExtendedSignaling { get; set; }
        [DataMember]
        [Column("INSTDEF")]
        public bool IgnoreDealerDefaultProgramming { get; set; }
        [DataMember]
        [Column("RAWPRG")]
        public bool RawProgramming { get; set; }
        [DataMember]
        [Column("REGACT")]
        public bool RegularActivityExpected { get; set; }
        [DataMember]
        [Column("BCKUP")]
        public bool BackupTransmitter { get; set; }
        [DataMember]
        [Column("MONTHREAT")]
        public bool MonitorThreatLevel { get; set; }
        /// <summary>
        /// DealerInactive is a bool paired with MONSTATUS, which differs from the int
        /// MonitoringStatus paired with COMMSTATE.
        /// </summary>
        [DataMember]
        [Column("MONSTATUS")]
        public bool DealerInactive { get; set; }
        [DataMember]
        [Column("CUSTOOS")]
        public bool AllowCustomerJobsOnTest { get; set; }
        [DataMember]
        [Column("SYSSERIALNO")]
        public int SystemCustomerSerialNo { get; set; }
        /// <summary>
        /// DealerMasterSerialNo (MSTSERIALNO) and SystemCustomerSerialNo (SYSSERIALNO) are separate
        /// from the plain SerialNo below.
        /// </summary>
        [DataMember]
        [Column("MSTSERIALNO")]
        public int DealerMasterSerialNo { get; set; }
        /// <summary>
        /// ContactType is typed with the ContactType enum rather than an int.
        /// </summary>
        [DataMember]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }
        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }
        [DataMember]
        [Column("FULLNAME")]
        public string ContactName { get; set; }
        [DataMember]
        [Column("CONTID")]
        public string ContactId { get; set; }
        [DataMember]
        [Column("SUBTYPE")]
        public int SubtypeId { get; set; }
        [DataMember]
        [Column("TIMEFMT")]
        public int TimeFormat { get; set; }
        [DataMember]
        [Column("COUNTRY")]
        public int CountryId { get; set; }
        /// <summary>
        /// LocaleId and TimeZoneId are strings, while CountryId is an int.
        /// </summary>
        [DataMember]
        [Column("LOCALE")]
        public string LocaleId { get; set; }
        [DataMember]
        [Column("TIMEZONE")]
        public string TimeZoneId { get; set; }
        [DataMember]
        [Column("ACCTYPE")]
        public int AccountType { get; set; }
        [DataMember]
        [Column("CITYNO")]
        public int CityNo { get; set; }
        [DataMember]
        [Column("REGIONNO")]
        public int RegionNo { get; set; }
        /// <summary>
        /// RegionShortName is a string beside the int RegionNo; Postcode is a string, as it is on
        /// DashboardTelvitiaResultGeoShape.
        /// </summary>
        [DataMember]
        [Column("REGIONSHORT")]
        public string RegionShortName { get; set; }
        [DataMember]
        [Column("POSTCODE")]
        public string Postcode { get; set; }
        #endregion
        /// <summary>
        /// SubResults and GeoShapes are nested lists without Column attributes; both stay null
        /// until assigned.
        /// </summary>
        [DataMember]
        public List<DashboardTelvitiaSubResult> SubResults { get; set; }
        [DataMember]
        public List<DashboardTelvitiaResultGeoShape> GeoShapes { get; set; }
    }
}
