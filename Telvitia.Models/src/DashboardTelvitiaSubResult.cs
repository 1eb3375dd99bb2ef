/*
 * Serializable sub-result holding a column id, key, description, double value and an optional
 * filter detail, kept in DashboardTelvitiaResult.SubResults.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardTelvitiaSubResult : Resource
    {
        [DataMember]
        public int ColumnId { get; set; }
        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public double Value { get; set; }
        [DataMember]
        public DashboardFilterDetail FilterDetail { get; set; }
    }
}
