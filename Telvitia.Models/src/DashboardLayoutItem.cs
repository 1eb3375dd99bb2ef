/*
 * Serializable settings for one dashboard layout item, grouping grid placement (LayoutNo,
 * Sequence, Colspan, Rowspan), chart appearance, data-source names and nested option objects for
 * axis, alarm filter, background, weather and query. Every property carries DataMember, so
 * DataContractSerializer writes each one under its own property name, and renaming a property
 * changes the serialized form.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    /// <summary>
    /// Dashboard layout item
    /// </summary>
    [DataContract]
    public class DashboardLayoutItem
    {
        [DataMember]
        public int LayoutNo { get; set; }
        [DataMember]
        public int Sequence { get; set; }
        /// <summary>
        /// Colspan and Rowspan are plain ints with no range enforced here; unset values serialize
        /// as 0.
        /// </summary>
        [DataMember]
        public int Colspan { get; set; }
        [DataMember]
        public int Rowspan { get; set; }
        [DataMember]
        public string GraphType { get; set; }
        [DataMember]
        public string Theme { get; set; }
        [DataMember]
        public bool ThemeColors { get; set; }
        [DataMember]
        public bool ShowLegend { get; set; }
        [DataMember]
        public string LegendPosition { get; set; }
        /// <summary>
        /// Depth3D and Angle3D are integer chart settings that sit next to the string Theme and
        /// LegendPosition values.
        /// </summary>
        [DataMember]
        public int Depth3D { get; set; }
        [DataMember]
        public int Angle3D { get; set; }
        [DataMember]
        public List<string> FieldNames { get; set; }
        [DataMember]
        public string TableName { get; set; }
        [DataMember]
        public int LabelRotation { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public List<string> TimeZoneIds { get; set; }
        [DataMember]
        public DashboardValueAxis ValueAxis { get; set; }
        /// <summary>
        /// AlarmFilter is typed as AlarmQueueFilter, not DashboardLayoutAlarmFilter, so it carries
        /// whatever that type's members are.
        /// </summary>
        [DataMember]
        public AlarmQueueFilter AlarmFilter { get; set; }
        [DataMember]
        public DashboardBackground Background { get; set; }
        [DataMember]
        public DashboardWeather Weather { get; set; }
        /// <summary>
        /// TelvitiaQuery holds a DashboardTelvitia object; like the other nested options it is null
        /// until assigned.
        /// </summary>
        [DataMember]
        public DashboardTelvitia TelvitiaQuery { get; set; }
        [DataMember]
        public string ChartName { get; set; }
        [DataMember]
        public List<string> SubOptions { get; set; }
        [DataMember]
        public int ItemType { get; set; }
        [DataMember]
        public bool RemoveChart { get; set; }
        [DataMember]
        public int Interval { get; set; }
        [DataMember]
        public string ImageUrl { get; set; }
        /// <summary>
        /// Filters and Fields reuse the card types DashboardCardFilter and DashboardCardField; both
        /// lists start null.
        /// </summary>
        [DataMember]
        public List<DashboardCardFilter> Filters { get; set; }
        [DataMember]
        public List<DashboardCardField> Fields { get; set; }
        /// <summary>
        /// Labels is an array, while FieldNames, TimeZoneIds and SubOptions are List&lt;string&gt;.
        /// </summary>
        [DataMember]
        public string[] Labels { get; set; }
    }
}
