/*
 * Serializable list of Actions rows that belong to one contact, given by the list's ContactType
 * and SerialNo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ActionList : ResourceList<Actions>
    {
        public ActionList()
        { }

        public ActionList(IList<Actions> list)
            : base(list)
        { }

        public ContactType ContactType { get; set; }

        public int SerialNo { get; set; }

        /// <summary>
        /// Copies the list's ContactType and SerialNo onto every item, so that each item's first
        /// two key parts match the owner. An empty list is left as it is.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (var ao in this)
            {
                ao.ContactType = this.ContactType;
                ao.SerialNo = this.SerialNo;
            }
        }
    }
}
