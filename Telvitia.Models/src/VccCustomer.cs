/*
 * Serializable customer summary with serial number, customer id, name, a timezone offset, a video
 * date-time and a date format string.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccCustomer
    {
        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public string CustomerId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int TimezoneOffset { get; set; }

        [DataMember]
        public DateTime VideoDateTime { get; set; }

        [DataMember]
        public string DateFormat { get; set; }
    }
}
