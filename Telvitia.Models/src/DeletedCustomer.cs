/*
 * Serializable record of a deleted customer, with the deletion date, ids, user, code, reason and
 * locale details.
 */
using Telvitia.Models.Attributes;
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// The project's ProfilePath attribute takes a pipe-separated string, and Table pairs the class
    /// with CUSTDEL.
    /// </summary>
    [DataContract]
    [ProfilePath("maintenance|deletedcustomers")]
    [Table("CUSTDEL")]
    public class DeletedCustomer : Resource
    {
        /// <summary>
        /// DeleteDate is paired with the CREDATE column name, not a name containing DELETE.
        /// </summary>
        [DataMember]
        [Column("CREDATE")]
        public DateTime DeleteDate { get; set; }
        [DataMember]
        [Column("SERIALNO")]
        public int SerialNo { get; set; }
        /// <summary>
        /// Id is paired with CUSTID and is a string, separate from the int SerialNo above it.
        /// </summary>
        [DataMember]
        [Column("CUSTID")]
        public string Id { get; set; }
        [DataMember]
        [Column("NAME")]
        public string Name { get; set; }
        [DataMember]
        [Column("INSTID")]
        public string DealerId { get; set; }
        [DataMember]
        [Column("BRANCHID")]
        public string BranchId { get; set; }
        [DataMember]
        [Column("USRID")]
        public string UserId { get; set; }
        /// <summary>
        /// Code is an int and Reason is a free-text string.
        /// </summary>
        [DataMember]
        [Column("CODE")]
        public int Code { get; set; }
        [DataMember]
        [Column("REASON")]
        public string Reason { get; set; }
        [DataMember]
        [Column("COUNTRY")]
        public int CountryId { get; set; }
        [DataMember]
        [Column("LOCALE")]
        public string LocaleId { get; set; }
        [DataMember]
        [Column("TIMEZONE")]
        public string TimeZoneId { get; set; }
    }
}
