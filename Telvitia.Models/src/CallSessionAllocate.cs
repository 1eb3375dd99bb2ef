/*
 * Carries the outcome of a call-session allocation: a success flag and an error message.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CallSessionAllocate : Resource
    {
        [DataMember]
        public bool Allocated { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
    }
}
