/*
 * Describes one row of the CONTLIST table: an entry that links an owning contact, keyed by type,
 * serial number and list sequence, to a member contact given by REFCONTTYPE and REFSERIALNO.
 * Column attributes tie properties to table columns, and ProfilePath attributes also tie many of
 * them to named profile entries. Several members have a ProfilePath but no Column. Nested objects
 * for person details, contact points, addresses, call lists, user-defined fields, web membership
 * users and enhanced subscriptions are serialized with the entry.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("CONTLIST")]

    public class ContactList : Resource
    {
        /// <summary>
        /// PrimaryKey orders 1 to 3 make the key ContactType, then SerialNo, then Sequence, so
        /// entries under one owner type and serial number are told apart by Sequence.
        /// </summary>
        [DataMember, Column("CONTTYPE"), PrimaryKey(1)]
        public ContactType ContactType { get; set; }
        [DataMember, Column("SERIALNO"), PrimaryKey(2)]
        public int SerialNo { get; set; }
        [DataMember, Column("LISTSEQ"), PrimaryKey(3)]
        public int Sequence { get; set; }

        /// <summary>
        /// The Required member reference is a second type plus serial number pair, separate from
        /// the owning key above.
        /// </summary>
        [DataMember, Column("REFCONTTYPE"), Required]
        public ContactType MemberContactType { get; set; }
        [DataMember, Column("REFSERIALNO"), Required]
        public int MemberSerialNo { get; set; }
        [DataMember, Column("SUBTYPE")]
        public int MemberSubtype { get; set; }
        [DataMember, Column("DISPSEQ")]
        public int DisplaySequence { get; set; }
        /// <summary>
        /// Id, Name, OwnerId and OwnerName are each marked ReadOnly(true), so treat these four as
        /// display values rather than fields to edit.
        /// </summary>
        [DataMember, Column("CONTID")]
        [ReadOnly(true)]
        public string Id { get; set; }
        [DataMember, Column("FULLNAME")]
        [ReadOnly(true)]
        public string Name { get; set; }
        [DataMember, Column("OWNERCONTID")]
        [ReadOnly(true)]
        public string OwnerId { get; set; }
        [DataMember, Column("OWNERFULLNAME")]
        [ReadOnly(true)]
        public string OwnerName { get; set; }

        /// <summary>
        /// Access is capped at 30 characters and Password at 25.
        /// </summary>
        [DataMember, Column("ACCESS"), StringLength(30), ProfilePath("Access")]
        public string Access { get; set; }
        [DataMember, Column("PASSWD"), StringLength(25), ProfilePath("Password")]
        public string Password { get; set; }
        [DataMember, Column("PROFNO"), ProfilePath("WebProfile")]
        public int? ProfileId { get; set; }
        [DataMember, Column("NOMINSTEST"), ProfilePath("MaxOnTestTime")]
        public int? MaxTestMinutes { get; set; }
        [DataMember, Column("NOMINSOPEN"), ProfilePath("MaxTempOpenTime")]
        public int? TempOpenMinutes { get; set; }
        /// <summary>
        /// InactiveFrom and InactiveTo both point at the InactiveDates profile path, and ValidFrom
        /// and ValidTo likewise share ValidDates.
        /// </summary>
        [DataMember, Column("INACTDATEFRM"), ProfilePath("InactiveDates")]
        public DateTime? InactiveFrom { get; set; }
        [DataMember, Column("INACTDATETO"), ProfilePath("InactiveDates")]
        public DateTime? InactiveTo { get; set; }
        [DataMember, Column("VALDATEFRM"), ProfilePath("ValidDates")]
        public DateTime? ValidFrom { get; set; }
        [DataMember, Column("VALDATETO"), ProfilePath("ValidDates")]
        public DateTime? ValidTo { get; set; }
        [DataMember, Column("SUPPRESS")]
        public bool Supress { get; set; }
        /// <summary>
        /// CommentId reads the integer NOTES column, while the text in Notes below comes from the
        /// COMMENTS column, so go by the Column values rather than the names.
        /// </summary>
        [DataMember, Column("NOTES")]
        public int CommentId { get; set; }
        [DataMember, Column("EXTLINK"), StringLength(100)]
        public string ExternalLink { get; set; }
        [DataMember, Column("VALIDATED")]
        public bool Validated { get; set; }
        [DataMember, Column("LOCALE")]
        public string LocaleId { get; set; }
        [DataMember, Column("TIMEZONE")]
        public string TimeZoneId { get; set; }
        [DataMember, Column("COUNTRY")]
        public int CountryId { get; set; }
        /// <summary>
        /// IsNew carries no Column attribute, only DataMember.
        /// </summary>
        [DataMember]
        public bool IsNew { get; set; }
        [DataMember, Column("COMMENTS"), ProfilePath("Notes")]
        public string Notes { get; set; }
        /// <summary>
        /// Mugshot holds the MUGSHOT column bytes; MugshotImage below is a string with a profile
        /// path only, and MugshotUpdated is a flag with no column either.
        /// </summary>
        [DataMember, Column("MUGSHOT")]
        public byte[] Mugshot { get;  set; }
        [DataMember, Column("WEBID"), StringLength(12), ProfilePath("WebId")]
        public string WebAccessId { get; set; }
        [DataMember, ProfilePath("ContactImage")]
        public string MugshotImage { get; set; }
        [DataMember]
        public bool MugshotUpdated { get; set; }
        /// <summary>
        /// From Question through OpenVoiceId the members have length caps and profile paths but no
        /// Column attribute.
        /// </summary>
        [DataMember, StringLength(100), ProfilePath("Question")]
        public string Question { get; set; }
        [DataMember, StringLength(50), ProfilePath("Answer")]
        public string Answer { get; set; }
        [DataMember, StringLength(10), ProfilePath("Title")]
        public string Title { get; set; }
        [DataMember, StringLength(35), ProfilePath("JobTitle")]
        public string JobTitle { get; set; }
        [DataMember, StringLength(10), ProfilePath("Suffix")]
        public string Suffix { get; set; }
        [DataMember, StringLength(12), ProfilePath("VrtId")]
        public string OpenVoiceId { get; set; }
        [DataMember, StringLength(32), Column("OPTIONS" )]
        public string Options { get; set; }
        /// <summary>
        /// Birthday is a non-nullable DateTime with no column, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Birthday { get; set; }

        /// <summary>
        /// These nested members have only DataMember, and no constructor sets them, so each stays
        /// null until assigned.
        /// </summary>
        [DataMember]
        public Person Person { get; set; }
        [DataMember]
        public ContactPointList ContactPoints { get; set; }
        [DataMember]
        public AddressList AddressList { get; set; }
        [DataMember]
        public CallListList CallLists { get; set; }
        [DataMember]
        public ContactUserDefinedFieldList ListOfContactUserDefinedFields { get; set; }
        [DataMember]
        public WebMembershipUserList ListOfWebMembershipUsers { get; set; }
        [DataMember]
        public EnhancedSubscriptionList ListOfEnhancedSubscriptions { get; set; }
    }
}
