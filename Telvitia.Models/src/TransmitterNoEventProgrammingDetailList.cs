using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// List of transmitter programming details based upon search criteria provided
    /// </summary>
    [DataContract]
    public class TransmitterNoEventProgrammingDetailList: ResourceList<TransmitterNoEventProgrammingDetail>
    {
        /// <summary>
        /// Type of contact for which this list of detail belongs
        /// </summary>
        [DataMember]
        public ContactType Type { get; set; }
        /// <summary>
        /// Type of operation by which the summary detail data will be filtered
        /// </summary>
        [DataMember]
        public SummaryDetailType SummaryType { get; set; }
        /// <summary>
        /// Serial number of the contact for which this TransmitterNoEventProgrammingDetailList belongs
        /// </summary>
        [DataMember]
        public int SerialNo { get; set; }
        /// <summary>
        /// Determines if we should include contacts that are a subdealer for the contact for this data
        /// </summary>
        [DataMember]
        public bool IncludeSubDealers { get; set; }

        public TransmitterNoEventProgrammingDetailList() { }
        /// <summary>
        /// Wraps the given items; the owner fields stay at their defaults until set, so
        /// ReparentChildren should run only after they are assigned.
        /// </summary>
        public TransmitterNoEventProgrammingDetailList(IList<TransmitterNoEventProgrammingDetail> list) : base(list) { }

        /// <summary>
        /// Copies the list's owner and filter values onto every detail, overwriting whatever each
        /// item carried, so items always match the list they arrive in. An empty list leaves
        /// nothing to change.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (TransmitterNoEventProgrammingDetail transmitterDetail in this)
            {
                transmitterDetail.Type = this.Type;
                transmitterDetail.SummaryType = this.SummaryType;
                transmitterDetail.SerialNo = this.SerialNo;
                transmitterDetail.IncludeSubDealers = this.IncludeSubDealers;
            }
        }
    }
}
