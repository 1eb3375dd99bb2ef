namespace Telvitia.Models
{
    /// <summary>
    /// Values up to RPTID_USER_HISTORY are implicit from position, 0-15. RPTID_PERMIT_EXCEPTION is
    /// set explicitly to 17, so 16 is unassigned. RPTID_NACOSS_SUMMARY is set to 19, so 18 is
    /// unassigned. Every member after RPTID_NACOSS_SUMMARY counts on from 19: RPTID_DEALER_INVOICE2
    /// = 20, RPTID_DEALER_BILLING = 21, and so on. Inserting or removing any member inside an
    /// implicit run therefore shifts the number of every later member. The doc comment text before
    /// the colon is a short report key, separate from the numeric value, and several titles appear
    /// twice under different members. New reports should be appended at the end to keep existing
    /// numbers stable.
    /// </summary>
    public enum ReportId
    {
        ///<summary>
        /// alarmdet: Alarm Detail
        ///</summary>
        RPTID_ALARM_DETAIL,

        ///<summary>
        /// alarmdetalmno: Alarm Detail by Incident Number
        ///</summary>
        RPTID_ALARM_DETAIL_ALARMNO,

        ///<summary>
        /// custact: Customer Activity
        ///</summary>
        RPTID_CUST_ACTIVITY,

        ///<summary>
        /// custadd: Customers Added/Deleted
        ///</summary>
        RPTID_CUST_ADD_DEL,

        ///<summary>
        /// custinfo: Customer Status (A/D/P)
        ///</summary>
        RPTID_CUST_STATUS,

        ///<summary>
        /// daily: Daily Signals
        ///</summary>
        RPTID_DAILY_SIGNALS,

        ///<summary>
        /// dlrinv: Dealer Billing Invoice
        ///</summary>
        RPTID_DEALER_INVOICE,

        ///<summary>
        /// glbpersn: Global Keyholders
        ///</summary>
        RPTID_GLB_KEYHOLDER,

        ///<summary>
        /// maint: Maintenance Problems
        ///</summary>
        RPTID_MAINT_PROB,

        ///<summary>
        /// master: Master File
        ///</summary>
        RPTID_MASTERFILE,

        ///<summary>
        /// outofsvc: Out Of Service
        ///</summary>
        RPTID_OUT_OF_SERVICE,

        ///<summary>
        /// permexp: Permit Expirations
        ///</summary>
        RPTID_PERMIT_EXP,

        ///<summary>
        /// line: Receiver Line Performance
        ///</summary>
        RPTID_REC_LINE_LOADING,

        ///<summary>
        /// tempcom: Temporary Comments
        ///</summary>
        RPTID_TEMP_COMMENTS,

        ///<summary>
        /// unrestl: Signal & Alarm Details
        ///</summary>
        RPTID_UNREST_SIGNALS,

        ///<summary>
        /// user: User History
        ///</summary>
        RPTID_USER_HISTORY,

        ///<summary>
        /// permexcp: Permit Exception
        ///</summary>
        RPTID_PERMIT_EXCEPTION = 17,

        ///<summary>
        /// nacoss: NACOSS Alarm Report - Summary
        ///</summary>
        RPTID_NACOSS_SUMMARY = 19,

        ///<summary>
        /// dlrinv2: Dealer Billing Invoice
        ///</summary>
        RPTID_DEALER_INVOICE2,

        ///<summary>
        /// dlrbilling: Dealer Billing
        ///</summary>
        RPTID_DEALER_BILLING,

        ///<summary>
        /// almsumm: Alarm Cause Summary
        ///</summary>
        RPTID_ALARM_CAUSE_SUMMARY,

        ///<summary>
        /// nacoss3: NACOSS Alarm Rpt - Detailed
        ///</summary>
        RPTID_NACOSS_DETAILED,

        ///<summary>
        /// txtypecount: Transmitter Count By Transmitter Type
        ///</summary>
        RPTID_TX_COUNT_BY_TXTYPE,

        ///<summary>
        /// receivercount: Transmitter Count By Receiver
        ///</summary>
        RPTID_TX_COUNT_BY_RECEIVER,

        ///<summary>
        /// status: Status Change
        ///</summary>
        RPTID_STATUS_CHANGE,

        ///<summary>
        /// usrstat: User Statistics
        ///</summary>
        RPTID_USR_STATS,

        ///<summary>
        /// sysconn: System Connection Status
        ///</summary>
        RPTID_SYS_CONN_STATUS,

        ///<summary>
        /// evparam: Transmitter Event Definitions
        ///</summary>
        RPTID_EVENT_DEF,

        ///<summary>
        /// unusedtx: Unused Transmitters
        ///</summary>
        RPTID_UNUSED_TX,

        /// <summary>
        /// custsigcount: Customer Signal Count
        /// </summary>
        RPTID_CUSTOMER_SIGNAL_COUNT,

        ///<summary>
        /// dlrsig: Dealer Signals
        ///</summary>
        RPTID_DEALER_SIGNALS,

        ///<summary>
        /// response: Alarm Response Report
        ///</summary>
        RPTID_ALARM_RESPONSE,

        ///<summary>
        /// custcount: Customer Count
        ///</summary>
        RPTID_CUSTOMER_COUNT,
        ///<summary>
        /// ccodes: Class Code
        ///</summary>
        RPTID_CLASS_CODE,

        ///<summary>
        /// evgroup: Group Code
        ///</summary>
        RPTID_GRP_CODE,

        ///<summary>
        /// evresponse: Resolution Code
        ///</summary>
        RPTID_RES_CODE,

        ///<summary>
        /// opwindow: Operating Window Code
        ///</summary>
        RPTID_WINDOW_CODE,

        ///<summary>
        /// acctco: Account Company
        ///</summary>
        RPTID_ACCT_COMPANY,

        ///<summary>
        /// panel: Panel Type
        ///</summary>
        RPTID_PANEL_TYPE,

        ///<summary>
        /// prems: Permit Codes
        ///</summary>
        RPTID_SCRIPTMSG,

        ///<summary>
        /// wsguser: Station User Access
        ///</summary>
        RPTID_WORKSTN,

        ///<summary>
        /// userlist: User Group Access
        ///</summary>
        RPTID_USRGRP,

        ///<summary>
        /// users: User Access
        ///</summary>
        RPTID_USR,

        ///<summary>
        /// evcat: Event Mapping Code
        ///</summary>
        RPTID_EVENTCAT,

        ///<summary>
        /// evmaps: Transmitter Mapping
        ///</summary>
        RPTID_EVMAPS,

        ///<summary>
        /// glbholh: Global Holidays
        ///</summary>
        RPTID_GBLHOL,

        ///<summary>
        /// maintlist: Maintenance Service Codes
        ///</summary>
        RPTID_MAINTLIST,

        ///<summary>
        /// country: Regional Standard Country
        ///</summary>
        RPTID_COUNTRY,

        ///<summary>
        /// region: Regional Standard State/Province
        ///</summary>
        RPTID_REGION,

        ///<summary>
        /// lcity: Regional Standard City
        ///</summary>
        RPTID_CITY,

        ///<summary>
        /// postcode: Regional Standard Postcodes/Zip
        ///</summary>
        RPTID_POSTCODE,

        ///<summary>
        /// locale: Language Settings
        ///</summary>
        RPTID_LOCALE,

        ///<summary>
        /// timezone: Time Zones
        ///</summary>
        RPTID_TIMEZONE,

        ///<summary>
        /// applab: Application Type
        ///</summary>
        RPTID_APPTYPE,

        ///<summary>
        /// cptypes: Contact Priority Type
        ///</summary>
        RPTID_CPTYPES,

        ///<summary>
        /// mongrp: Monitoring Types
        ///</summary>
        RPTID_MONGRP,

        ///<summary>
        /// outputtype: Output Device Type
        ///</summary>
        RPTID_OUTDEVTYPE,

        ///<summary>
        /// edsvce: Extended Services
        ///</summary>
        RPTID_EDSVCE,

        ///<summary>
        /// permtype: Permit Issued By
        ///</summary>
        RPTID_PERMTYPE,

        ///<summary>
        /// rectype: Receiver Type
        ///</summary>
        RPTID_RECTYPE,

        ///<summary>
        /// reverse: Reverse Codes
        ///</summary>
        RPTID_REVERSE,

        ///<summary>
        /// sublabel: Acct Classifications
        ///</summary>
        RPTID_SUBTYPES,

        ///<summary>
        /// tpformat: Transmitter Protocol Format
        ///</summary>
        RPTID_TXPROTFMT,

        ///<summary>
        /// wstgrp: Security Groups
        ///</summary>
        RPTID_WSTGRP,

        ///<summary>
        /// receiver: Receivers
        ///</summary>
        RPTID_RECEIVERS,

        ///<summary>
        /// reclnk: Receiver Lines
        ///</summary>
        RPTID_RECLINEDES,

        ///<summary>
        /// dnismap: DNIS Mapping
        ///</summary>
        RPTID_DNISMAP,

        ///<summary>
        /// mdeditlog: Signal Edit Logs
        ///</summary>
        RPTID_SYSTEMLOG,

        ///<summary>
        /// SIGNAL_MEDIA_LOG: Signal Media Log
        ///</summary>
        RPTID_RAWDATA,

        ///<summary>
        /// authority: Authority
        ///</summary>
        RPTID_AUTHORITY,

        ///<summary>
        /// agency: Fire / Medical
        ///</summary>
        RPTID_AGENCY,

        ///<summary>
        /// branch: Branch
        ///</summary>
        RPTID_BRANCH,

        ///<summary>
        /// installer: Installer
        ///</summary>
        RPTID_INSTALLER,

        ///<summary>
        /// acctname: Customer Name
        ///</summary>
        RPTID_COMPANY,

        ///<summary>
        /// acctid: Transmitter ID
        ///</summary>
        RPTID_CUSTOMER,

        ///<summary>
        /// txtype: Transmitter Type
        ///</summary>
        RPTID_TXTYPE,
        
        /// <summary>
        /// custsigcount2: Customer Signal Count
        /// </summary>
        RPTID_SIGNAL_COUNT_BY_CUSTOMER,

        ///<summary>
        /// PERSON
        ///</summary>
        RPTID_PERSON,
        
        /// <summary>
        /// used1: Where Used - Contact Lists
        /// </summary>
        RPTID_WHERE_USED_CONTLIST,
        
        /// <summary>
        /// used8: Where Used - Transmitter Type
        /// </summary>
        RPTID_WHERE_USED_TXTYPE,
        
        /// <summary>
        /// optime: Operator TimeCards
        /// </summary>
        RPTID_OPERATOR_TIME_CARD,
        
        /// <summary>
        /// falarm: False Alarm Summary
        /// </summary>
        RPTID_FALSE_ALARM_SUMMARY,
        
        /// <summary>
        /// almresol: Alarm Resolution
        /// </summary>
        RPTID_ALARM_RESOLUTION,
        
        /// <summary>
        /// opsigcount: Handled Signals By Operator
        /// </summary>
        RPTID_HANDLED_SIGNALS_BY_OPERATOR,
        
        /// <summary>
        /// monsvc: Monitored Services
        /// </summary>
        RPTID_MONITORED_SERVICES,
        
        /// <summary>
        /// acssoft2: Access Control Cards
        /// </summary>
        RPTID_AC_CARDS,
        
        /// <summary>
        /// acscardlu: Card Lookup
        /// </summary>
        RPTID_AC_CARDLOOKUP,
        
        /// <summary>
        /// acsformat: Access Control Card Formats
        /// </summary>
        RPTID_AC_FORMATS,
        
        /// <summary>
        /// montype: Monitoring Types
        /// </summary>
        RPTID_MONTYPE,
        
        /// <summary>
        /// dlrexcess: Dealer Excess Billing Report
        /// </summary>
        RPTID_DEALER_EXCESS_BILLING,
        
        /// <summary>
        /// audio: Audio Enabled Services
        /// </summary>
        RPTID_AUDIO,
        
        /// <summary>
        /// authorize: Authority Monitoring Detail Report
        /// </summary>
        RPTID_POLICE,
        
        /// <summary>
        /// dlrpaylog: Billing Reconciliation Log
        /// </summary>
        RPTID_BILLING_RECONCILIATION,
        
        /// <summary>
        /// dlrbillrpt1: Dealer Billing Report
        /// </summary>
        RPTID_DEALER_BILLING_GENERATE,
        
        /// <summary>
        /// dlrbillrpt2: Dealer Billing Report
        /// </summary>
        RPTID_DEALER_BILLING_POST,
        
        /// <summary>
        /// dlrbillrpt3: Dealer Billing Report Preview
        /// </summary>
        RPTID_DEALER_BILLING_PREVIEW,
        
        /// <summary>
        /// dlrbillrpt4: Code 71 Deferred Accounts
        /// </summary>
        RPTID_DEALER_BILLING_DEFERRED,
        
        /// <summary>
        /// audittrl: Activity Log Report
        /// </summary>
        RPTID_AUDIT_TRAIL,
        
        /// <summary>
        /// asapcheck: ASAP Setting Validation
        /// </summary>
        RPTID_ASAP_VALIDATE,
        
        /// <summary>
        /// lastsig: Days Since Last Signal Report
        /// </summary>
        RPTID_LAST_SIGNAL_DATE,
        
        /// <summary>
        /// gpsreg: GPS Registrations
        /// </summary>
        RPTID_GPS_TRANSMITTERS,
        
        /// <summary>
        /// agenresp: Agency Response Summary Report
        /// </summary>
        RPTID_AGENCY_RESPONSE,
        
        /// <summary>
        /// gradesumm: Alarm Grading Summary Report
        /// </summary>
        RPTID_ALARM_GRADING,
        
        /// <summary>
        /// ulresp: UL Response Summary Report
        /// </summary>
        RPTID_UL_RESPONSE,
        
        /// <summary>
        /// autresp: Authority Response Summary Report
        /// </summary>
        RPTID_AUTHORITY_RESPONSE,
        
        /// <summary>
        /// autrespdet: Authority Response Detail Report
        /// </summary>
        RPTID_AUTHORITY_CALL_HISTORY,
    }

}
