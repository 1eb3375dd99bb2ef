using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// User model
    /// </summary> 
    [DataContract]
    [Table("USR")]
    public class User : Resource
    {
        /// <summary>
        /// This user's ID
        /// </summary>   
        [DataMember]
        [PrimaryKey(1)]
        [StringLength(12)]
        [Column("USRID")]
        public string Id { get; set; }

        /// <summary>
        /// User group identity
        /// </summary>
        [DataMember]
        [Required]
        [Column("USRGRP")]
        public int? UserGroupId { get; set; }

        /// <summary>
        /// Name of user
        /// </summary>
        [DataMember]
        [StringLength(35)]
        [Column("NAME")]
        public string Name { get; set; }

        /// <summary>
        /// Password for this user
        /// </summary>
        [DataMember]
        [Column("PASSWD")]
        public string Password { get; set; }

        /// <summary>
        /// Defines the department to call first
        /// </summary>
        [DataMember]
        [StringLength(20)]
        [Column("CONTPOINT")]
        public string ContactPoint { get; set; }

        /// <summary>
        /// Phone extension of the contact point
        /// </summary>
        [DataMember]
        [StringLength(20)]
        [Column("PHYEXT")]
        public string ContactPointExtension { get; set; }

        /// <summary>
        /// Nullable flag; null means the column holds no value, which is distinct from false.
        /// </summary>
        [DataMember]
        [Column("RECMAIL")]
        public bool? ReceiveMail { get; set; }

        /// <summary>
        /// Last time the password was changed
        /// </summary>
        [DataMember]
        [Column("LASTPWDATE")]
        public DateTime? LastPwdUpdate { get; set; }

        /// <summary>
        /// Number of days that define the password change frequency; NULL = never
        /// </summary>
        [DataMember]
        [Column("PWCHGFREQ")]
        public int? PasswordChangeFrequency { get; set; }

        /// <summary>
        /// true = force password change at next login
        /// </summary>
        [DataMember]
        [Column("FRCNXTLOG")]
        public bool? ForcePasswordChange { get; set; }

        /// <summary>
        /// Flag indicates user cannot take action on events or make any changes to data
        /// </summary>
        [DataMember]
        [Column("READONLY")]
        public bool? ReadOnly { get; set; }

        /// <summary>
        /// The profile is used to deny or allow access to menu options and alarm functions
        /// </summary>
        [DataMember]
        [Column("PROFNO")]
        public int? ProfileId { get; set; }

        /// <summary>
        /// Used to determine whether the user sees only systems assigned to their own master installer code
        /// </summary>
        [DataMember]
        [Column("INSTNO")]
        public int? InstallerCode { get; set; }

        /// <summary>
        /// Dealer branch number used to decide whether the user sees only systems assigned to their own branch
        /// </summary>
        [DataMember]
        [Column("BRANCHNO")]
        public int? BranchCode{ get; set; }

        /// <summary>
        /// Emergency Restore Role - Allows the user to release alarm queues that are being handled by other users.
        /// 0 = No access to external links.
        /// 1 = Follow up required - Other user's auto-generated alarms are displayed, and option to forward alarm to user's pending queue.
        /// 2 = Force Restore - Other user's auto-generated alarms are displayed, and force restore is allowed. 
        /// </summary>
        [DataMember]
        [Column("EXTACCESS1")]
        public int? ExternalAccess { get; set; }

        /// <summary>
        /// Alarm Handling 
        /// 0 = Alarm Screen has no External Links fields and users cannot pop up links or attach an Alarm Watch User
        /// 1 = Alarm Screen has External Links fields and users cannot pop up links and can attach an Alarm Watch User
        /// 2 = Alarm Screen has External Links fields and users can pop up links and can attach an Alarm Watch User
        /// </summary>
        [DataMember]    
        [Column("EXTACCESS2")]
        public int? AlarmHandling { get; set; }

        /// <summary>
        /// Allowed to process to Account/System
        /// 0 = No
        /// 1 = Security-Profile Driven
        /// 2 = Yes
        /// </summary>
        [DataMember]
        [Column("ACTACCESS")]
        public int? AccountSystemAccess { get; set; }

        /// <summary>
        /// Alarm priority low group
        /// </summary>
        [DataMember]
        [Column("ALMPRILO")]
        public int? AlarmPriorityLow { get; set; }

        /// <summary>
        /// Alarm priority high group
        /// </summary>
        [DataMember]
        [Column("ALMPRIHI")]
        public int? AlarmPriorityHigh { get; set; }

        /// <summary>
        /// Country identifier associated with this user
        /// </summary>
        [DataMember] 
        [Column("COUNTRY")]
        public int? CountryId { get; set; }

        /// <summary>
        /// Default user locale - the locale the user begins with on logging in
        /// </summary>
        [DataMember] 
        [StringLength(5)]
        [Column("LOCALE")]
        public string DefaultLocale { get; set; }

        /// <summary>
        /// Alternate locale the user can switch to
        /// </summary>
        [DataMember] 
        [StringLength(5)]
        [Column("LOCALEALT1")]
        public string AltLocale1 { get; set; }

        /// <summary>
        /// Alternate locale the user can switch to
        /// </summary>
        [DataMember] 
        [StringLength(5)]
        [Column("LOCALEALT2")]
        public string AltLocale2 { get; set; }

        /// <summary>
        /// Alternate locale the user can switch to
        /// </summary>
        [DataMember] 
        [StringLength(5)]
        [Column("LOCALEALT3")]
        public string AltLocale3 { get; set; }

        /// <summary>
        /// Alternate locale the user can switch to
        /// </summary>
        [DataMember] 
        [StringLength(5)]
        [Column("LOCALEALT4")]
        public string AltLocale4 { get; set; }

        /// <summary>
        /// Access group to limit the viewing of systems to specific systems within a master branch
        /// </summary>
        [DataMember]
        [Column("SECURITY")]
        public int? Security { get; set; }

        /// <summary>
        /// Threat level group to receive alarms specific to a threat level
        /// </summary>
        [DataMember]
        [Column("THREAT")]
        public string Threat { get; set; }

        /// <summary>
        /// Indicates if this user should use default security. 
        /// If not, then data created by them will be hidden from other users (except Supervisor) on same security group
        /// </summary>
        [DataMember]
        [Column("SECURITYDFLT")]
        public bool? UseDefaultSecurity { get; set; }

        /// <summary>
        /// Indicates if the user has previously accepted the End User License Agreement (EULA)
        /// </summary>
        [DataMember]
        [Column("ACCEPTEDEULA")]
        public bool? AcceptedEULA { get; set; }
    }

    /// <summary>
    /// Represents a list of users
    /// </summary>
    [DataContract]
    public class UserList : ResourceList<User>
    {
        /// <summary>
        /// Default const
        /// </summary>
        public UserList()
        {
        }
    }
}
