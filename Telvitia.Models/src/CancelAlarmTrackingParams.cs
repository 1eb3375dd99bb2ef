/*
 * Holds the parameters for cancelling alarm tracking for a serial number: tracking-page and
 * force-out flags, and either all tracking or all monitoring groups, or one monitoring group.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Telvitia.Models
{
    [DataContract]
    public class CancelAlarmTrackingParams
    {
        /// <summary>
        /// Only SerialNo and IsTrackingPage are marked Required, and the remaining flags default to
        /// false.
        /// </summary>
        [DataMember]
        [Required]
        public int SerialNo { get; set; }

        [DataMember]
        [Required]
        public bool IsTrackingPage { get; set; }

        [DataMember]
        public bool ForceOut { get; set; }

        [DataMember]
        public bool AllTracking { get; set; }

        [DataMember]
        public bool AllMonitoringGroups { get; set; }

        [DataMember]
        public int MonitoringGroup { get; set; }
    }
}
