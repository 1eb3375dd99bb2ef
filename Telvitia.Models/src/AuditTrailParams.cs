/*
 * Serializable bundle of an event date, a log id and a time zone; unlike most models here it does
 * not derive from Resource.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class AuditTrailParams
    {
        [DataMember]
        public DateTime EventDate { get; set; }

        [DataMember]
        public int LogId { get; set; }

        [DataMember]
        public string TimeZone { get; set; }
    }
}
