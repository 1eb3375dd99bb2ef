/*
 * Maps one row of CONTSEARCH, a flattened contact search hit with address, contact point, a
 * referenced contact, several account identifiers and monitoring fields. It declares no
 * PrimaryKey, so a row is not identified by a key attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract, Table("CONTSEARCH")]
    public class ContactSearchResult : Resource
    {
        [DataMember, Column("SERIALNO")]
        public int SerialNo { get; set; }
        [DataMember, Column("CONTID")]
        public string Id { get; set; }
        [DataMember, Column("FULLNAME")]
        public string Name { get; set; }
        [DataMember, Column("SUBTYPE")]
        public int SubType { get; set; }
        [DataMember, Column("ADDR1")]
        public string Addr1 { get; set; }
        [DataMember, Column("ADDR2")]
        public string Addr2 { get; set; }
        [DataMember, Column("CITY")]
        public string City { get; set; }
        [DataMember, Column("REGION")]
        public string Region { get; set; }
        [DataMember, Column("POSTCODE")]
        public string Postcode { get; set; }
        [DataMember, Column("COUNTRY")]
        public int Country { get; set; }
        [DataMember, Column("CONTPOINT")]
        public string ContPoint { get; set; }
        [DataMember, Column("CONTPOINTHIDDEN")]
        public bool Hidden { get; set; }
        [DataMember, Column("COMMSTATE")]
        public int CommState { get; set; }
        /// <summary>
        /// The REF column names contain a space, as in "REF CONTID", and must match the source
        /// column names exactly as written.
        /// </summary>
        [DataMember, Column("REFCONTTYPE")]
        public ContactType RefContactType { get; set; }
        [DataMember, Column("REF CONTID")]
        public string RefContactId { get; set; }
        [DataMember, Column("REF NAME")]
        public string RefName { get; set; }
        [DataMember, Column("REF CONTPOINT")]
        public string RefContactPoint { get; set; }
        [DataMember, Column("REF CONTPOINTHIDDEN")]
        public bool RefContactPointHidden { get; set; }
        [DataMember, Column("MAINID")]
        public string MainCustId { get; set; }
        [DataMember, Column("MASTERID")]
        public string MasterId { get; set; }
        [DataMember, Column("ACCTID")]
        public string AccountId { get; set; }
        [DataMember, Column("INSTID")]
        public string DealerId { get; set; }
        [DataMember, Column("BRANCHID")]
        public string BranchId { get; set; }
        [DataMember, Column("CARDNO")]
        public int CardNo { get; set; }
        [DataMember, Column("PASSWD")]
        public string Password { get; set; }
        [DataMember, Column("RLDES")]
        public string ReceiverLinePrefix { get; set; }
        [DataMember, Column("TXID")]
        public string TransmitterId { get; set; }
        [DataMember, Column("REF1")]
        public string CallerId1 { get; set; }
        [DataMember, Column("REF2")]
        public string CallerId2 { get; set; }
        /// <summary>
        /// GroupCode is typed object, so any value the GRPCODE column yields fits here, and callers
        /// must check its runtime type before use.
        /// </summary>
        [DataMember, Column("GRPCODE")]
        public object GroupCode { get; set; }
        [DataMember, Column("PERMIT")]
        public string Permit { get; set; }
        /// <summary>
        /// MonitoringStatus maps the same COMMSTATE column as CommState above, so both properties
        /// describe one source value.
        /// </summary>
        [DataMember, Column("COMMSTATE")]
        public int MonitoringStatus { get; set; }
        /// <summary>
        /// Index has no Column attribute, only DataMember.
        /// </summary>
        [DataMember]
        public int Index { get; set; }
    }
}
