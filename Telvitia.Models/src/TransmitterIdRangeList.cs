/*
 * Holds a dealer's transmitter id ranges and passes the list's contact type and serial down to
 * each range.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class TransmitterIdRangeList : ResourceList<TransmitterIdRange>
    {
        public TransmitterIdRangeList() { }
        public TransmitterIdRangeList(System.Collections.Generic.IList<TransmitterIdRange> list) : base(list) { }

        public ContactType ContactType { get; set; }
        public int SerialNo { get; set; }
        /// <summary>
        /// Runs the base ReparentChildren first, then gives every range the list's ContactType and
        /// SerialNo, e.g. a list with SerialNo 42 sets SerialNo 42 on each range.
        /// </summary>
        public override void ReparentChildren()
        {
            base.ReparentChildren();

            foreach (TransmitterIdRange txIdRange in this)
            {
                txIdRange.ContactType = ContactType;
                txIdRange.SerialNo = SerialNo;
            }
        }
    }
}
