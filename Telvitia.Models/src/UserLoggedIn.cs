using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// One row per operator session in USRLOGGEDIN. Access is governed by the UserStatus profile
    /// path.
    /// </summary>
    [DataContract]
    [Table("USRLOGGEDIN")]
    [ProfilePath("Operations|Administrative|UserStatus")]
    public class UserLoggedIn : Resource
    {
        /// <summary>   Gets or sets the user session status. </summary>
        /// <value> The status. </value>
        [DataMember]
        [Column("USTATUS")]
        public int UserStatus { get; set; }

        /// <summary>   Gets or sets the identifier of the user. </summary>
        /// <value> The identifier of the user. </value>
        [DataMember]
        [Column("USRID")]
        public string UserId { get; set; }

        /// <summary>   Gets or sets the name. </summary>
        /// <value> The name. </value>
        [DataMember]
        [Column("NAME")]
        public string Name { get; set; }

        /// <summary>   Gets or sets the user group. </summary>
        /// <value> The user group. </value>
        [DataMember]
        [Column("USRGRP")]
        public int UserGroup { get; set; }

        /// <summary>   Gets or sets the dealer serial no. </summary>
        /// <value> The dealer serial no. </value>
        [DataMember]
        [Column("INSTNO")]
        public int dealerSerialNo { get; set; }

        /// <summary>   Gets or sets a value indicating whether the logged in. </summary>
        /// <value> true if logged in, false if not. </value>
        [DataMember]
        [Column("LOGGEDIN")]
        public bool LoggedIn { get; set; }

        /// <summary>   Gets or sets the identifier of the session. </summary>
        /// <value> The identifier of the session. </value>
        [DataMember]
        [Column("SESSIONID")]
        public int SessionId { get; set; }

        /// <summary>   Gets or sets a value indicating whether the alarm handler. </summary>
        /// <value> true if alarm handler, false if not. </value>
        [DataMember]
        [Column("ALMHANDLER")]
        public bool AlarmHandler { get; set; }

        /// <summary>   Gets or sets a value indicating whether the automatic get. </summary>
        /// <value> true if automatic get, false if not. </value>
        [DataMember]
        [Column("ALMAUTOGET")]
        public bool AutoGet { get; set; }

        /// <summary>   Gets or sets a value indicating whether the alarm handling paused. </summary>
        /// <value> true if alarm handling paused, false if not. </value>
        [DataMember]
        [Column("ALMPAUSED")]
        public bool AlarmHandlingPaused { get; set; }

        /// <summary>   Gets or sets the identifier of the workstation. </summary>
        /// <value> The identifier of the workstation. </value>
        [DataMember]
        [Column("WORKSTNID")]
        public string WorkstationId { get; set; }

        /// <summary>   Gets or sets the workstation descr. </summary>
        /// <value> The workstation descr. </value>
        [DataMember]
        [Column("DESCR")]
        public string WorkstationDescr { get; set; }

        /// <summary>   Gets or sets the security. </summary>
        /// <value> The security. </value>
        [DataMember]
        [Column("SECURITY")]
        public int Security { get; set; }

        /// <summary>   Gets or sets the type of the client. </summary>
        /// <value> The type of the client. </value>
        [DataMember]
        [Column("CTYPE")]
        public int ClientType { get; set; }

        /// <summary>   Gets or sets the name of the computer. </summary>
        /// <value> The name of the computer. </value>
        [DataMember]
        [Column("COMPNAME")]
        public string ComputerName { get; set; }

        /// <summary>   Gets or sets the physical extension. </summary>
        /// <value> The physical extension. </value>
        [DataMember]
        [Column("PHYEXT")]
        public string PhysicalExtension { get; set; }

        /// <summary>   Gets or sets the last activity. </summary>
        /// <value> The last activity. </value>
        [DataMember]
        [Column("LASTACT")]
        public DateTime LastActivity { get; set; }

        /// <summary>   Gets or sets the workstation group. </summary>
        /// <value> The workstation group. </value>
        [DataMember]
        [Column("WSTGRP")]
        public int WorkstationGroup { get; set; }

        /// <summary>   Gets or sets the monitor group. </summary>
        /// <value> The monitor group. </value>
        [DataMember]
        [Column("MONGRP")]
        public int MonitoringGroup { get; set; }

        /// <summary>   Gets or sets the operator work station. </summary>
        /// <value> The operator work station. </value>
        [DataMember]
        [Column("OWS")]
        public int OperatorWorkstation { get; set; }

        /// <summary>   Gets or sets the attributes. </summary>
        /// <value> The attributes. </value>
        [DataMember]
        [Column("ATTR")]
        public string Attributes { get; set; }

        /// <summary>   Gets or sets the locale. </summary>
        /// <value> The locale. </value>
        [DataMember]
        [Column("LOCALE")]
        public string Locale { get; set; }

        /// <summary>   Gets or sets the time zone. </summary>
        /// <value> The time zone. </value>
        [DataMember]
        [Column("TIMEZONE")]
        public string TimeZone { get; set; }

        /// <summary>   Gets or sets the statistics. </summary>
        /// <value> The statistics. </value>
        [DataMember]
        public List<UserStatistics> Statistics { get; set; }
    }

    /// <summary>
    /// Serialisable collection of active sessions.
    /// </summary>
    [DataContract]
    public class UserLoggedInList : ResourceList<UserLoggedIn>
    {
        /// <summary>
        /// The parameterless constructor is kept for deserialisation.
        /// </summary>
        public UserLoggedInList() : base() { }

        /// <summary>
        /// Wraps an existing list of sessions.
        /// </summary>
        public UserLoggedInList(IList<UserLoggedIn> list) : base(list) { }
    }
}
