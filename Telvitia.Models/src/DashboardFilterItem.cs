/*
 * Holds a condition detail and a nested filter layer side by side, so a layer's items can lead to
 * sub-layers.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardFilterItem
    {
        [DataMember]
        public DashboardFilterDetail Detail { get; set; }

        [DataMember]
        public DashboardFilterLayer Layer { get; set; }
    }
}
