/*
 * Holds a dealer's event-programming rules and stamps the list's SerialNo onto each rule.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DealerEventProgrammingList : ResourceList<DealerEventProgramming>
    {
        public DealerEventProgrammingList() { }
        public DealerEventProgrammingList(System.Collections.Generic.IList<DealerEventProgramming> list) : base(list) { }

        public int SerialNo { get; set; }

        /// <summary>
        /// Sets each rule's SerialNo, the first key part, to the list's value, so every rule ends
        /// up belonging to one dealer; an empty list is left as is.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (DealerEventProgramming dealerEventProgramming in this)
            {
                dealerEventProgramming.SerialNo = SerialNo;
            }
        }
    }
}
