/*
 * ReportListItemDetailList is a serializable list of report list entries. It also carries the list
 * number, contact type, contact serial number and a new-list flag that apply to the whole list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Represents a List of ReportListItemDetails
    /// </summary>
    [DataContract]
    public class ReportListItemDetailList : ResourceList<ReportListItemDetail>
    {
        #region Properties
        [DataMember]
        public int ReportListNumber { get; set; }
        [DataMember]
        public bool IsNew { get; set; }
        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        #endregion

        #region Constructors
        public ReportListItemDetailList()
        { }

        public ReportListItemDetailList(IList<ReportListItemDetail> list)
            : base(list)
        { }
        #endregion

        /// <summary>
        /// ReportListNumber, ContactType and SerialNo are copied onto every item. For example, list
        /// number 12 gives every item ReportListNumber 12, and each item keeps its own Sequence.
        /// IsNew is not copied.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (ReportListItemDetail item in this)
            {
                item.ReportListNumber = ReportListNumber;
                item.ContactType      = ContactType;
                item.SerialNo         = SerialNo;
            }
        }
    }
}
