/*
 * Groups collector field values under the name of the table they belong to.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CollectorHeaderData
    {
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public List<CollectorDetailData> Details { get; set; }
    }
}
