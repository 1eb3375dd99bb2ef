/*
 * Serializable activity record with a local and a UTC time, event, serial and sequence numbers, a
 * binary object type name and text. VccBinary embeds one of these as its Activity.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccActivity
    {
        [DataMember]
        public DateTime DateTime { get; set; }

        [DataMember]
        public DateTime UtcTime { get; set; }

        [DataMember]
        public int EventNo { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public string BinaryObjectType { get; set; }

        [DataMember]
        public string Text { get; set; }
    }
}
