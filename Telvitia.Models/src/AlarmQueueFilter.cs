/*
 * Holds the criteria for narrowing and ordering an alarm queue: customer and postcode text,
 * numeric priority and age thresholds each paired with an integer compare setting, two flags,
 * string lists of categories, codes, types and statuses, up to three sort keys with matching
 * reverse flags, and a color scheme number.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class AlarmQueueFilter
    {
        [DataMember]
        public string CustomerId { get; set; }

        [DataMember]
        public string Postcode { get; set; }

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
        public bool MoreActivity { get; set; }

        /// <summary>
        /// None of the lists is initialized, so a filter built without them carries null rather
        /// than an empty list.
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
        public string Sort1 { get; set; }

        [DataMember]
        public string Sort2 { get; set; }

        [DataMember]
        public string Sort3 { get; set; }

        [DataMember]
        public bool ReverseSort1 { get; set; }

        [DataMember]
        public bool ReverseSort2 { get; set; }

        [DataMember]
        public bool ReverseSort3 { get; set; }

        [DataMember]
        public int ColorScheme { get; set; }
    }
}
