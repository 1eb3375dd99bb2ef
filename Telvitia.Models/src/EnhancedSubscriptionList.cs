/*
 * List of EnhancedSubscription rows tagged with one contact type and serial number for the whole
 * set.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telvitia.Models
{
    [DataContract]
    public class EnhancedSubscriptionList : ResourceList<EnhancedSubscription>
    {
        public EnhancedSubscriptionList() { }
        public EnhancedSubscriptionList(IList<EnhancedSubscription> list) : base(list) { }

        [DataMember]
        public ContactType ContactType { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        /// <summary>
        /// Only calls the base; unlike ServiceLogList it does not copy SerialNo or ContactType into
        /// the rows.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();
        }
    }
}
