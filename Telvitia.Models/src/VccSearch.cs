/*
 * Serializable date range for a search, from SearchFrom to SearchTo.
 */
using System;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccSearch
    {
        [DataMember]
        public DateTime SearchFrom { get; set; }

        [DataMember]
        public DateTime SearchTo { get; set; }
    }
}
