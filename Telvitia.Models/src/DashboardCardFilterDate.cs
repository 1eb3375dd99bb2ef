/*
 * Date part of a card filter; here Comparison and Interval are integer codes, unlike the string
 * Comparison on DashboardCardFilter.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DashboardCardFilterDate
    {
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public int Comparison { get; set; }
        [DataMember]
        public int Interval { get; set; }
    }
}
