/*
 * Holds the contact points of one contact. The constructor that takes a list hands it to the base
 * collection and records the owner key. ReparentChildren runs the base version first and then
 * stamps the owner key, parent fields and EntitySequence onto every item. Set those list
 * properties before calling it, because items keep whatever values they had at the time of the
 * last call.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Telvitia.Models;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    public class ContactPointList : ResourceList<ContactPoint>
    {
        public ContactPointList()
        { }
        /// <summary>
        /// ParentSerialNo, EntitySequence, ParentContactType and IsNew keep their defaults here:
        /// zero, the enum's zero value, and false.
        /// </summary>
        public ContactPointList(ContactType contactType, int serialNo, IList<ContactPoint> list)
            :base (list)

        {
            this.ContactType = contactType;
            this.SerialNo = serialNo;
        }
        [DataMember]
        public ContactType ContactType { get; set; }
        [DataMember]
        public int SerialNo { get; set; }
        [DataMember]
        public int ParentSerialNo { get; set; }
        [DataMember]
        public int EntitySequence { get; set; }
        [DataMember]
        public ContactType ParentContactType { get; set; }
        [DataMember]
        public bool IsNew { get; set; }
        /// <summary>
        /// IsNew is not copied into the items.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();
            foreach(ContactPoint item in this)
            {
                item.ContactType = ContactType;
                item.SerialNo = SerialNo;
                item.ParentContactType = this.ParentContactType;
                item.ParentSerialNo = this.ParentSerialNo;
                item.EntitySequence = this.EntitySequence;
            }
        }
    }
}
