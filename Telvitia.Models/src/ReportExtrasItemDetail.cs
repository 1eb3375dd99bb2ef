using Telvitia.Models.Attributes;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Specification of a phone number or email to include in the dialout
    /// </summary>
    [DataContract]
    [Table("REPEXTRAS_D")]
    public class ReportExtrasItemDetail : Resource
    {
        /// <summary>
        /// ContactType and SerialNo below carry no Column attribute; like ReportNumber they are
        /// overwritten from the owning list by ReportExtrasItemDetailList.ReparentChildren.
        /// </summary>
        public ReportExtrasItemDetail() { ; }

        [DataMember, Column("REPNO"), PrimaryKey(1)]
        public int ReportNumber { get; set; }

        /// <summary>
        /// Sequence orders recipients within one report; together with ReportNumber it must be
        /// unique.
        /// </summary>
        [DataMember, Column("SEQ"), PrimaryKey(2)]
        public int Sequence { get; set; }

        /// <summary>
        /// The email address or phone number to include
        /// </summary>
        [DataMember, Column("FULLNAME")]
        public string FullName { get; set; }

        /// <summary>
        /// The device type number of the device to send the report
        /// </summary>
        [DataMember, Column("CPTYPENO")]
        public int ContactPointType { get; set; }

        /// <summary>
        /// If true, do not display the recipient in the dispatcher log
        /// </summary>
        [DataMember, Column("HIDDEN")]
        public bool Hidden { get; set; }
        
        /// <summary>
        /// The document type to use if the device is a fax or email device
        /// </summary>
        [DataMember, Column("DOCTYPE")]
        public DocFormat DocumentType { get; set; }

        /// <summary>
        /// The device type enumeration string (phone or email-address)
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }

        /// <summary>
        /// The specific contact point given by ContactPoint within the ContactGroup
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }
    }
}
