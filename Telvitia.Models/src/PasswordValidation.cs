/*
 * Describes one row of VALIDATEPASSWORD. It pairs an owner contact (the P-prefixed columns) with a
 * member contact, plus that member's access string, profile, duress flag, country and on-test
 * minute limit. The class declares no primary key.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [Table("VALIDATEPASSWORD")]
    public class PasswordValidation : Resource
    {
        /// <summary>
        /// The owner fields come from the P-prefixed columns PCONTTYPE, PSERIALNO, PCONTID and
        /// PNAME, plus LISTSEQ for the owner's list sequence.
        /// </summary>
        [DataMember]
        [Column("PCONTTYPE")]
        public ContactType OwnerContactType { get; set; }

        [DataMember]
        [Column("PSERIALNO")]
        public int OwnerSerialNo { get; set; }

        [DataMember]
        [Column("PCONTID")]
        public string OwnerId { get; set; }

        [DataMember]
        [Column("PNAME")]
        public string OwnerName { get; set; }

        [DataMember]
        [Column("LISTSEQ")]
        public int OwnerListSequence { get; set; }

        /// <summary>
        /// The member fields come from the unprefixed CONTTYPE, SERIALNO, SUBTYPE and NAME columns.
        /// </summary>
        [DataMember]
        [Column("CONTTYPE")]
        public ContactType MemberContactType { get; set; }

        [DataMember]
        [Column("SERIALNO")]
        public int MemberSerialNo { get; set; }

        [DataMember]
        [Column("SUBTYPE")]
        public int MemberSubtype { get; set; }

        [DataMember]
        [Column("NAME")]
        public string MemberName { get; set; }

        [DataMember]
        [Column("ACCESS")]
        public string Access { get; set; }

        [DataMember]
        [Column("PROFNO")]
        public int ProfileId { get; set; }

        [DataMember]
        [Column("DURESS")]
        public bool IsDuress { get; set; }

        [DataMember]
        [Column("COUNTRY")]
        public int CountryId { get; set; }

        [DataMember]
        [Column("NOMINSTEST")]
        public int MaxMinutesOnTest { get; set; }

        /// <summary>
        /// Has no Column attribute, so it is not tied to a VALIDATEPASSWORD column and is carried
        /// only through serialization.
        /// </summary>
        [DataMember]
        public string Password { get; set; }
    }

    /// <summary>
    /// A list of PasswordValidation rows, declared without a DataContract attribute.
    /// </summary>
    public class PasswordValidationList : ResourceList<PasswordValidation>
    {
        public PasswordValidationList() { }
    }
}
