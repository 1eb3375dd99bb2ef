/*
 * A serializable list of agencies that also carries a SerialNo. Its second constructor hands an
 * existing list to the base.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class AgencyList : ResourceList<Agency>
    {
        public AgencyList()
        {
        }

        public AgencyList(IList<Agency> list)
            : base(list)
        {
        }

        [DataMember]
        public int SerialNo { get; set; }
    }
}
