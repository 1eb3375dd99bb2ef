/*
 * Holds ContactAreaAccess items together with ContactType and SerialNo. Those two properties lack
 * DataMember, so data contract serialization leaves them out.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ContactAreaAccessList : ResourceList<ContactAreaAccess>
    {
        public ContactType ContactType { get; set; }

        public int SerialNo { get; set; }

        public ContactAreaAccessList() : base() { }
        public ContactAreaAccessList(IList<ContactAreaAccess> list) : base(list) { }
    }
}
