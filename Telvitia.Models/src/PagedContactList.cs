/*
 * List of paged contacts under one serial number, built either empty or from a ResourceListUpdate
 * of changes.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class PagedContactList : ResourceList<PagedContact>
    {
        public PagedContactList() { }

        public PagedContactList(ResourceListUpdate<PagedContact> updates)
            : base(updates)
        {
        }

        [DataMember]
        public int SerialNo { get; set; }
    }
}
