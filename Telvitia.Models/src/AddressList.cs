/*
 * Holds the addresses of one owner, together with that owner's key and parent key, so that those
 * values can be copied down onto each Address.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class AddressList: ResourceList<Address>
    {
        public AddressList()
        {
        }


        public AddressList(IList<Address> list): base(list)
        {
        }

        [DataMember]
        public ContactType ContactType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public ContactType ParentContactType { get; set; }

        [DataMember]
        public int ParentSerialNo { get; set; }

        [DataMember]
        public bool IsNew { get; set; }
        
        /// <summary>
        /// Runs the base reparenting first, then copies this list's four key values onto every
        /// address and overwrites theirs. For a list with SerialNo 42 holding three addresses, all
        /// three end with SerialNo 42 and differ only by SubtypeId. An empty list changes nothing,
        /// and each address keeps its own IsNew.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();
            foreach(Address address in this)
            {
                address.ParentContactType = ParentContactType;
                address.ParentSerialNo = ParentSerialNo;
                address.ContactType = this.ContactType;
                address.SerialNo = this.SerialNo;
            }
        }
    }
}
