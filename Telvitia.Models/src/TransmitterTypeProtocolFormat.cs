using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Model for TXPROTFMT database table.
    /// </summary>
    [DataContract]
    [Table("TXPROTFMT")]
    public class TransmitterProtocolFormat : Resource
    {
        /// <summary>
        /// Gets or sets the protocol type. (PROTTYPE)
        /// </summary>
        /// <value>
        /// The protocol type.
        /// </value>
        [DataMember]
        [StringLength(8)]
        [PrimaryKey(1)]
        [Column("PROTTYPE")]
        public string ProtocolType { get; set; }

        /// <summary>
        /// Gets or sets the description. (DESCR)
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the type. (TYPE)
        /// 
        /// 1 = Contact Id
        /// 2 = SIA
        /// 3 = Silent Knight
        /// 4 = Honeywell
        /// 5 = 4x1 ID Only
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [DataMember]
        [Required]
        [Column("TYPE")]
        public TransmitterProtocolType Type { get; set; }

        /// <summary>
        /// Gets or sets the enable signal type field. (SIGTYPE)
        /// 
        /// Nullable
        /// 
        /// 1 = Yes, it's enabled
        /// 0 = No, it's not enabled
        /// </summary>
        /// <value>
        /// The enable signal type field.
        /// </value>
        [DataMember]
        [Column("SIGTYPE")]
        public bool? EnableSignalTypeField { get; set; }

        /// <summary>
        /// Gets or sets the condition field mask. (CONDPIC)
        /// </summary>
        /// <value>
        /// The condition field mask.
        /// </value>
        [DataMember]
        [StringLength(35)]
        [Column("CONDPIC")]
        public string ConditionFieldMask { get; set; }

        /// <summary>
        /// Gets or sets the enable area field. (AREA)
        /// 
        /// Nullable
        /// 
        /// 1 = Yes, it's enabled
        /// 0 = No, it's not enabled
        /// </summary>
        /// <value>
        /// The enable area field.
        /// </value>
        [DataMember]
        [Column("AREA")]
        public bool? EnableAreaField { get; set; }

        /// <summary>
        /// Gets or sets the enable area text field. (AREATXT)
        /// 
        /// Nullable
        /// 
        /// 1 = Yes, it's enabled
        /// 0 = No, it's not enabled
        /// </summary>
        /// <value>
        /// The enable area text field.
        /// </value>
        [DataMember]
        [Column("AREATXT")]
        public bool? EnableAreaTextField { get; set; }

        /// <summary>
        /// Gets or sets the enable zone field. (ZONE)
        /// 
        /// Nullable
        /// 
        /// 1 = Yes, it's enabled
        /// 0 = No, it's not enabled
        /// </summary>
        /// <value>
        /// The enable zone field.
        /// </value>
        [DataMember]
        [Column("ZONE")]
        public bool? EnableZoneField { get; set; }

        /// <summary>
        /// Gets or sets the enable zone text field. (ZONETXT)
        /// 
        /// Nullable
        /// 
        /// 1 = Yes, it's enabled
        /// 0 = No, it's not enabled
        /// </summary>
        /// <value>
        /// The enable zone text field.
        /// </value>
        [DataMember]
        [Column("ZONETXT")]
        public bool? EnableZoneTextField { get; set; }

        /// <summary>
        /// Gets or sets the enable sensor field. (SENSOR)
        /// 
        /// Nullable
        /// 
        /// 1 = Yes, it's enabled
        /// 0 = No, it's not enabled
        /// </summary>
        /// <value>
        /// The enable sensor field.
        /// </value>
        [DataMember]
        [Column("SENSOR")]
        public bool? EnableSensorField { get; set; }

        /// <summary>
        /// Gets or sets the enable user identifier field. (USRID)
        /// 
        /// Nullable
        /// 
        /// 1 = Yes, it's enabled
        /// 0 = No, it's not enabled
        /// </summary>
        /// <value>
        /// The enable user identifier field.
        /// </value>
        [DataMember]
        [Column("USRID")]
        public bool? EnableUserIdField { get; set; }

        /// <summary>
        /// Gets or sets the enable user identifier text field. (USRIDTXT)
        /// 
        /// Nullable
        /// 
        /// 1 = Yes, it's enabled
        /// 0 = No, it's not enabled
        /// </summary>
        /// <value>
        /// The enable user identifier text field.
        /// </value>
        [DataMember]
        [Column("USRIDTXT")]
        public bool? EnableUserIdTextField { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmitterProtocolFormat"/> class.
        /// </summary>
        public TransmitterProtocolFormat()
        {
        }
    }

    /// <summary>
    /// List of transmitter protocol formats.
    /// </summary>
    [DataContract]
    public class TransmitterProtocolFormatList : ResourceList<TransmitterProtocolFormat>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransmitterProtocolFormatList"/> class.
        /// </summary>
        public TransmitterProtocolFormatList()
        {
        }
    }
}
