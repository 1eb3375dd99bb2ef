/*
 * Reports a call session's status by id, with a flag and message for when the request failed.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CallSessionStatusReturn : Resource
    {
        [DataMember]
        public int CallSessionId { get; set; }

        [DataMember]
        public CallSessionStatus Status { get; set; }

        [DataMember]
        public bool Erred { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
