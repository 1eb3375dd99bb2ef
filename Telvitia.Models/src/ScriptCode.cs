/*
 * A Resource pairing a script code with its description.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ScriptCode : Resource
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
