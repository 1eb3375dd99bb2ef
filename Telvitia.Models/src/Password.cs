/*
 * Wraps a single user password string as a serializable data contract.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    using Attributes;

    [DataContract]
    public class Password
    {
        [DataMember]
        public string UserPassword { get; set; }
    }
}
