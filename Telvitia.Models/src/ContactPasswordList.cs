/*
 * Holds ContactPassword entries for one contact given by ContactType and SerialNo.
 * ReparentChildren copies that pair into each entry's Entity key fields, which carry no DataMember
 * themselves.
 */
using System.Runtime.Serialization;
using Telvitia.Models;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class ContactPasswordList : ResourceList<ContactPassword>
    {

        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        
        public override void ReparentChildren()
        {
            foreach (ContactPassword resource in this)
            {
                resource.EntityContactType = this.ContactType;
                resource.EntitySerialNo = this.SerialNo;
            }
        }
    }
}
