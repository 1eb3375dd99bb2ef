/*
 * Holds CustomerSystem items under one SerialNo, which ReparentChildren copies into each item's
 * SerialNo.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Telvitia.Models.Attributes.ProfilePath("Maintenance|Customer|Systems")]
    public class CustomerSystemList : ResourceList<CustomerSystem>
    {
        public CustomerSystemList() : base() { }
        public CustomerSystemList(IList<CustomerSystem> systems) : base(systems) { }

        /// <summary>
        /// Lacks DataMember, so it is not serialized. After deserialization it is 0 until set, and
        /// ReparentChildren copies whatever value it holds.
        /// </summary>
        public int SerialNo { get; set; }

        public override void ReparentChildren()
        {
            foreach (CustomerSystem system in this)
            {
                system.SerialNo = this.SerialNo;
            }
        }
    }
}
