/*
 * Serializable list of GroupCode records, with no extra members of its own.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class GroupCodeList : ResourceList<GroupCode>
    {
        public GroupCodeList() { }

        public GroupCodeList(System.Collections.Generic.IList<GroupCode> list)
            : base(list) { }
    }
}
