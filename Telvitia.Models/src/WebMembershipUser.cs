using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// A model representing a WEBMEMUSER database object.
    /// </summary>
    [DataContract]
    [Table("WEBMEMUSER")]
    [ProfilePath("Maintenance|Administrative|WebMembership")]
    public class WebMembershipUser : Resource
    {
        /// <summary>
        /// Gets or sets the user status. (Ustatus)
        /// 
        /// 1 = Online
        /// 2 = Waiting
        /// 3 = In Sequence
        /// 4 = Expired
        /// 5 = Locked
        /// 6 = Inactive
        /// 7 = Disabled
        /// </summary>
        [DataMember]
        [Column("UStatus")]
        public int UStatus { get; set; }

        /// <summary>
        /// Gets or sets the user identifier. (USERID)
        /// </summary>
        /// <value>
        /// The web identifier.
        /// </value>
        [DataMember]
        [PrimaryKey(1)]
        [Column("USERID")]
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets the name of the user. (USERNAME)
        /// </summary>
        /// <value>
        /// The name of the user.
        /// </value>
        [DataMember]
        [Column("USERNAME")]
        [Required]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the password. (PASSWORD)
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [DataMember]
        [Column("PASSWORD")]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the email. (EMAIL)
        /// </summary>
        /// <value>
        /// The email.
        /// </value>
        [DataMember]
        [Column("EMAIL")]
        [Required]
        public string Email { get; set; }

        /// <summary>
        /// Gets or sets the password question. (PASSWORDQUESTION)
        /// </summary>
        /// <value>
        /// The password question.
        /// </value>
        [DataMember]
        [Column("PASSWORDQUESTION")]
        public string PasswordQuestion { get; set; }

        /// <summary>
        /// Gets or sets the password answer. (PASSWORDANSWER)
        /// </summary>
        /// <value>
        /// The password answer.
        /// </value>
        [DataMember]
        [Column("PASSWORDANSWER")]
        public string PasswordAnswer { get; set; }

        /// <summary>
        /// Gets or sets the comment. (COMMENT)
        /// </summary>
        /// <value>
        /// The comment.
        /// </value>
        [DataMember]
        [Column("COMMENT")]
        public string Comment { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is approved. (ISAPPROVED)
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is approved; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("ISAPPROVED")]
        public Boolean IsApproved { get; set; }

        /// <summary>
        /// Gets or sets the create date. (CREATEDATE)
        /// </summary>
        /// <value>
        /// The create date.
        /// </value>
        [DataMember]
        [Column("CREATEDATE")]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Gets or sets the last login date. (LASTLOGINDATE)
        /// </summary>
        /// <value>
        /// The last login date.
        /// </value>
        [DataMember]
        [Column("LASTLOGINDATE")]
        public DateTime LastLoginDate { get; set; }

        /// <summary>
        /// Gets or sets the last activity date. (LASTACTIVITYDATE)
        /// </summary>
        /// <value>
        /// The last activity date.
        /// </value>
        [DataMember]
        [Column("LASTACTIVITYDATE")]
        public DateTime LastActivityDate { get; set; }

        /// <summary>
        /// Gets or sets the last password change date. (LASTPASSWORDCHANGEDDATE)
        /// </summary>
        /// <value>
        /// The last password change date.
        /// </value>
        [DataMember]
        [Column("LASTPASSWORDCHANGEDDATE")]
        public DateTime LastPasswordChangeDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is locked out. (ISLOCKEDOUT)
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is locked out; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Column("ISLOCKEDOUT")]
        public Boolean IsLockedOut { get; set; }

        /// <summary>
        /// Gets or sets the last lockout date. (LASTLOCKOUTDATE)
        /// </summary>
        /// <value>
        /// The last lockout date.
        /// </value>
        [DataMember]
        [Column("LASTLOCKOUTDATE")]
        public DateTime LastLockoutDate { get; set; }

        /// <summary>
        /// Gets or sets the full name. (FULLNAME)
        /// </summary>
        /// <value>
        /// The full name.
        /// </value>
        [DataMember]
        [Column("FULLNAME")]
        public string FullName { get; set; }

        /// <summary>
        /// Gets or sets the telvitia login.
        /// </summary>
        /// <value>
        /// The telvitia login.
        /// </value>
        [DataMember]
        [Column("TELVITIALOGIN")]
        public string TelvitiaLogin { get; set; }

        /// <summary>
        /// Gets or sets the telvitia password.
        /// </summary>
        /// <value>
        /// The telvitia password.
        /// </value>
        [DataMember]
        [Column("TELVITIAPASSWORD")]
        public string TelvitiaPassword { get; set; }

        /// <summary>
        /// Gets or sets the state of the user. (USERSTATE)
        /// 
        /// Offline, Waiting, Online, Alarm State
        /// </summary>
        /// <value>
        /// The state of the user.
        /// </value>
        [DataMember]
        [Column("USERSTATE")]
        public string UserState { get; set; }

        /// <summary>
        /// Gets or sets the parent contact type.
        /// </summary>
        /// <value>
        /// The parent contact type.
        /// </value>
        [DataMember]
        public ContactType ParentContactType { get; set; }

        /// <summary>
        /// Gets or sets the parent serial no.
        /// </summary>
        /// <value>
        /// The parent serial no.
        /// </value>
        [DataMember]
        public int ParentSerialNo { get; set; }

        /// <summary>
        /// Gets or sets the type of the contact.
        /// </summary>
        /// <value>
        /// The type of the contact.
        /// </value>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Gets or sets the serial no.
        /// </summary>
        /// <value>
        /// The serial no.
        /// </value>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebMembershipUser"/> class.
        /// </summary>
        public WebMembershipUser()
        {
        }
    }

    /// <summary>
    /// A list of WebMembershipUser models.
    /// </summary>
    [DataContract]
    public class WebMembershipUserList : ResourceList<WebMembershipUser>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WebMembershipUserList"/> class.
        /// </summary>
        public WebMembershipUserList()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WebMembershipUserList"/> class.
        /// </summary>
        /// <param name="webId">The web identifier.</param>
        /// <param name="list">The list.</param>
        public WebMembershipUserList(string webId, IList<WebMembershipUser> list)
            : base(list)
        {
            // The web identifier is stored in the list's TelvitiaLogin property, not in a property
            // named after the parameter. It only reaches the children when ReparentChildren copies
            // it down, so a child's own TelvitiaLogin is replaced by this value at that point. The
            // serial number and contact type keys are not set by this constructor; they keep their
            // defaults until assigned separately.
            TelvitiaLogin = webId;
        }

        /// <summary>
        /// Gets or sets the web identifier.
        /// </summary>
        /// <value>
        /// The web identifier.
        /// </value>
        [DataMember]
        public string TelvitiaLogin { get; set; }

        /// <summary>
        /// Gets or sets the serial no.
        /// </summary>
        /// <value>
        /// The serial no.
        /// </value>
        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Gets or sets the type of the contact.
        /// </summary>
        /// <value>
        /// The type of the contact.
        /// </value>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Gets or sets the parent serial no.
        /// </summary>
        /// <value>
        /// The parent serial no.
        /// </value>
        [DataMember]
        public int ParentSerialNo { get; set; }

        /// <summary>
        /// Gets or sets the parent contact type.
        /// </summary>
        /// <value>
        /// The parent contact type.
        /// </value>
        [DataMember]
        public ContactType ParentContactType { get; set; }

        /// <summary>
        /// Re-parents the children.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (var w in this)
            {
                // use the parents contact type
                w.ContactType = this.ContactType;
                // use the parents serial no
                w.SerialNo = this.SerialNo;
                // use the parents contact type
                w.ParentContactType = this.ParentContactType;
                // use the parents serial no
                w.ParentSerialNo = this.ParentSerialNo;
                // set the TelvitiaLogin to webId
                w.TelvitiaLogin = this.TelvitiaLogin;
            }
        }
    }
}
