/*
 * Pairs a paged contact with the action to take on it, a notify type, and its own comment, which
 * is separate from the contact's Comment.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class PagedContactActionParams
    {
        [DataMember]
        public PagedContact PagedContact { get; set; }

        [DataMember]
        public int NotifyType { get; set; }

        [DataMember]
        public PagedContactAction ActionType { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
