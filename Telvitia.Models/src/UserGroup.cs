using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// A model representing a USRGRP database object.
    /// </summary>
    [DataContract]
    [Table("USRGRP")]
    public class UserGroup : Resource
    {
        /// <summary>
        /// Gets or sets the user group identifier. (USRGRP)
        /// </summary>
        /// <value>
        /// The user group identifier.
        /// </value>
        [DataMember]
        [Required]
        [Column("USRGRP")]
        [PrimaryKey(1)]
        public int Id { get; set; }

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
        /// Gets or sets the profile identifier. (PROFNO)
        /// </summary>
        /// <value>
        /// The profile identifier.
        /// </value>
        [DataMember]
        [Column("PROFNO")]
        public int? ProfileId { get; set; }

        /// <summary>
        /// Gets or sets the installer code. (INSTNO)
        /// </summary>
        /// <value>
        /// The installer code.
        /// </value>
        [DataMember]
        [Column("INSTNO")]
        public int? InstallerCode { get; set; }

        /// <summary>
        /// Gets or sets the branch identifier. (BRANCHNO)
        /// </summary>
        /// <value>
        /// The branch identifier.
        /// </value>
        [DataMember]
        [Column("BRANCHNO")]
        public int? BranchId { get; set; }

        /// <summary>
        /// Gets or sets the external access.
        /// </summary>
        /// <value>
        /// The external access. (EXTACCESS1)
        /// </value>
        [DataMember]
        [Column("EXTACCESS1")]
        public int? ExternalAccess { get; set; }

        /// <summary>
        /// Gets or sets the alarm handling.
        /// </summary>
        /// <value>
        /// The alarm handling. (EXTACCESS2)
        /// </value>
        [DataMember]
        [Column("EXTACCESS2")]
        public int? AlarmHandling { get; set; }

        /// <summary>
        /// Gets or sets the account user identifier. (ACTUSRID)
        /// </summary>
        /// <value>
        /// The account user identifier.
        /// </value>
        [DataMember]
        [StringLength(12)]
        [Column("ACTUSRID")]
        public string AccountUserId { get; set; }

        /// <summary>
        /// Gets or sets the login timeout (in seconds). (NOMINSLOG)
        /// </summary>
        /// <value>
        /// The login timeout.
        /// </value>
        [DataMember]
        [Column("NOMINSLOG")]
        public int? LoginTimeout { get; set; }

        /// <summary>
        /// Gets or sets the last activity timeout (in seconds). (NOMINACT)
        /// </summary>
        /// <value>
        /// The last activity timeout.
        /// </value>
        [DataMember]
        [Column("NOMINACT")]
        public int? LastActivityTimeout { get; set; }

        /// <summary>
        /// Gets or sets the alarm handling activity timeout (in seconds). (NOMINACTAL)
        /// </summary>
        /// <value>
        /// The alarm handling activity timeout.
        /// </value>
        [DataMember]
        [Column("NOMINACTAL")]
        public int? AlarmHandlingActivityTimeout { get; set; }

        /// <summary>
        /// Gets or sets the job test timeout.
        /// </summary>
        /// <value>
        /// The job test timeout.
        /// </value>
        [DataMember]
        [Column("NOMINSTEST")]
        public int? JobTestTimeout { get; set; }

        /// <summary>
        /// Gets or sets the type of the accept call. (ACCCALL)
        /// </summary>
        /// <value>
        /// The type of the accept call.
        /// </value>
        [DataMember]
        [StringLength(10)]
        [Column("ACCCALL")]
        public string AcceptCallType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [audio beep]. (AUDIOBEEP)
        /// </summary>
        /// <value>
        ///   <c>true</c> if [audio beep]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("AUDIOBEEP")]
        public bool? AudioBeep { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [service access]. (SERVUSR)
        /// </summary>
        /// <value>
        ///   <c>true</c> if [service access]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("SERVUSR")]
        public bool? ServiceAccess { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [monitoring access]. (MONUSR)
        /// </summary>
        /// <value>
        ///   <c>true</c> if [monitoring access]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("MONUSR")]
        public bool? MonitoringAccess { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [user choose password]. (CHSOWN)
        /// </summary>
        /// <value>
        ///   <c>true</c> if [user choose password]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("CHSOWN")]
        public bool? UserChoosePassword { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [inactive alarm handling exit]. (INACTALARMEXIT)
        /// </summary>
        /// <value>
        ///   <c>true</c> if [inactive alarm handling exit]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("INACTALARMEXIT")]
        public bool? InactiveAlarmHandlingExit { get; set; }

        /// <summary>
        /// Gets or sets the security.
        /// </summary>
        /// <value>
        /// The security. (SECURITY)
        /// </value>
        [DataMember]
        [Column("SECURITY")]
        public int? Security { get; set; }

        /// <summary>
        /// Gets or sets the threat. (THREAT)
        /// </summary>
        /// <value>
        /// The threat.
        /// </value>
        [DataMember]
        [Column("THREAT")]
        public string Threat { get; set; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        /// <value>
        /// The attributes. (ATTR)
        /// </value>
        [DataMember]
        [StringLength(30)]
        [Column("ATTR")]
        public string Attributes { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserGroup"/> class.
        /// </summary>
        public UserGroup()
        {
        }
    }

    /// <summary>
    /// List of user groups.
    /// </summary>
    [DataContract]
    public class UserGroupList : ResourceList<UserGroup>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserGroupList"/> class.
        /// </summary>
        public UserGroupList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UserGroupList"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public UserGroupList(IList<UserGroup> list)
            : base(list)
        {
        }
    }
}
