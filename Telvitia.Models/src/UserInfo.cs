using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Operator account stored in the USR table, with login, contact, locale and access settings.
    /// </summary>
    [DataContract]
    [Table("USR")]
    public class UserInfo : Resource
    {
        /// <summary>
        /// The account key is at most 12 characters long.
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(12)]
        public string Id { get; set; }

        /// <summary>
        /// The display name is stored in the NAME column and holds at most 35 characters.
        /// </summary>
        [DataMember]
        [StringLength(35)]
        [Column("NAME")]
        public string Name { get; set; }

        /// <summary>
        /// The preferred locale code holds at most five characters.
        /// </summary>
        [DataMember]
        [StringLength(5)]
        public string DefaultLocale { get; set; }

        /// <summary>
        /// Nullable, so an account may have no profile assigned. This value is separate from
        /// ProfileNo, which maps to the PROFNO column.
        /// </summary>
        [DataMember]
        public int? ProfileId { get; set; }

        /// <summary>
        /// Serialised only and not mapped to a column.
        /// </summary>
        [DataMember]
        public List<SecurityContext> Contexts { get; set; }

        /// <summary>   Gets or sets the contact country. </summary>
        /// <value> The contact country. </value>
        [DataMember]
        public int ContactCountry { get; set; }

        /// <summary>   Gets or sets the contact serial no. </summary>
        /// <value> The contact serial no. </value>
        [DataMember]
        public int ContactSerialNo { get; set; }

        /// <summary>   Gets or sets the type of the contact sub. </summary>
        /// <value> The type of the contact sub. </value>
        [DataMember]
        public int ContactSubType { get; set; }

        /// <summary>   Gets or sets the contact list sequence. </summary>
        /// <value> The contact list sequence. </value>
        [DataMember]
        public int ContactListSequence { get; set; }

        /// <summary>   Gets or sets the type of the grant. </summary>
        /// <value> The type of the grant. </value>
        [DataMember]
        public string GrantType { get; set; }

        /// <summary>   Gets or sets the password. </summary>
        /// <value> The password. </value>
        [DataMember]
        public string Password { get; set; }
        /// <summary>   Gets or sets the identifier of the workstation. </summary>
        /// <value> The identifier of the workstation. </value>
        [DataMember]
        public string WorkstationId { get; set; }
        /// <summary>   Gets or sets the user group. </summary>
        /// <value> The user group. </value>
        [DataMember]
        [Column("USRGRP")]
        public int UserGroup { get; set; }

        /// <summary>   Gets or sets the name of the contact user. </summary>
        /// <value> The name of the contact user. </value>
        [DataMember]
        public string ContactUserName { get; set; }

        /// <summary>   Gets or sets the contact password. </summary>
        /// <value> The contact password. </value>
        [DataMember]
        public string ContactPassword { get; set; }

        /// <summary>   Gets or sets the contact point. </summary>
        /// <value> The contact point. </value>
        [DataMember]
        [Column("CONTPOINT")]
        public string ContactPoint { get; set; }

        /// <summary>   Gets or sets the physical extension. </summary>
        /// <value> The physical extension. </value>
        [DataMember]
        [Column("PHYEXT")]
        public string PhysicalExtension { get; set; }

        /// <summary>   Gets or sets a value indicating whether this object receive mail. </summary>
        /// <value> True if receive mail, false if not. </value>
        [DataMember]
        [Column("RECMAIL")]
        public bool ReceiveMail { get; set; }

        /// <summary>   Gets or sets the password change frequency. </summary>
        /// <value> The password change frequency. </value>
        [DataMember]
        [Column("PWCHGFREQ")]
        public int PasswordChangeFrequency { get; set; }

        /// <summary>   Gets or sets a value indicating whether this object read only. </summary>
        /// <value> True if read only, false if not. </value>
        [DataMember]
        [Column("READONLY")]
        public bool ReadOnly { get; set; }

        /// <summary>   Gets or sets the profile no. </summary>
        /// <value> The profile no. </value>
        [DataMember]
        [Column("PROFNO")]
        public int ProfileNo { get; set; }

        /// <summary>   Gets or sets the dealer no. </summary>
        /// <value> The dealer no. </value>
        [DataMember]
        [Column("INSTNO")]
        public int DealerNo { get; set; }

        /// <summary>   Gets or sets the branch no. </summary>
        /// <value> The branch no. </value>
        [DataMember]
        [Column("BRANCHNO")]
        public int BranchNo { get; set; }

        /// <summary>   Gets or sets the external access 1. </summary>
        /// <value> The external access 1. </value>
        [DataMember]
        [Column("EXTACCESS1")]
        public int ExternalAccess1 { get; set; }

        /// <summary>   Gets or sets the external access 2. </summary>
        /// <value> The external access 2. </value>
        [DataMember]
        [Column("EXTACCESS2")]
        public int ExternalAccess2 { get; set; }

        /// <summary>   Gets or sets the accounting access. </summary>
        /// <value> The accounting access. </value>
        [DataMember]
        [Column("ACTACCESS")]
        public int AccountingAccess { get; set; }

        /// <summary>
        /// First of four alternative locales, stored in the LOCALEALT1 to LOCALEALT4 columns.
        /// </summary>
        [DataMember]
        [Column("LOCALEALT1")]
        public string AltLocal1 { get; set; }

        /// <summary>
        /// Second alternative locale, stored in LOCALEALT2.
        /// </summary>
        [DataMember]
        [Column("LOCALEALT2")]
        public string AltLocal2 { get; set; }

        /// <summary>
        /// Third alternative locale, stored in LOCALEALT3.
        /// </summary>
        [DataMember]
        [Column("LOCALEALT3")]
        public string AltLocal3 { get; set; }

        /// <summary>
        /// Fourth alternative locale, stored in LOCALEALT4.
        /// </summary>
        [DataMember]
        [Column("LOCALEALT4")]
        public string AltLocal4 { get; set; }

        /// <summary>
        /// Upper bound of the alarm priority range, stored in the ALMPRIHI column.
        /// </summary>
        [DataMember]
        [Column("ALMPRIHI")]
        public int AlarmPriorityHigh { get; set; }

        /// <summary>
        /// Lower bound of the alarm priority range, stored in the ALMPRILO column.
        /// </summary>
        [DataMember]
        [Column("ALMPRILO")]
        public int AlarmPriorityLow { get; set; }

        /// <summary>
        /// Records whether the user accepted the licence terms, stored in ACCEPTEDEULA.
        /// </summary>
        [DataMember]
        [Column("ACCEPTEDEULA")]
        public bool AcceptedEula { get; set; }

        /// <summary>
        /// Nested settings, with an outer key and inner name-value pairs. They are serialised only
        /// and not mapped to a column.
        /// </summary>
        [DataMember]
        public Dictionary<string, Dictionary<string, string>> ProfileSettings { get; set; }

        /// <summary>   Gets or sets the toolbar settings. </summary>
        /// <value> The toolbar items. </value>
        [DataMember]
        public List<ToolbarItem> ToolbarItems { get; set; }
    }
}
