/*
 * Carries the settings of one dashboard query as a serialized object. It names the table, column
 * and sub-column ids, a date range with a date type and length, aggregation choices, a result
 * limit and options for hiding blanks or fetching geo shapes. It also holds a filter tree whose
 * root is a DashboardFilterLayer.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardTelvitia
    {
        [DataMember]
        public int Key { get; set; }

        [DataMember]
        public int TableId { get; set; }

        [DataMember]
        public int ColumnId { get; set; }

        [DataMember]
        public int SubColumnId { get; set; }

        [DataMember]
        public DateTime DateFrom { get; set; }

        [DataMember]
        public DateTime DateTo { get; set; }

        /// <summary>
        /// DateType, AggregateType and LimitResultType are plain ints, so this class places no
        /// limit on their values.
        /// </summary>
        [DataMember]
        public int DateType { get; set; }

        [DataMember]
        public int DateLength { get; set; }

        [DataMember]
        public bool Aggregate { get; set; }

        [DataMember]
        public int AggregateType { get; set; }

        [DataMember]
        public int LimitResultType { get; set; }

        [DataMember]
        public int LimitResultLength { get; set; }

        /// <summary>
        /// Root of the filter tree, since each layer's Items can hold further layers. It is null
        /// when no filter is set.
        /// </summary>
        [DataMember]
        public DashboardFilterLayer Filter { get; set; }

        /// <summary>
        /// HideBlankValues and HideSubBlankValues are separate flags, so blanks can be hidden at
        /// one level and kept at the other.
        /// </summary>
        [DataMember]
        public bool HideBlankValues { get; set; }

        [DataMember]
        public bool HideSubBlankValues { get; set; }

        [DataMember]
        public bool FetchGeoShapes { get; set; }
    }
}
