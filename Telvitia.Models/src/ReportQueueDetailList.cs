/*
 * Serializable collection of ReportQueueDetailItem with a list-level ReportSession. It does not
 * override ReparentChildren, so nothing in this class copies that session into the items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// List of ReportQueueDetailItem associated with same ReportSession
    /// </summary>
    [DataContract]
    public class ReportQueueDetailList : ResourceList<ReportQueueDetailItem>
    {
        public ReportQueueDetailList() { }
        public ReportQueueDetailList(IList<ReportQueueDetailItem> items) : base(items) { }

        [DataMember]
        public int ReportSession { get; set; }
    }
}
