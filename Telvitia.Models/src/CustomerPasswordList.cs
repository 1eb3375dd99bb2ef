/*
 * Groups passwords under one SerialNo. ReparentChildren copies that number into every item,
 * overwriting each item's own SerialNo, and it does not call the base implementation.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    [Telvitia.Models.Attributes.ProfilePath("Maintenance|Customer|Passwords")]
    public class CustomerPasswordList : ResourceList<CustomerPassword>
    {
        public CustomerPasswordList() : base() { }
        /// <summary>
        /// The second constructor sets SerialNo, but the items keep their own values until
        /// ReparentChildren runs.
        /// </summary>
        public CustomerPasswordList(int serialNo, IList<CustomerPassword> list) : base(list) { this.SerialNo = serialNo; }

        [DataMember]
        public int SerialNo { get; set; }
        
        public override void ReparentChildren()
        {
            foreach (CustomerPassword pw in this)
            {
                pw.SerialNo = this.SerialNo;
            }
        }
    }
}
