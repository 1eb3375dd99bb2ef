/*
 * Wraps a single answer string as a serializable data contract.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class SignalRChallengeAnswer
    {
        [DataMember]
        public string Answer { get; set; }
    }
}
