using Telvitia.Models.Attributes;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a row in the EVENTCAT database table.
    /// </summary>
    [DataContract]
    [Table("EVENTCAT")]
    public class EventCategory : Resource
    {

        /// <summary>
        /// Gets the event category id.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]        
        [StringLength(EventCategory.MaximumIdLength)]
        [Column("EVCAT")]
        public string Id { get; set; }
        /// <summary>
        /// Gets the event category description.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(35)]
        [Column("DESCR")]        
        public string Description { get; set; }

        /// <summary>
        /// Gets the flag that indicates if an Alarm can be closed from the Restoral Queue
        /// </summary>        
        [DataMember]        
        [Column("CLOSEQUE")]
        public bool AllowCloseFromQueue { get; set; }

        /// <summary>
        /// Gets the flag that indicates if this event can be closed if there are no associated actions defined for it
        /// that are going to be queued for the operator to manually take care of
        /// </summary>
        [DataMember]
        [Column("CLOSENOACT")]
        public bool AllowCloseIfNoActionsDefined { get; set; }

        /// <summary>
        /// Gets whether this is a system category.
        /// </summary>
        [DataMember]        
        [Column("SYSCAT")]
        public bool? SystemCategory { get; set; }          
        
        /// <summary>
        /// Gets the event category monitoring group ID
        /// </summary>
        [DataMember]        
        [Column("MONGRP")]
        public int MonitoringGroupId { get; set; }

        /// <summary>
        /// Gets the event category analysiscode id.
        /// </summary>        
        [DataMember]
        [Column("ANALCODE")]
        [StringLength(EventCategory.MaximumAnalysisCodeLength)]
        public string AnalysisCode { get; set; }

        /// <summary>
        /// Gets the event category default action pattern Id.
        /// </summary>
        [DataMember]
        [Column("DEFACTS")]
        [StringLength(EventCategory.MaximumActionPatternIdLength)]
        public string DefaultActionPattern { get; set; }

        /// <summary>
        /// Gets whether to suspend given SuspendUnit
        /// </summary>
        [DataMember]
        [Column("SUSPUNIT")]
        public SuspendUnit DefaultSuspendUnit { get; set; }

        /// <summary>
        /// Gets the number of hours or seconds to suspend for
        /// </summary>
        [DataMember]
        [Column("SUSPINTVL")]
        public int? DefaultSuspendValue { get; set; }

        /// <summary>
        /// Gets the soft cmds for client proc.
        /// </summary>
        [DataMember]
        [Column("SOFTCMD")]
        [StringLength(15)]
        public string SoftProgCmdsForClientProc { get; set; }

        /// <summary>
        /// Gets the soft cmds for sigproceesing.
        /// </summary>
        [DataMember]
        [Column("SOFTCMDSP")]
        [StringLength(30)]
        public string SoftProgCmdsForSigProc { get; set; }

        /// <summary>
        /// Gets the disaster mode type.
        /// </summary>
        [DataMember]
        [Column("STORMTYPE")]
        public int StormModeType { get; set; }

        /// <summary>
        /// Gets the disaster suspend time.
        /// </summary>
        [DataMember]
        [Column("STORMTIME")]
        public int StormModeSuspendTime { get; set; }

        /// <summary>
        /// Gets the disaster mode priority offset.
        /// </summary>
        [DataMember]
        [Column("STORMOFFS")]
        public int StormModePriorityOffset { get; set; }

        /// <summary>
        /// Gets the help id for category.
        /// </summary>
        [DataMember]
        [Column("HELP")]
        public int? HelpId { get; set; }

        /// <summary>
        /// Gets the maximum length of the event category ID
        /// </summary>
        public const int MaximumIdLength = 8;

        /// <summary>
        /// Gets the maximum length of the AnalysisCode
        /// </summary>
        public const int MaximumAnalysisCodeLength = 8;

        /// <summary>
        /// Gets the maximum length of the ActionPatternId
        /// </summary>
        public const int MaximumActionPatternIdLength = 8;
    }
}
