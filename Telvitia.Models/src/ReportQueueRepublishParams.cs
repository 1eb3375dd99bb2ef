/*
 * Serializable set of options with three channel flags for printer, fax and email, a user id, a
 * PublishFrom/PublishTo time range and a FailedOnly flag. It has no column tags, and unset times
 * read as DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class ReportQueueRepublishParams : Resource
    {
        [DataMember]
        public Boolean Printer { get; set; }

        [DataMember]
        public Boolean Fax { get; set; }

        [DataMember]
        public Boolean Email { get; set; }

        [DataMember]
        public string UserId { get; set; }

        [DataMember]
        public DateTime PublishFrom { get; set; }

        [DataMember]
        public DateTime PublishTo { get; set; }

        [DataMember]
        public Boolean FailedOnly { get; set; }
    }
}
