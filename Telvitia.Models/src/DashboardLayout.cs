/*
 * Describes a dashboard layout as a list of rows, each holding a list of items, together with a
 * description, a sequence and an interval. DashboardLayoutList gives a ResourceList of these
 * layouts its own data-contract type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardLayout : Resource
    {
        [DataMember]
        public List<DashboardLayoutRow> Rows { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        /// <summary>
        /// Required comes from DataAnnotations. As a non-nullable int, Interval reads as 0 when it
        /// is never set.
        /// </summary>
        [DataMember]
        [Required]
        public int Interval { get; set; }
    }

    /// <summary>
    /// Adds no members; it only gives a list of layouts its own data-contract type.
    /// </summary>
    [DataContract]
    public class DashboardLayoutList : ResourceList<DashboardLayout>
    {
    }

    [DataContract]
    public class DashboardLayoutRow
    {
        [DataMember]
        public List<DashboardLayoutItem> Items { get; set; }
    }
}
