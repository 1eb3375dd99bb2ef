/*
 * Bundles a monitoring group id, a Full flag, a rectangle given by its north-west and south-east
 * latitude and longitude corners, and a flag for including plan polygons.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;
    [DataContract]
    public class PsimQueueParameters
    {
        [DataMember]
        public int MonitoringGroupId { get; set; }

        [DataMember]
        public bool Full { get; set; }

        [DataMember]
        public double NorthWestLat { get; set; }

        [DataMember]
        public double NorthWestLong { get; set; }

        [DataMember]
        public double SouthEastLat { get; set; }

        [DataMember]
        public double SouthEastLong { get; set; }

        [DataMember]
        public bool IncludePlanPolygons { get; set; }
    }
}
