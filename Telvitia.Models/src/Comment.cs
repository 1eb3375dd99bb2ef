using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Comment are free text that the operators can insert on Contacts, Transmitters, Addresses and ContactPoints.
    /// </summary>
    [DataContract]
    [Table("COMMENTS")]
    public class Comment : Resource
    {
        /// <summary>
        /// The contact type of the comment. Customer, Company, Installer...
        /// </summary>
        [DataMember]
        [PrimaryKey(1)]
        [Column("CONTTYPE")]
        public ContactType ContactType { get; set; }
        /// <summary>
        /// The unique number of the owner.
        /// </summary>
        [DataMember]
        [PrimaryKey(2)]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }
        /// <summary>
        /// Comment type. Continuation, Archive, External, confidential...
        /// </summary>
        [DataMember]
        [PrimaryKey(3)]
        [Column("COMMENTTYPE")]
        public CommentType CommentType { get; set; }
        /// <summary>
        /// The unique identification sequency number of the comment.
        /// </summary>
        [DataMember]
        [PrimaryKey(4)]
        [Column("COMMENTNO")]
        public int CommentNo { get; set; }
        /// <summary>
        /// Comment description.
        /// </summary>
        [DataMember]
        [StringLength(35)]
        [Required]
        [Column("DESCR")]
        public string Description { get; set; }
        /// <summary>
        /// Comment valid from date.
        /// </summary>
        [DataMember]
        [Column("VALDATEFRM")]
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// Comment valid to date.
        /// </summary>
        [DataMember]
        [Column("VALDATETO")]
        public DateTime ValidTo { get; set; }
        /// <summary>
        /// Comment follow up date.
        /// </summary>
        [DataMember]
        [ProfilePath("FollowUpDate")]
        [Column("FOLLOWUP")]
        public DateTime FollowUp { get; set; }
        /// <summary>
        /// Auto purge comment.
        /// </summary>
        [DataMember]
        [ProfilePath("AutoPurge")]
        [Column("AUTOPURGE")]
        public bool AutoPurge { get; set; }
        /// <summary>
        /// Comment priority.
        /// </summary>
        [DataMember]
        [Column("PRIORITY")]
        public int Priority { get; set; }
        /// <summary>
        /// Alert type. Color, Sound, or none.
        /// </summary>
        [DataMember]
        [Column("ALERT")]
        [ProfilePath("Alert")]
        public int Alert { get; set; }
        /// <summary>
        /// Bool indicated if the comment is important to view for the operators. Flagged as special.
        /// </summary>
        [DataMember]
        [Column("MUSTSEE")]
        [ProfilePath("OperatorMustSeeComment")]
        public bool MustSee { get; set; }
        /// <summary>
        /// The link table name of the comment. 
        /// </summary>
        [DataMember]
        [Column("LINKTYPE")]
        public int? LinkType { get; set; }
        /// <summary>
        /// The link unique number.
        /// </summary>
        [DataMember]
        [Column("LINKNO")]
        public int? LinkNo { get; set; }
        /// <summary>
        /// The uniques aciton pattern if this comment is a message conditions table.
        /// </summary>
        [DataMember]
        [StringLength(8)]
        [Column("ACTIONS")]
        public string ActionPattern { get; set; }
        /// <summary>
        /// Free text from the operator.
        /// </summary>
        [DataMember]
        [ProfilePath("CommentText")]
        [Column("COMMENTS")]
        public string Text { get; set; }
        /// <summary>
        /// Communication type - Phone, Fax, E-Mail.
        /// </summary>
        [DataMember]
        [Column("SUBTYPE")]
        public int? Subtype { get; set; }
        /// <summary>
        /// Operator id that created, viewed, or updated the comment. Non-editable by the user. 
        /// Assigned by the server automatically.
        /// </summary>
        [DataMember]
        [Column("CONTID")]
        public string Id { get; set; }
        /// <summary>
        /// Operator name that created, viewed, or updated the comment. Non-editable by the user. 
        /// Assigned by the server automatically.
        /// </summary>
        [DataMember]
        [Column("FULLNAME")]
        public string Name { get; set; }
    }
}
