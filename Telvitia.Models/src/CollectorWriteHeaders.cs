/*
 * Shapes collector write requests as a list of headers, each naming a table and carrying field
 * name and value pairs to write into it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class CollectorWriteFields
    {
        [DataMember]
        public string FieldName { get; set; }

        /// <summary>
        /// Value is typed as object, so the serializer has to handle whatever runtime type a caller
        /// assigns.
        /// </summary>
        [DataMember]
        public object Value { get; set; }
    }

    [DataContract]
    public class CollectorWriteHeader
    {
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public List<CollectorWriteFields> Fields { get; set; }
    }

    [DataContract]
    public class CollectorWriteHeaderList
    {
        [DataMember]
        public List<CollectorWriteHeader> CollectorWriteHeaders { get; set; }
    }
}
