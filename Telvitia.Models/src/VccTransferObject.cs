/*
 * Passes a session id, a type name in BaseClass and an object's serialized text together.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccTransferObject
    {
        [DataMember]
        public Guid SessionId { get; set; }

        [DataMember]
        public string BaseClass { get; set; }

        [DataMember]
        public string SerializedData { get; set; }
    }
}
