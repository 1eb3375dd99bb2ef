/*
 * Tree node holding a container id, child containers of the same type and the devices it holds;
 * both lists are null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccContainer
    {
        [DataMember]
        public string ContainerId { get; set; }

        [DataMember]
        public List<VccContainer> Subcontainers { get; set; }

        [DataMember]
        public List<VccDevice> Devices { get; set; }
    }
}
