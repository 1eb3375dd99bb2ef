/*
 * Extends Contact with the fields of a person: name parts, password and security question, photo,
 * IDs in other systems, inactive and valid date ranges, and birth date. Each column-tagged
 * property pairs with a PERSON column, and StringLength caps the text fields when validated. The
 * three nested lists and MugshotImage have no column tag and travel only in serialization.
 */
using Telvitia.Models.Attributes;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("PERSON")]
    public class Person : Contact
    {
        [DataMember]
        [Column("PASSWD")]
        public string Password { get; set; }

        /// <summary>
        /// CommentNo is tagged NOTES and Notes is tagged COMMENTS; keep that crossed pairing when
        /// editing.
        /// </summary>
        [DataMember]
        [Column("NOTES")]
        public int CommentNo { get; set; }

        [DataMember]
        [Column("COMMENTS")]
        public string Notes { get; set; }

        /// <summary>
        /// Holds the raw photo bytes. MugshotImage is a separate string and is not derived from
        /// these bytes here.
        /// </summary>
        [DataMember]
        [Column("MUGSHOT")]
        public byte[] Mugshot { get; set; }

        [DataMember]
        [Column("VRTID")]
        [StringLength(12)]
        public string OpenVoiceId { get; set; }

        [DataMember]
        [Column("WEBID")]
        [StringLength(12)]
        public string WebAccessId { get; set; }

        [DataMember]
        [Column("CMPYID")]
        [StringLength(12)]
        public string CompanyId { get; set; }

        [DataMember]
        [Column("ACTENGID")]
        [StringLength(24)]
        public string AccountingEngineerId { get; set; }

        [DataMember]
        [Column("FIRSTNAME")]
        [StringLength(35)]
        public string FirstName { get; set; }

        [DataMember]
        [Column("MIDDLENAME")]
        [StringLength(35)]
        public string MiddleName { get; set; }

        [DataMember]
        [Column("LASTNAME")]
        [StringLength(35)]
        public string LastName { get; set; }

        /// <summary>
        /// Title is the SALUTATION column, up to 10 characters.
        /// </summary>
        [DataMember]
        [Column("SALUTATION")]
        [StringLength(10)]
        public string Title { get; set; }

        [DataMember]
        [Column("SUFFIX")]
        [StringLength(10)]
        public string Suffix { get; set; }

        [DataMember]
        [Column("INITIALS")]
        [StringLength(10)]
        public string Initials { get; set; }

        [DataMember]
        public string MugshotImage { get; set; }

        [DataMember]
        [Column("QUESTION")]
        [StringLength(100)]
        public string Question { get; set; }

        [DataMember]
        [Column("ANSWER")]
        [StringLength(50)]
        public string Answer { get; set; }

        [DataMember]
        [Column("JOBTITLE")]
        [StringLength(35)]
        public string JobTitle { get; set; }

        /// <summary>
        /// All five dates are non-nullable, so an absent date reads as DateTime.MinValue. The From
        /// and To pairs are not compared here.
        /// </summary>
        [DataMember]
        [Column("INACTDATEFRM")]
        public DateTime InactiveDateFrom { get; set; }

        [DataMember]
        [Column("INACTDATETO")]
        public DateTime InactiveDateTo { get; set; }

        [DataMember]
        [Column("VALDATEFRM")]
        public DateTime ValidDateFrom { get; set; }

        [DataMember]
        [Column("VALDATETO")]
        public DateTime ValidDateTo { get; set; }

        [DataMember]
        [Column("DOB")]
        public DateTime DateOfBirth { get; set; }

    /// <summary>
    /// The next three members are nested collections, not columns, and they stay null until
    /// assigned.
    /// </summary>
    [DataMember]
        public GeneralScheduleList GeneralSchedules { get; set; }

    [DataMember]
        public ContactUserDefinedFieldList ListOfContactUserDefinedFields { get; set; }

        [DataMember]
        public WebMembershipUserList ListOfWebMembershipUsers { get; set; }
    }
}
