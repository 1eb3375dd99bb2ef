/*
 * Maps a password and access row from CONTLIST that links an owning contact to a member contact,
 * with ids and names for both sides. The Entity key pair has no Column or DataMember and is filled
 * from the enclosing ContactPasswordList when it reparents its children.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("CONTLIST")]
    public class ContactPassword : Resource
    {
        /// <summary>
        /// References start as ContactType.Unknown with serial -1 and MemberId as an empty string,
        /// so fresh instances carry these values rather than the type defaults of zero and null.
        /// </summary>
        public ContactPassword()
        {
            OwnerContactType = ContactType.Unknown;
            OwnerSerialNo = -1;
            MemberContactType = ContactType.Unknown;
            MemberSerialNo = -1;
            AlarmNo = null;
            MemberId = String.Empty;
                
        }
        [PrimaryKey(1)]
        public ContactType EntityContactType { get; set; }
        [PrimaryKey(2)]
        public int EntitySerialNo { get; set; }
        [DataMember, Column("CONTTYPE"), PrimaryKey(2)]
        public ContactType OwnerContactType { get; set; }
        [DataMember, Column("SERIALNO"), PrimaryKey(3)]
        public int OwnerSerialNo { get; set; }
        [DataMember, Column("REFCONTTYPE"), PrimaryKey(4)]
        public ContactType MemberContactType { get; set; }
        [DataMember, Column("REFSERIALNO"), PrimaryKey(5)]
        public int MemberSerialNo { get; set; }
        [DataMember, Column("PCONTID")]
        public string OwnerId { get; set; }
        [DataMember, Column("PFULLNAME")]
        public string OwnerName { get; set; }
        [DataMember, Column("CONTID")]
        public string MemberId { get; set; }
        [DataMember, Column("FULLNAME")]
        public string Name { get; set; }
        [DataMember, Column("SUBTYPE")]
        public int MemberSubtype { get; set; }
        
        [DataMember, Column("PASSWD")]
        public string Password { get; set; }
        [DataMember, Column("ACCESS")]
        public string Access { get; set; }
        [DataMember, Column("PROFNO")]
        public int ProfileId { get; set; }
        /// <summary>
        /// AlarmNo is nullable, has no Column attribute, and is left null by the constructor.
        /// </summary>
        [DataMember]
        public int? AlarmNo { get; set; }
    }
}
