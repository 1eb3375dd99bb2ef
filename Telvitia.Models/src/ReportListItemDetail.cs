/*
 * ReportListItemDetail describes one entry of a report list. Its key is the list number and
 * sequence, and it can hold an optional reference to a contact by type, serial number and
 * sequence. It also carries override values for recipient name, destination type, address,
 * attachment type and peripheral. Its last group of properties has no Column label, and
 * ReportListItemDetailList fills ReportListNumber, ContactType and SerialNo from its own values
 * when reparenting.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    /// <summary>
    /// Defines a REPORTLIST_D record
    /// </summary>
    [DataContract]
    [Table("REPORTLIST_D")]
    public class ReportListItemDetail : Resource
    {
        #region Properties
        [DataMember]
        [PrimaryKey(1)]
        [Column("REPLISTNO")]
        public int ReportListNumber { get; set; }
        [DataMember]
        [PrimaryKey(2)]
        [Column("SEQ")]
        public int Sequence { get; set; }
        /// <summary>
        /// ReferenceContactType, ReferenceSerialNo and ReferenceSequence are all nullable, so an
        /// entry can exist without pointing at a contact record.
        /// </summary>
        [DataMember]
        [Column("REFCONTTYPE")]
        public ContactType? ReferenceContactType { get; set; }
        [DataMember]
        [Column("REFSERIALNO")]
        public int? ReferenceSerialNo { get; set; }
        [DataMember]
        [Column("REFSEQ")]
        public int? ReferenceSequence { get; set; }
        [DataMember]
        [StringLength(50)]
        [Column("OVRNAME")]
        public string OverrideRecipientName { get; set; }
        /// <summary>
        /// This override is not nullable, unlike the other override properties, so when it is unset
        /// it holds the enum's zero value rather than null.
        /// </summary>
        [DataMember]
        [Column("OVRTYPE")]
        public ReportDestinationType OverrideDestinationType { get; set; }
        [DataMember]
        [StringLength(256)]
        [Column("OVRADDR")]
        public string OverrideDestinationAddress { get; set; }
        [DataMember]
        [Column("OVRDOCTYPE")]
        public ReportDocumentType? OverrideEmailAttachmentType { get; set; }
        [DataMember]
        [StringLength(20)]
        [Column("PERIPH")]
        public string PeripheralName { get; set; }

        /// <summary>
        /// Aliased data
        /// </summary>
        [DataMember]
        [StringLength(50)]
        public string FullName { get; set; }
        [DataMember]
        public int ContactPointTypeNo { get; set; }
        [DataMember]
        public string ContactPointText { get; set; }
        /// <summary>
        /// Common with ContactPointText, but just for this output type
        /// </summary>
        [DataMember]
        public string OverrideDestinationText { get; set; }
        /// <summary>
        /// This ContactType is not nullable, unlike ReferenceContactType; the owning list's
        /// ReparentChildren assigns it.
        /// </summary>
        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        #endregion Properties
    }
}
