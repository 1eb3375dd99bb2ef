/*
 * Collection of queued reports that also carries a contact type, serial number, user id and report
 * session.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ReportQueueList : ResourceList<ReportQueue>
    {
        [DataMember]
        public ContactType Type { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public int ReportSession { get; set; }

        public ReportQueueList() { }
        public ReportQueueList(IList<ReportQueue> list) : base(list) { }
        /// <summary>
        /// Only SerialNo and UserId are copied into each report, overwriting their values; Type and
        /// ReportSession stay on the list.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (var rpt in this)
            {
                rpt.SerialNo = SerialNo;
                rpt.UserId = UserId;
            }
        }
    }
}
