/*
 * Serializable collection of ReceiverType records; the second constructor passes an existing list
 * to the ResourceList base.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class ReceiverTypeList : ResourceList<ReceiverType>
    {
        public ReceiverTypeList() { }
        public ReceiverTypeList(IList<ReceiverType> list) : base(list) { }
    }
}
