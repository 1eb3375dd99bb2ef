using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// A model representing a TXTYPE database object.
    /// </summary>
    [DataContract]
    [Table("TXTYPE")]
    [ProfilePath("Maintenance|Administrative|TXTypes")]
    public class TransmitterType: Resource
    {
        /// <summary>
        /// Gets or sets the transmitter type id. (TXTYPE)
        /// </summary>
        /// <value>
        /// The transmitter type id.
        /// </value>
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(12)]
        [Column("TXTYPE")]
        public string TransmitterTypeId { get; set; }

        /// <summary>
        /// Gets or sets the type description. (DESCR)
        /// </summary>
        /// <value>
        /// The type description.
        /// </value>
        [DataMember]
        [StringLength(35)]
        [Column("DESCR")]
        public string Description { get; set; }
 
        /// <summary>
        /// Gets or sets the type of the system. (SYSTYPE)
        /// 
        /// 1 = Intruder
        /// 2 = Standalone Card Access
        /// 3 = Integrated Card Access
        /// 4 = Medical
        /// 5 = Telvitia
        /// 0 = Unknown
        /// </summary>
        /// <value>
        /// The type of the system.
        /// </value>
        [DataMember]
        [Required]
        [Column("SYSTYPE")]
        public CustomerSystemType SystemType { get; set; }
        
        /// <summary>
        /// Which protocol should be sent to the FEP during integrated card access. (PROTOCOL)
        /// 
        /// Nullable
        /// 
        /// 1 = Contact ID
        /// 2 = 4x1 ID Only
        /// 3 = Silent Knight
        /// 4 = SIA
        /// 5 = Production ID
        /// 6 = USA ID
        /// </summary>
        /// <value>
        /// The protocol.
        /// </value>
        [DataMember]
        [Column("PROTOCOL")]
        public TransmitterTypeReverseProtocol? Protocol { get; set; }

        /// <summary>
        /// Gets or sets the transmitter protocol type. (PROTTYPE)
        /// </summary>
        /// <value>
        /// The transmitter protocol type.
        /// </value>
        [DataMember]
        [StringLength(8)]
        [Column("PROTTYPE")]
        public string TransmitterProtocolType { get; set; }

        /// <summary>
        /// Gets or sets the attach leading zero to key. (LEADZERO)
        /// 
        /// 1 = Yes attach leading zero to key.
        /// 0 = No do not attach.
        /// </summary>
        /// <value>
        /// The attach leading zero to key.
        /// </value>
        [DataMember]
        [Column("LEADZERO")]
        public bool AttachLeadingZeroToKey { get; set; }

        /// <summary>
        /// Gets or sets the transmitter identifier input mask. (PICTURE)
        /// </summary>
        /// <value>
        /// The transmitter identifier input mask.
        /// </value>
        [DataMember]
        [StringLength(14)]
        [Column("PICTURE")]
        public string TransmitterIdInputMask { get; set; }

        /// <summary>
        /// Gets or sets the group1 minimum value. (GRP1MIN)
        /// </summary>
        /// <value>
        /// The group1 minimum value.
        /// </value>
        [DataMember]
        [Column("GRP1MIN")]
        public int? Group1MinimumValue { get; set; }

        /// <summary>
        /// Gets or sets the group1 maximum value. (GRP1MAX)
        /// </summary>
        /// <value>
        /// The group1 maximum value.
        /// </value>
        [DataMember]
        [Column("GRP1MAX")]
        public int? Group1MaximumValue { get; set; }

        /// <summary>
        /// Gets or sets the group2 minimum value. (GRP2MIN)
        /// </summary>
        /// <value>
        /// The group2 minimum value.
        /// </value>
        [DataMember]
        [Column("GRP2MIN")]
        public int? Group2MinimumValue { get; set; }

        /// <summary>
        /// Gets or sets the group2 maximum value. (GRP2MAX)
        /// </summary>
        /// <value>
        /// The group2 maximum value.
        /// </value>
        [DataMember]
        [Column("GRP2MAX")]
        public int? Group2MaximumValue { get; set; }

        /// <summary>
        /// Gets or sets the group3 minimum value. (GRP3MIN)
        /// </summary>
        /// <value>
        /// The group3 minimum value.
        /// </value>
        [DataMember]
        [Column("GRP3MIN")]
        public int? Group3MinimumValue { get; set; }

        /// <summary>
        /// Gets or sets the group3 maximum value. (GRP3MAX)
        /// </summary>
        /// <value>
        /// The group3 maximum value.
        /// </value>
        [DataMember]
        [Column("GRP3MAX")]
        public int? Group3MaximumValue { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is audio capable. (AUDCAP)
        /// 
        /// 1 = Yes I am audio capable transmitter.
        /// 0 = No I am not an audio capable transmitter.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is audio capable; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsAudioCapable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [drop listen in if no alarm]. (AUDDROP)
        /// 
        /// 1 = Yes drop the listen-in session if there is no alarm.
        /// 0 = No do not drop the listen-in if there is no alarm.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [drop listen in if no alarm]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool DropListenInIfNoAlarm { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is video capable. (VIDEOCAP)
        /// 
        /// 1 = Yes I am video capable.
        /// 0 = No I am not video capable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is video capable; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsVideoCapable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is web capable. (WEBCAP)
        /// 
        /// 1 = Yes I am web capable.
        /// 0 = No I am not web capable.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is web capable; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsWebCapable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is mobile device. (MOBILE)
        /// 
        /// 1 = Yes I am a mobile device.
        /// 0 = No I am not a mobile device.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is mobile device; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsMobileDevice { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [late to test only when closed]. (LATECLOSE)
        /// 
        /// 1 = Yes only raise late to close alarms when closed.
        /// 0 = No always raise late to close alarms.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [late to test only when closed]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool LateToTestOnlyWhenClosed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is monitored transmission path. (MONTP)
        /// 
        /// 1 = Yes I am a monitored transmission path.
        /// 0 = No I am not a monitored transmission path.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is monitored transmission path; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsMonitoredTransmissionPath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [create call session no listen in]. (NOLSNALARM)
        /// 
        /// Needs to be enabled in addition to AudioCapable &amp; VideoCapable properties.
        /// 
        /// 1 = Yes I want to create the call session.
        /// 0 = No I don't want to create the call session.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [create call session no listen in]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool CreateCallSessionNoListenIn { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ir fast. (IRFAST)
        /// 
        /// 1 = Yes System IR Fast. This can be changed in the software at
        /// the PC's during operation.
        /// 0 = No not System IR fast.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is ir fast; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsIRFast { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is add on module. (ADDON)
        /// 
        /// 1 = Yes this transmitter is an add on module.
        /// 0 = No not an add on module.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is add on module; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsAddOnModule { get; set; }

        /// <summary>
        /// Gets or sets the audio type. (AUDIOTYPE)
        /// </summary>
        /// <value>
        /// The audio type.
        /// </value>
        [DataMember]
        [StringLength(8)]
        [Column("AUDIOTYPE")]
        public string AudioType { get; set; }
         
        /// <summary>
        /// Gets or sets the video type. (VIDEOTYPE)
        /// </summary>
        /// <value>
        /// The video type.
        /// </value>
        [DataMember]
        [StringLength(8)]
        [Column("VIDEOTYPE")]
        public string VideoType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [allow raw programming]. (RAWPRG)
        /// 
        /// 1 = Yes allow raw programming.
        /// 0 = No don't allow raw programming.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow raw programming]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("RAWPRG")]
        public bool AllowRawProgramming { get; set; }

        /// <summary>
        /// Gets or sets the attributes. (ATTR)
        /// </summary>
        /// <value>
        /// The attributes.
        /// </value>
        [DataMember]
        [Column("ATTR")]
        public string Attributes { get; set; }

        /// <summary>
        /// Gets or sets the tx programming.
        /// </summary>
        /// <value>
        /// The tx programming.
        /// </value>
        [DataMember]
        public TransmitterTypeProgrammingList TxProgramming { get; set; }

        /// <summary>
        /// Gets or sets the event programming.
        /// </summary>
        /// <value>
        /// The event programming.
        /// </value>
        [DataMember]
        public TransmitterTypeEventProgrammingList EventProgramming { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TransmitterType"/> class.
        /// </summary>
        public TransmitterType()
        {
        }

    }
}
