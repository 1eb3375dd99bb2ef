/*
 * Groups a serial number, event number, event date and resolution code into one serialized
 * parameter object. SerialNo and EventNo match the names of key parts on the activity output row.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CustomerActivityResolutionCodeParams
    {
        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int EventNo { get; set; }

        [DataMember]
        public DateTime EventDate { get; set; }

        [DataMember]
        public string ResolutionCode { get; set; }
    }
}
