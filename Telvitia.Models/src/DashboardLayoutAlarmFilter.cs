/*
 * Serializable alarm filter for a dashboard layout: customer and postcode strings, numeric
 * thresholds, flags, and string lists for event categories, codes, alarm types and statuses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardLayoutAlarmFilter
    {
        [DataMember]
        public string CustId { get; set; }
        [DataMember]
        public string Postcode { get; set; }
        /// <summary>
        /// Priority and Age each pair with an integer compare code (PriorityCompare, AgeCompare);
        /// both default to 0 when unset, as the ints do.
        /// </summary>
        [DataMember]
        public int Priority { get; set; }
        [DataMember]
        public int PriorityCompare { get; set; }
        [DataMember]
        public int Age { get; set; }
        [DataMember]
        public int AgeCompare { get; set; }
        [DataMember]
        public bool AuthContacted { get; set; }
        [DataMember]
        public bool MoreAct { get; set; }
        /// <summary>
        /// None of the lists is initialized here, so each stays null until it is assigned or
        /// deserialized with content.
        /// </summary>
        [DataMember]
        public List<string> EventCategories { get; set; }
        [DataMember]
        public List<string> EventCodes { get; set; }
        [DataMember]
        public List<string> AlarmTypes { get; set; }
        [DataMember]
        public List<string> AlarmStatuses { get; set; }
        [DataMember]
        public int ColorScheme { get; set; }
    }
}
