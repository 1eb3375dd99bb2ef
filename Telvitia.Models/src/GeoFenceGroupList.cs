/*
 * Holds geofence groups under one contact type and serial number; the class itself defines no step
 * that copies these values onto its items.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class GeoFenceGroupList : ResourceList<GeoFenceGroup>
    {
        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }

        public GeoFenceGroupList() { }

        public GeoFenceGroupList(System.Collections.Generic.IList<GeoFenceGroup> list)
            : base(list) { }
    }
}
