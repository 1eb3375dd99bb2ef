/*
 * A serializable list of ContactPointType entries; the second constructor passes an existing list
 * to the base collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models;

namespace Telvitia.Models
{
    [DataContract]
    public class ContactPointTypeList : ResourceList<ContactPointType>
    {
        public ContactPointTypeList()
        { }

        public ContactPointTypeList(IList<ContactPointType> list)
            : base(list)
        {}

    }
}
