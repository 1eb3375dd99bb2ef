/*
 * Groups a disaster record with its detail rows for transfer; Disaster has no table or column
 * attributes, so only its data members shape it, and Details nests a DisasterDetailList.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class Disaster:Resource
    {
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public int Sequence { get; set; }

        [DataMember]
        public int Type { get; set; }

        /// <summary>
        /// Start and End are non-nullable, so an unset value is written as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Start { get; set; }

        [DataMember]
        public DateTime End { get; set; }
        
        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public int LinkNo { get; set; }

        [DataMember]
        public DisasterDetailList Details { get; set; }
    }

    [DataContract]
    public class DisasterList : ResourceList<Disaster>
    {
        public DisasterList()
        { }
    }
}
