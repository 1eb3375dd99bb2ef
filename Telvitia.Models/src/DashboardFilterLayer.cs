/*
 * Describes a filter layer mapped to DASHBOARDFILTER, keyed by its own number and its parent's
 * number. Layers can be nested through ParentLayerNo and through the Layer held by each item.
 */
using System.Collections.Generic;
using Telvitia.Models.Attributes;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Table("DASHBOARDFILTER")]
    public class DashboardFilterLayer
    {
        [DataMember] [Column("LAYERNO")] [PrimaryKey(1)]
        public int LayerNo { get; set; }

        [DataMember] [Column("PARENTLAYERNO")] [PrimaryKey(2)]
        public int ParentLayerNo { get; set; }

        [DataMember] [Column("SEQ")]
        public int Sequence { get; set; }

        [DataMember] [Column("CONDITION")]
        public string Condition { get; set; }

        /// <summary>
        /// Items has no Column attribute, so it is not read from DASHBOARDFILTER; it is serialized
        /// with the layer and is null until it is assigned.
        /// </summary>
        [DataMember]
        public List<DashboardFilterItem> Items { get; set; }
    }
}
