/*
 * Message type and text; VccData carries the same pair under lower-case names.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccMessage
    {
        [DataMember]
        public VccMessageType MessageType { get; set; }

        [DataMember]
        public string MessageText { get; set; }
    }
}
