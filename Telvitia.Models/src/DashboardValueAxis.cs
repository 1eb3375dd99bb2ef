/*
 * Serializable value-axis settings: an integers-only flag, optional bounds, grid count options and
 * a stack type string.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardValueAxis
    {
        [DataMember]
        public bool IntegersOnly { get; set; }
        /// <summary>
        /// Minimum and Maximum are nullable, so a missing bound serializes as null and stays
        /// distinct from a bound of 0.
        /// </summary>
        [DataMember]
        public int? Minimum { get; set; }
        [DataMember]
        public int? Maximum { get; set; }
        [DataMember]
        public bool AutoGridCount { get; set; }
        [DataMember]
        public int GridCount { get; set; }
        [DataMember]
        public string StackType { get; set; }
    }
}
