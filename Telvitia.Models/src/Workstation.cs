using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models {
    /// <summary>
    /// A resource representing a workstation
    /// </summary>
    [DataContract]
    [Table("WORKSTN")]
    public class Workstation : Resource {
        /// <summary>
        /// UUID of the workstation
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(80)]
        [Column("UID")]
        public string Guid { get; set; }

        /// <summary>
        /// Description of the workstation
        /// </summary>
        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// Disposition of the access this workstation has to telvitia
        /// </summary>
        [DataMember]
        [Column("SECURITY")]
        public WorkstationSecurityLevel WorkstationSecurityLevel { get; set; }

        /// <summary>
        /// Workstation Type
        /// </summary>
        [DataMember]
        [Column("CTYPE")]
        public TypeOfClient ClientType { get; set; }

        /// <summary>
        /// Name of the computer that hosts this browser session
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [Column("NAME")]
        public string MachineName { get; set; }

        /// <summary>
        /// Phone extension of the workstation
        /// </summary>
        [DataMember]
        [StringLength(20)]
        [Column("PHYEXT")]
        public string PhysicalExtension { get; set; }

        /// <summary>
        /// Last time this workstation was tested for activity
        /// </summary>
        [DataMember]
        [Column("LASTACT")]
        public DateTime LastTimeActive { get; set; }

        /// <summary>
        /// Workstation group number. Indicates which workstations can send/receive calls from each other
        /// </summary>
        [DataMember]
        [Column("WSTGRP")]
        public int WorkstationGroup { get; set; }

        /// <summary>
        /// Dealer monitoring group to which this workstation belongs
        /// </summary>
        [DataMember]
        [Column("MONGRP")]
        public int MonitoringGroup { get; set; }

        /// <summary>
        /// Operator workstation number
        /// </summary>
        [DataMember]
        [Column("OWS")]
        public int OperatorWorkstationNumber { get; set; }

        /// <summary>
        /// Attributes
        /// </summary>
        [DataMember]
        [StringLength(30)]
        [Column("ATTR")]
        public string WorkstationAttributes { get; set; }

        /// <summary>
        /// Voice Recorder Id
        /// </summary>
        [DataMember]
        [StringLength(50)]
        [Column("RECORDERID")]
        public string VoiceRecorderId { get; set; }

        /// <summary>
        /// Workstation locale
        /// </summary>
        [DataMember]
        [StringLength(5)]
        [Column("LOCALE")]
        public string Locale { get; set; }

        /// <summary>
        /// Java time zone
        /// </summary>
        [DataMember]
        [StringLength(15)]
        [Column("TIMEZONE")]
        public string TimeZone { get; set; }

        /// <summary>
        /// Priority of this workstation
        /// </summary>
        [DataMember]
        [Column("PRIORITY")]
        public int Priority { get; set; }
    }

    /// <summary>
    /// Represents the collection of workstations
    /// </summary>
    [DataContract]
    public class WorkstationList : ResourceList<Workstation> {
        /// <summary>
        /// Default const
        /// </summary>
        public WorkstationList() { }

        /// <summary>
        /// Create workstation list.
        /// </summary>
        public WorkstationList(IList<Workstation> list) : base(list) { }
    }
}
