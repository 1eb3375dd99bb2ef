/*
 * Carries a contact's profile, name, validity dates, comments and addresses as a single
 * serializable data contract, with no table mapping and no base type. Many identifiers come paired
 * with a description string, such as WebProfileId with WebProfileDescription or CountryId with
 * CountryDescription. Nullable value types let a caller send no value at all instead of a default.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ContactDetails
    {
        /// <summary>
        /// Not nullable, so it deserializes to 0 when the member is absent.
        /// </summary>
        [DataMember]
        public int ContactListId { get; set; }

        /// <summary>
        /// The collections here are not initialized, so Access and Addresses are null unless they
        /// are set or deserialized.
        /// </summary>
        [DataMember]
        public List<ContactAccess> Access { get; set; }

        [DataMember]
        public int? WebProfileId { get; set; }
      
        [DataMember]
        public string WebProfileDescription { get; set; }

        /// <summary>
        /// Both minute counts are nullable, so null stays distinct from a value of 0.
        /// </summary>
        [DataMember]
        public int? MaximumTestMinutes { get; set; }

        [DataMember]
        public int? TemporaryOpenMinutes { get; set; }

        [DataMember]
        public string ExternalLink { get; set; }

        [DataMember]
        public string FileAs { get; set; }

        /// <summary>
        /// Nullable enum, so null means no time format was given rather than the enum's default
        /// member.
        /// </summary>
        [DataMember]
        public TimeFormat? TimeFormat { get; set; }

        /// <summary>
        /// Unlike WebProfileId, this is not nullable and defaults to 0.
        /// </summary>
        [DataMember]
        public int CountryId { get; set; }

        [DataMember]
        public string CountryDescription { get; set; }

        [DataMember]
        public string Locale { get; set; }

        [DataMember]
        public string LocaleDescription { get; set; }

        [DataMember]
        public string TimeZone { get; set; }

        [DataMember]
        public string TimeZoneDescription { get; set; }

        [DataMember]
        public string VrtId { get; set; }

        [DataMember]
        public string WebId { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string AccountingCompanyDescription { get; set; }

        [DataMember]
        public string AccountingSystemEngineerId { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string Suffix { get; set; }

        [DataMember]
        public string Initials { get; set; }

        [DataMember]
        public string JobTitle { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public string Answer { get; set; }

        [DataMember]
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// Raw image bytes. DataContractSerializer writes a byte array as a base64 string.
        /// </summary>
        [DataMember]
        public byte[] ContactImage { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Each end of both date ranges is nullable and can be left null independently of the other
        /// end.
        /// </summary>
        [DataMember]
        public DateTime? InactiveFrom { get; set; }

        [DataMember]
        public DateTime? InactiveTo { get; set; }

        [DataMember]
        public DateTime? ValidFrom { get; set; }

        [DataMember]
        public DateTime? ValidTo { get; set; }

        /// <summary>
        /// Each comment id and its text are separate members and can be set independently of each
        /// other.
        /// </summary>
        [DataMember]
        public int? CommentId { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int? GlobalContactCommentId { get; set; }

        [DataMember]
        public string GlobalContactComment { get; set; }

        [DataMember]
        public List<Address> Addresses { get; set; }
    }
}
