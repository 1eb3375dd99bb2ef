/*
 * Holds geofences tagged with a GroupId, contact type and serial number; GeoFenceGroup uses it as
 * the type of its Fences member.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class GeoFenceList : ResourceList<GeoFence>
    {
        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public int GroupId { get; set; }

        public GeoFenceList() { }

        public GeoFenceList(System.Collections.Generic.IList<GeoFence> list)
            : base(list) { }
    }
}
