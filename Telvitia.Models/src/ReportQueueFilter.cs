/*
 * Serializable set of criteria over queued reports. It holds lists of report, status and source
 * numbers, from/to times for submission, start and finish, a user id and an ordering flag. It has
 * no table or column tags.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class ReportQueueFilter : Resource
    {
        /// <summary>
        /// Lists that are never set stay null, and unset times read as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.List<int> Reports { get; set; }

        [DataMember]
        public System.Collections.Generic.List<int> Statuses { get; set; }

        [DataMember]
        public System.Collections.Generic.List<int> Sources { get; set; }

        [DataMember]
        public DateTime SubmissionFrom { get; set; }

        [DataMember]
        public DateTime SubmissionTo { get; set; }

        [DataMember]
        public DateTime StartFrom { get; set; }

        [DataMember]
        public DateTime StartTo { get; set; }

        [DataMember]
        public DateTime FinishFrom { get; set; }

        [DataMember]
        public DateTime FinishTo { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public Boolean NewestAtTop { get; set; }
    }
}
