using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a row in the REVCOMMAND database table.
    /// </summary>
    [DataContract]
    [Table("REVCOMMAND")]
    [Table("ParentREVCOMMAND")]   
    public class ReverseCommand : Resource
    {
        #region Properties

        /// <summary>
        /// Gets the contacttype.
        /// </summary>
        [DataMember]
        [Column("CONTTYPE")]
        [PrimaryKey(1)]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Gets serialnumber.
        /// </summary>
        [DataMember]
        [Column("SERIALNO")]
        [PrimaryKey(2)]
        public int SerialNumber { get; set; }

        /// <summary>
        /// Gets protocol.
        /// </summary>
        [DataMember]
        [Column("PROTOCOL")]
        [PrimaryKey(3)]
        public int Protocol { get; set; }

        /// <summary>
        /// Gets commandsequence.
        /// </summary>
        [DataMember]
        [Column("CMDSEQ")]
        [PrimaryKey(4)]
        public int CommandSequenceNumber { get; set; }

        /// <summary>
        /// Gets sequence.
        /// </summary>
        [DataMember]
        [Column("SEQ")]
        [PrimaryKey(5)]
        public int SequenceNumber { get; set; }

        /// <summary>
        /// Gets the priority.
        /// </summary>
        [DataMember]
        [Required]
        [Column("PRIORITY")]
        public int Priority { get; set; }

        /// <summary>
        /// Gets the protocolgroup.
        /// </summary>
        [DataMember]
        [Required]
        [Column("PROTGRP")]
        public int ProtocolGroup { get; set; }

        /// <summary>
        /// Gets the maximum length of the command
        /// </summary>
        public const int MaximumCommandLength = 30;

        /// <summary>
        /// Gets the maximum length of the description
        /// </summary>
        public const int MaximumDescriptionLength = 35;

        /// <summary>
        /// Gets the command.
        /// </summary>
        [DataMember]
        [Required]
        [Column("COMMAND")]
        [StringLength(MaximumCommandLength)]
        public string Command { get; set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        [DataMember]
        [Required]
        [Column("DESCR")]
        [StringLength(MaximumDescriptionLength)]
        public string Description { get; set; }

        /// <summary>
        /// Gets the group
        /// </summary>
        [DataMember]
        [Column("USRGRP")]
        public int UserGroup { get; set; }                
        
        /// <summary>
        /// Gets the responsetype
        /// </summary>
        [DataMember]
        [Column("RESPTYPE")]
        public int ResponseType { get; set; }

        /// <summary>
        /// Gets the responsedelay
        /// </summary>
        [DataMember]
        [Column("RESPDELAY")]
        public int ResponseDelay { get; set; }

        /// <summary>
        /// Gets the commandlevel
        /// </summary>
        [DataMember]
        [Column("CMDLEVEL")]
        public int CommandLevel { get; set; }

        /// <summary>
        /// Gets the commanddetail
        /// </summary>
        [DataMember]
        [Column("CMDDETAIL")]
        public int CommandDetail { get; set; }

        /// <summary>
        /// Gets the commandavailable
        /// </summary>
        [DataMember]
        [Column("CMDAVAIL")]
        [StringLength(CommandAvailableLength)]
        public string CommandAvailable { get; set; }

        /// <summary>
        /// Command Available maximum length.
        /// </summary>
        public const int CommandAvailableLength = 12;

        /// <summary>
        /// Gets the commandattribute
        /// </summary>
        [DataMember]
        [Column("ATTR")]
        [StringLength(CommandAttributeLength)]
        public string CommandAttribute { get; set; }

        /// <summary>
        /// Command Attribute maximum length.
        /// </summary>
        public const int CommandAttributeLength = 8;

        /// <summary>
        /// Gets the contactpointattribute
        /// </summary>
        [DataMember]
        [Column("CPATTR")]
        [StringLength(ContactPointAttributeLength)]
        public string ContactPointAttribute { get; set; }

        /// <summary>
        /// Contact Point Attribute maximum length.
        /// </summary>
        public const int ContactPointAttributeLength = 12;

        /// <summary>
        /// Gets the reversecommanddetails
        /// </summary>
        [DataMember]
        public ReverseCommandDetailList ReverseCommandDetails { get; set; }

        #endregion
    }
}
