/*
 * Carries plan data for an alarm: description, layer, plan number, a polygon as LatLong points, an
 * area status and system areas. It has no column tags, and its lists start null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmPlanInfo
    {
        [DataMember()]
        public string Description { get; set; }

        [DataMember()]
        public int AlarmLayer { get; set; }

        [DataMember()]
        public int PlanNo { get; set; }

        [DataMember()]
        public List<LatLong> PlanPolygon { get; set; }

        [DataMember()]
        public PlanAreaStatus PlanAreaStatus { get; set; }

        [DataMember()]
        public List<SystemArea> SystemAreaInfo { get; set; }
    }
}
