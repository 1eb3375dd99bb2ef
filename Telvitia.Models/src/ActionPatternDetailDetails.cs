/*
 * Resource holding a Locked flag and an Indent level, both marked as data members.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    public class ActionPatternDetailDetails : Resource
    {
        [DataMember]
        public bool Locked { get; set; }

        [DataMember]
        public int Indent { get; set; }
    }
}
