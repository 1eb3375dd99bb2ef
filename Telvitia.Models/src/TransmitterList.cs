/*
 * A collection of one serial number's transmitters, sharing Transmitter's ProfilePath. It holds
 * the owning SerialNo, which reparenting pushes down into every item.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [ProfilePath("Maintenance|Customer|Systems|Tx")]
    public class TransmitterList : ResourceList<Transmitter>
    {
        public TransmitterList()
            : base()
        {
        }   //  constructor

        public TransmitterList(IList<Transmitter> list)
            : base(list)
        {
        }   //  constructor

        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Not a data member, so the data contract does not carry it.
        /// </summary>
        public ContactType ContactType { get; set; }

        /// <summary>
        /// Stamps each transmitter with this list's SerialNo and with the Customers contact type,
        /// overwriting whatever values the items arrived with; an empty list changes nothing.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (Transmitter transmitter in this)
            {
                transmitter.SerialNo = this.SerialNo;
                // ContactType.Customers names the enum member, not this list's ContactType
                // property, so the property's value is never copied down.
                transmitter.ContactType = ContactType.Customers;
            }
        }   //  ReparentChildren()
    }
}
