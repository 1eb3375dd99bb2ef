using Newtonsoft.Json;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// List of ReportExtrasItemDetail
    /// </summary>
    [DataContract]
    public class ReportExtrasItemDetailList : ResourceList<ReportExtrasItemDetail>
    {
        /// <summary>
        /// Create a new, empty list
        /// </summary>
        public ReportExtrasItemDetailList() : base() { ; }

        /// <summary>
        /// Create a new, populated list
        /// </summary>
        /// <param name="list">The items to include in the list</param>
        public ReportExtrasItemDetailList(IList<ReportExtrasItemDetail> list) : base(list) { ; }

        /// <summary>
        /// The report for which the list will provide dialout details
        /// </summary>
        [DataMember]
        public int ReportNumber { get; set; }
        
        /// <summary>
        /// If true, indicates that the list represents new items, not (necessarily) existing ones
        /// </summary>
        [DataMember]
        public bool IsNew { get; set; }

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

        /// <summary>
        /// Copies the list-level ReportNumber, ContactType and SerialNo onto every item, replacing
        /// whatever each item held, so set those three on the list before calling this. Sequence
        /// and the other item fields are untouched; an empty list is left as is.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (var item in this)
            {
                // Each item's key becomes the list's ReportNumber plus its own Sequence, so
                // Sequence values must differ within the list.
                item.ReportNumber = ReportNumber;
                item.ContactType = ContactType;
                item.SerialNo = SerialNo;
            }
        }
    }
}
