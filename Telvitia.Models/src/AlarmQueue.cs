using Telvitia.Models.Attributes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// PSIM alarm queue items - these are added by the Conversion Layer and Palm uses Web API GetAlarmsInQueue operation to retrive it
    /// </summary>
    [DataContract, Table("ALARMQUEUE")]
    public class AlarmQueue: Resource
    {
        /// <summary>
        /// Primary Key
        /// </summary>
        [DataMember, PrimaryKey(1), Column("ALARMNO")]        
        public int AlarmNo { get; set; }

        //UPDSTATUS:(U,C,D)integer
        /// <summary>
        /// Update status U=received;C=converted,D=Ignore
        /// </summary>
        [DataMember, Column("UPDSTATUS")]
        public int UpdateStatus { get; set; }

        //DESCR:string
        /// <summary>
        /// alarm description
        /// </summary>
        [DataMember, Column("DESCR")]
        public string Description { get; set; }

        //MSTSERIALNO:integer
        /// <summary>
        /// reference to the Serial No of the alarm this one has currently been rolled into.  0=itself.  The "parent"
        /// </summary>
        [DataMember, Column("MSTSERIALNO")]
        public int MasterSerialNo { get; set; }

        //ALMTIME:date
        /// <summary>
        /// alarm time
        /// </summary>
        [DataMember, Column("ALMTIME")]
        public DateTime AlarmTime { get; set; }

        //OFFSET:(-720 to 720), integer
        /// <summary>
        /// very simply the minutes offset for this alarm
        /// </summary>
        [DataMember, Column("OFFSET")]
        public int TimeZoneOffset { get; set; }

        //ACTTIME:date
        /// <summary>
        /// left at null, this is the time that the alarm was suspended, and activated, ie 2nd. ack.
        /// </summary>
        [DataMember, Column("ACTTIME")]
        public DateTime? LastActivity { get; set; }

        //SUSTIME:date
        /// <summary>
        /// left at null, this is the time that the alarm was suspended on the first ack.
        /// </summary>
        [DataMember, Column("SUSTIME")]
        public DateTime? SuspendTime { get; set; }

        //PRIORITY:(1 to 9)integer
        /// <summary>
        /// alarm priority, 9 the highest, 1 used for commands
        /// </summary>
        [DataMember, Column("PRIORITY")]
        public int Priority { get; set; }

        //EVNAME:(max 35)string
        /// <summary>
        /// Alarms descr, the standard alarm description
        /// </summary>
        [DataMember, Column("EVNAME")]
        public string EventDescription { get; set; }

        //EVCAT:(max 35)string
        /// <summary>
        /// the standard alarm "Alarm Catagory" which denotes the category of an alarm, such as a triple knock would be Triples, while 2 would be UPS
        /// </summary>
        [DataMember, Column("EVCAT")]
        public string EventCategory { get; set; }

        //ACTIONS:(max 4)integer
        /// <summary>
        /// action pattern assigned to this alarm
        /// </summary>
        [DataMember, Column("ACTIONS")]
        public string ActionPatternId { get; set; }

        //STATUS:(see below)integer
        /// <summary>
        /// A bitmasked field, status is determined during Alarm Conversion and interesting bits used by Palm are:
        /// HELD	     0x00001
        /// SUPERVISED	 0x00004
        /// CANCEL	     0x00008
        /// </summary>
        [DataMember, Column("STATUS")]
        public int? Status { get; set; }

        //CURSTATUS
        /// <summary>
        /// current status of the alarm as best the psim can tell.  Current Status is a field derived from the Status and STATUSFLAGS.  Think of this as being similar to the entire "Current Status2" field in WebSynergy, as it contains a human readable string.
        /// </summary>
        [DataMember, Column("CURSTATUS")]
        public int? CurrentStatus { get; set; }

        //RLDES:string(max 35)
        /// <summary>
        /// Receiver Line Description - the receiver line the alarm was received on, this is the previewable string saved on the receiver line iteself in PSIM, ie. "Converge Panel 1"
        /// </summary>
        [DataMember, Column("RLDES")]
        public string ReceiverLinePrefix { get; set; }        //RLDES:string(max 35)

        //TXID:(max 9)string
        /// <summary>
        /// Transmitter Id, formerly account code.  This is the actual number received from the alarm panel.
        /// </summary>
        [DataMember, Column("TXID")]
        public string TransmitterId { get; set; }

        //STCODE:(max 1)string
        /// <summary>
        /// SIA special code, see SIA documentation for details, will always be "null" in the DB, Alarm Conversion mush instead do double duty and create the events necessary for SIA tracking, so Palm/statistics never needs to know the value.
        /// </summary>
        [DataMember, Column("STCODE")]
        public string Code { get; set; }

        //SUSPTYPE: 0,1,2
        /// <summary>
        /// 0 - Live Alarm
        /// 1 - Suspended Alarm, an alarm that can be re-opened if a previous action failed, such as Palm reported a unit not responding.  Time is immediately suspended on the first ACK
        /// 2 - Sleeping Alarm, I personally havent seen this.  However from the source: IS_SUSPENDED_TYPE_SLEEP - sleeping alarm does not affect queue time.
        /// </summary>
        [DataMember, Column("SUSPTYPE")]
        public int SuspendedType { get; set; }

        /// <summary>
        /// STATUSFLAGS	FLAGS DEFINITION	VALUE
        ///STATUSF_IN_LOCAL_POLICE_DIARY	0x00002
        ///STATUSF_ATTENDED                0x00004
        ///STATUSF_CANCEL                  0x00008
        ///STATUSF_HELD                    0x00010
        ///STATUSF_HELD_LOCK               0x00020
        ///STATUSF_HELD_BY_DIARY_INFO      0x00040
        ///STATUSF_HELD_BY_LOCAL_POLICE    0x00080
        ///STATUSF_75_WARN                 0x00100
        ///STATUSF_100_WARN                0x00200
        ///STATUSF_SUCCESS_TODAY           0x00400
        ///STATUSF_FAIL_TODAY              0x00800
        ///STATUSF_LATE_DISPATCH           0x01000
        ///STATUSF_HAD_WARN                0x08000
        ///STATUSF_HAD_LATE_DISPATCH       0x10000
        ///STATUSF_AUTO                    0x20000
        ///STATUSF_MOREACT                 0x40000
        ///STATUSF_MANUAL_CANCEL_REASON    0x80000
        /// </summary>
        [DataMember, Column("STATUSFLAGS")]
        public int StatusFlags { get; set; }

        //SERIALNO
        /// <summary>
        /// Signle internal identifier, same as WebSynergy "Alarm Serial No".  The auto-generated number using by the DB PS_ALAREVNT.SQ_SERIALNO.
        /// </summary>
        [DataMember, Column("SERIALNO")]
        public int SerialNo { get; set; }

        
        //NAME:String
        /// <summary>
        /// Name of the site
        /// </summary>
        [DataMember, Column("NAME")]
        public string Name { get; set; }

        //CUSTID:String
        /// <summary> 
        //Account ID, same as WebSynergy Customer ID, and the same ID Palm uses in every call to reference sites.
        /// </summary>
        [DataMember, Column("CUSTID")]
        public string CustomerId { get; set; }

        //NAME:String
        /// <summary> 
        //Account Name, same as WebSynergy Customer Name.
        /// </summary>
        [DataMember, Column("NAME")]
        public string CustomerName { get; set; }


        //USRID:String
        /// <summary> 
        //Person assigned to the site InCharge field (this is the guy receving the alarm)
        /// </summary>
        [DataMember, Column("USRID")]
        public string UserId { get; set; }

        //WARNTIME1:Integer
        /// <summary> 
        //the site warning time 1 setting, used by Palm site status and colors.  Probably obsolete because this setting is rapidly becoming obsolete.
        /// </summary>
        [DataMember, Column("WARNTIME1")]
        public int WarnTime1 { get; set; }

        //WARNTIME2:Integer
        /// <summary> 
        //the site warning time 2 setting, used by Palm site status and colors.  Probably obsolete because this setting is rapidly becoming obsolete.
        /// </summary>
        [DataMember, Column("WARNTIME2")]
        public int WarnTime2 { get; set; }

        //WARNTIME3:Integer
        /// <summary> 
        //the site warning time 3 setting, used by Palm site status and colors.  Probably obsolete because this setting is rapidly becoming obsolete.
        /// </summary>
        [DataMember, Column("WARNTIME3")]
        public int WarnTime3 { get; set; }

        //WARNTIME4:Integer
        /// <summary> 
        //the site warning time 4 setting, used by Palm site status and colors.  Probably obsolete because this setting is rapidly becoming obsolete.
        /// </summary>
        [DataMember, Column("WARNTIME4")]
        public int WarnTime4 { get; set; }

        //SYSNO:Integer
        /// <summary> 
        //Unique id for a site.
        /// </summary>
        [DataMember, Column("SYSNO")]
        public int SystemNo { get; set; }

        //AREA:String
        /// <summary> 
        //area value.
        /// </summary>
        [DataMember, Column("AREA")]
        public string AreaId { get; set; }

        //ZONE:String
        /// <summary> 
        //zone value.
        /// </summary>
        [DataMember, Column("ZONE")]
        public string ZoneId { get; set; }

        //POINTID:String
        /// <summary> 
        //alarm point.
        /// </summary>
        [DataMember, Column("POINTID")]
        public string PointId { get; set; }

        //INSTID:String
        /// <summary> 
        //dealer code.
        /// </summary>
        [DataMember, Column("INSTID")]
        public string DealerId { get; set; }

        //SESSIONID:Number
        /// <summary> 
        //this is the signle int identifier of a NEWT session, whos format and use within PSIM isnt immediatly obvious, whose affect on Palm is obsoloete anyway.
        /// </summary>
        [DataMember, Column("SESSIONID")]
        public int SessionId { get; set; }

        //POLNOTIF:Boolean(Y/N)
        /// <summary> 
        //flags the site has police definition, so Palm doesn't go looking for augurence details.
        /// </summary>
        [DataMember, Column("POLNOTIF")]
        public bool PoliceNotified { get; set; }

        //FIRENOTIF:Boolean(Y/N)
        /// <summary> 
        //flags the site has fire defintion, so Palm doesn't go looking for augurence details.
        /// </summary>
        [DataMember, Column("FIRENOTIF")]
        public bool FireNotified { get; set; }

        //MEDNOTIF:Boolean(Y/N)
        /// <summary> 
        //flags the site has medical definition, so Palm doesn't go looking for augurence details.
        /// </summary>
        [DataMember, Column("MEDNOTIF")]
        public bool MedicalNotified { get; set; }

        /// <summary>
        ///MOREACT:boolean
        ///When alarm was converted more actions are available on the remote server.  General meaning is more actions on top of what PSIM processed.
        /// </summary>
        [DataMember, Column("MOREACT")]
        public bool MoreAct { get; set; }

        //TICKETNUM:Number
        /// <summary> 
        //this is a weird sequence which wraps back down to 1.  Its used when assigning new tickets in the web client, and probably has no bearing on the behavior of Palm.
        /// </summary>
        [DataMember, Column("TICKETNUM")]
        public int TicketCount { get; set; }

        //POSTCODE:String
        /// <summary> 
        //zip code.
        /// </summary>
        [DataMember, Column("POSTCODE")]
        public string PostCode { get; set; }


        //LOCALE:String
        /// <summary> 
        //This is a redundant city/state/zip/country, which is directly parsed out of the SITEADDR field within panels.  Its used for spelling checks and unit localization.
        /// </summary>
        [DataMember, Column("LOCALE")]
        public string Locale { get; set; }



        //GRPID:Number
        /// <summary> 
        //monitoring group, also called the Monitoring Station.  THIS IS USED ALL OVER PSIM to filter and seperate alarm processing.  Probably the only redundancy in the whole DB is that a site may or may not be assigned to tha person receving the alarm mcsno in PEOPLE.MCSNO, as well as an actual value in this field.
        /// </summary>
        [DataMember, Column("GRPID")]
        public int MonitoringGroupId { get; set; }


        //CANC:Boolean(Y/N)
        /// <summary>
        /// this is an output field on the stored procedure which gets alarm items.  Its the only field which doesnt exist in the DB at all, and instead comes from an internal structure called EVENT_CLASS within PSIM.  It seems to be a very redundant with the STATUSF_CANCEL bit.
        /// </summary>
        [DataMember, Column("CANC")]
        public bool Cancelled { get; set; }

        //ROLLUPCOUNT:Integer
        /// <summary>
        /// This field is always 0 in th DB.
        /// The way alarm rollup records work is that an entire Alarm Queue Params object(minus cancel bool) is maintained on the server and in memory, with a set of all alarms which have been rolled into another alarm.
        /// </summary>
        [DataMember, Column("ROLLUPCOUNT")]
        public int AlarmCount { get; set; }

        //SITELATITUDE:Float
        /// <summary> 
        //latitude
        /// </summary>
        [DataMember, Column("SITELATITUDE")]
        public double SiteLatitude { get; set; }

        //SITELONGITUDE:Float
        /// <summary> 
        //longitude
        /// </summary>
        [DataMember, Column("SITELONGITUDE")]
        public double SiteLongitude { get; set; }

        
        /// <summary>
        /// Alarm weight.  Used for sorting by PALM, and determines how many apparent alarms one alarm can displace in the dialing window.
        /// </summary>
        [DataMember]
        public int PsimAlarmWeight { get; set; }

        /// <summary>
        /// Alarm plan info.  List of alarm plans (Action paterns) associated with new alarms.  PALM can make use of this data if there are more than one action patterns assigned when it is doing conversion
        /// </summary>
        [DataMember]
        public List<AlarmPlanInfo> AlarmPlanInfo { get; set; }

        /// <summary>
        /// Time of first alarm.
        /// </summary>
        [DataMember]
        public DateTime OldestAlarmTime { get; set; }

        /// <summary>
        /// Description for event with highest dispatch priority.  This is not the event with the highest monitored device priority, but the device which would dispatch first following PSIMs choice of dispacth/add.
        /// </summary>
        [DataMember]
        public string HighestPriorityDescription { get; set; }
    }

    /// <summary>
    /// Alarm queue snapshot returned for one monitoring group, with flags that say whether the list
    /// is complete or was cut short.
    /// </summary>
    [DataContract]
    public class AlarmQueueList : ResourceList<AlarmQueue>
    {
        public AlarmQueueList() { }

        /// <summary>
        /// Wraps existing queue items. MonitoringGroupId is only pushed down to them when
        /// ReparentChildren runs.
        /// </summary>
        public AlarmQueueList(System.Collections.Generic.IList<AlarmQueue> list) : base(list) { }

        #region Data Members
        /// <summary>
        /// Serialized flag that tells the client whether this is the full queue or only part of it.
        /// </summary>
        [DataMember]
        public bool IsFullList { get; set; }

        /// <summary>
        /// Copied onto every item by ReparentChildren. AlarmQueue.MonitoringGroupId is mapped to
        /// the GRPID column.
        /// </summary>
        [DataMember]
        public int MonitoringGroupId { get; set; }

        /// <summary>
        /// Serialized flag that tells the client the returned list was cut short.
        /// </summary>
        [DataMember]
        public bool Truncated { get; set; }

        /// <summary>
        /// Lacks DataMember while the class is a DataContract, so the data contract serializer
        /// leaves it out and it never reaches the service client.
        /// </summary>
        public PsimAlarmStatistics PsimAlarmStatistics
        { get; set; }
        #endregion

        /// <summary>
        /// Stamps the list's group on every queue item, overwriting whatever each item had. An
        /// empty list does nothing.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (AlarmQueue ao in this)
            {
                // The target property carries Column("GRPID"), so a column-based save writes this
                // group id to the group column.
                ao.MonitoringGroupId = MonitoringGroupId;
            }
        }
    }

    /// <summary>
    /// Parameter bundle that identifies one queue alarm or event (group, priority, serial numbers,
    /// dates) for a service call. It is not table-mapped.
    /// </summary>
    [DataContract]
    public class AlarmQueueParams
    {
        [DataMember]
        public int MonitoringGroup { get; set; }

        [DataMember]
        public int Priority { get; set; }

        /// <summary>
        /// Same meaning as AlarmQueue.MasterSerialNo: the serial of the alarm this one was rolled
        /// into, with 0 meaning itself.
        /// </summary>
        [DataMember]
        public int MasterSerialNo { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so an unset value serializes as DateTime.MinValue, not null.
        /// </summary>
        [DataMember]
        public DateTime ActionDate { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int EventNo { get; set; }

        /// <summary>
        /// Also non-nullable; it defaults to DateTime.MinValue when the caller leaves it unset.
        /// </summary>
        [DataMember]
        public DateTime EventDate { get; set; }

        [DataMember]
        public int AlarmNo { get; set; }
    }
}
