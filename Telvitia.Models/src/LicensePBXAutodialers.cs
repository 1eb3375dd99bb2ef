/*
 * Carries one licensed count of concurrent PBX autodialers.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class LicensePBXAutodialers : Resource
    {
        [DataMember]
        public int ConcurrentPBXAutodialers { get; set; }
    }
}
