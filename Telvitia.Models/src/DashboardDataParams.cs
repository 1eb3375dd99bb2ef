/*
 * Serializable request parameters for dashboard data: a chart name, a From/To DateTime range and a
 * free-text query string.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardDataParams
    {
        [DataMember]
        public string ChartName { get; set; }
        [DataMember]
        public DateTime From { get; set; }
        [DataMember]
        public DateTime To { get; set; }
        [DataMember]
        public string Query { get; set; }
    }
}
