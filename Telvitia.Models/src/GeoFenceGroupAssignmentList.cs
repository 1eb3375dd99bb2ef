/*
 * Holds a set of geofence group assignments that share one SerialNo, which ReparentChildren pushes
 * down to each item.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class GeoFenceGroupAssignmentList : ResourceList<GeoFenceGroupAssignment>
    {
        [DataMember]
        public int SerialNo { get; set; }

        public GeoFenceGroupAssignmentList() { }

        public GeoFenceGroupAssignmentList(System.Collections.Generic.IList<GeoFenceGroupAssignment> list)
            : base(list) { }

        public override void ReparentChildren()
        {
            base.ReparentChildren();

            // Runs after the base step: with a list SerialNo of 42, every assignment ends with
            // SerialNo 42, and an empty list changes nothing.
            foreach (var assignment in this)
            {
                assignment.SerialNo = SerialNo;
            }
        }
    }
}
