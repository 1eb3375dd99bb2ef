/*
 * Bundles the inputs for formatting a script. These are the referenced contact and the target
 * contact as type and serial pairs, the script text, the output device type, a demo flag, and the
 * alarm, contact point and event involved. It is a plain data contract, not a Resource.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class FormatScriptParameters
    {
        [DataMember]
        public ContactType RefContactType { get; set; }
        [DataMember]
        public int RefSerialNo { get; set; }
        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public string Script { get; set; }
        [DataMember]
        public string OutputDeviceType { get; set; }
        [DataMember]
        public bool Demo { get; set; }
        [DataMember]
        public int AlarmNo { get; set; }
        [DataMember]
        public int ContactPointType { get; set; }
        [DataMember]
        public string ContactPointText { get; set; }
        [DataMember]
        public DateTime EventDate { get; set; }
        [DataMember]
        public int EventNo { get; set; }
    }
}
