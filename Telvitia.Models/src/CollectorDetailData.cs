/*
 * Pairs a field name with a value of any type, for one field of collector data.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CollectorDetailData
    {
        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public object Value { get; set; }
    }
}
