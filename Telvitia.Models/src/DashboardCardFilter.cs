/*
 * Serializable filter for a dashboard card that pairs an option number and DataType with a string
 * comparison and several typed value slots.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardCardFilter
    {
        [DataMember]
        public int OptionNo { get; set; }
        [DataMember]
        public DataType DataType { get; set; }
        [DataMember]
        public string Comparison { get; set; }
        [DataMember]
        public string StringValue { get; set; }
        [DataMember]
        public bool BoolValue { get; set; }
        [DataMember]
        public double NumericValue { get; set; }
        /// <summary>
        /// DateValue is a reference and stays null unless assigned, while BoolValue and
        /// NumericValue are value types that default to false and 0.
        /// </summary>
        [DataMember]
        public DashboardCardFilterDate DateValue { get; set; }
    }
}
