/*
 * Serializable description of one card field: an option number, an integer aggregate code and a
 * display label.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardCardField
    {
        [DataMember]
        public int OptionNo { get; set; }
        [DataMember]
        public int Aggregate { get; set; }
        [DataMember]
        public string Label { get; set; }
    }
}
