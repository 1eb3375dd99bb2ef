/*
 * Carries dashboard statistics as a string-keyed dictionary whose values are rows of untyped
 * cells, a list of lists of object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardLayoutStatistics : Resource
    {
        [DataMember]
        public Dictionary<string, List<List<object>>> Statistics { get; set; }
    }
}
