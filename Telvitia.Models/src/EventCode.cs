using Telvitia.Models.Attributes;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Telvitia.Models
{    
    /// <summary>
    /// Represents a row in the EVENTDEF database table.
    /// </summary>
    [DataContract]
    [Table("EVENTDEF")]
    [ProfilePath("Maintenance|Administrative|EventCodes")]
    public class EventCode : Resource
    {
        /// <summary>
        /// Gets the event code id.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(EventCode.MaximumIdLength)]
        [Column("STCODE")]
        public string Id { get; set; }

        /// <summary>
        /// Gets the redirect id.
        /// </summary>
        [DataMember]
        [Column("STCODE2")]
        public string RedirectId { get; set; }

        /// <summary>
        /// Gets the state code id.
        /// </summary>
        [DataMember]
        [Column("STCODE3")]
        public string StateCodeId { get; set; }

        /// <summary>
        /// Gets the event code description.
        /// </summary>
        [DataMember]
        [StringLength(20)]
        [Required]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// Gets the event category Id.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(8)]
        [Column("EVCAT")]
        public string EventCategoryId { get; set; }

        /// <summary>
        /// Foreground color
        /// </summary>
        [DataMember]
        public string ForegroundColor { get; set; }

        /// <summary>
        /// Background color
        /// </summary>
        [DataMember]
        public string BackgroundColor { get; set; }

        /// <summary>
        /// Gets the priority.
        /// </summary>
        [DataMember]
        [Required]
        [Column("PRIORITY")]
        public int? Priority { get; set; }      

        /// <summary>
        /// Gets if the event code is transmittable.
        /// </summary>
        [DataMember]
        [Column("TXABLE")]
        public bool? Transmittable { get; set; }

        /// <summary>
        /// Gets if the event code is client cancellable.
        /// </summary>
        [DataMember]
        [Column("CLICANC")]
        public int? ClientCancellable { get; set; }

        /// <summary>
        /// Gets warning wait time for new alarm.
        /// </summary>
        [DataMember]
        [Column("WARNTIME1")]
        public int? NewAlarmWarningSeconds { get; set; }

        /// <summary>
        /// Gets danger wait time for new alarm.
        /// </summary>
        [DataMember]
        [Column("WARNTIME2")]
        public int? NewAlarmDangerSeconds { get; set; }

        /// <summary>
        /// Gets warning wait time for viewed alarm.
        /// </summary>
        [DataMember]
        [Column("WARNTIME3")]
        public int? ViewedAlarmWarningSeconds { get; set; }

        /// <summary>
        /// Gets danger wait time for viewed alarm.
        /// </summary>
        [DataMember]
        [Column("WARNTIME4")]
        public int? ViewedAlarmDangerSeconds { get; set; }

        /// <summary>
        /// Gets if Event is Alarm or Supervisory or Turn Off.
        /// </summary>
        [DataMember]
        [Column("DEFALARM")]
        public EventCodeIsAlarm? IsAlarm { get; set; }

        /// <summary>
        /// Gets the action pattern Id.
        /// </summary>
        [DataMember]
        [Column("DEFACTS")]
        public string ActionPattern { get; set; }

        /// <summary>
        /// Gets the disaster action pattern Id.
        /// </summary>
        [DataMember]
        [Column("STORMACTS")]
        public string DisasterActionPattern { get; set; }

        /// <summary>
        /// Gets if event is system event.
        /// </summary>
        [DataMember]
        [Column("SYSEVENT")]
        public bool? IsSystemEvent { get; set; }

        /// <summary>
        /// Gets the signal instructions Id.
        /// </summary>
        [DataMember]
        [Column("SIGINST")]
        public int? SignalInstructionsId { get; set; }

        /// <summary>
        /// Gets the client processing attributes.
        /// </summary>
        [DataMember]
        [Column("SOFTCMD")]
        [StringLength(15)]
        public string ClientProcessingAttributes { get; set; }

        /// <summary>
        /// Gets the signal processing attributes.
        /// </summary>
        [DataMember]
        [Column("SOFTCMDSP")]
        [StringLength(40)]
        public string SignalProcessingAttributes { get; set; }

        /// <summary>
        /// Gets the disaster mode type.
        /// </summary>
        [DataMember]
        [Column("STORMTYPE")]
        public DisasterModeType? DisasterModeType { get; set; }

        /// <summary>
        /// Gets the disaster mode priority.
        /// </summary>
        [DataMember]
        [Column("STORMPRI")]
        public int? DisasterModePriority { get; set; }

        /// <summary>
        /// Gets the disaster mode time.
        /// </summary>
        [DataMember]
        [Column("STORMTIME")]
        public int? DisasterModeTime { get; set; }

        /// <summary>
        /// Get Event code process commands
        /// </summary>        
        [DataMember]
        [Column("PROCESS")]
        [StringLength(128)]
        public string ProcessCommands { get; set; }
        
        /// <summary>
        /// Comments for the event code
        /// </summary>
        [DataMember]
        [Column("COMMENTS")]
        public string Comments { get; set; }        

        /// <summary>
        /// Gets the maximum length of the Event Code ID
        /// </summary>
        public const int MaximumIdLength = 8;
    }

    /// <summary>
    /// Represents a list of event code objects
    /// </summary>
    [DataContract]
    [ProfilePath("Maintenance|Administrative|EventCodes")]
    public class EventCodeList : ResourceList<EventCode>
    {
        /// <summary>
        /// Creates an instance of the EventCodeList class.
        /// </summary>
        public EventCodeList()
        {
        }

        /// <summary>
        /// Constructs an instance of the EventCodeList class.
        /// </summary>
        /// <param name="list"></param>
        public EventCodeList(IList<EventCode> list) : base(list)
        {
        }
    }
}
