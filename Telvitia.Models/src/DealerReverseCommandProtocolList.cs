/*
 * Holds a dealer's reverse-command protocol rows and passes the list's SerialNo down to them.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DealerReverseCommandProtocolList : ResourceList<DealerReverseCommandProtocol>
    {
        public DealerReverseCommandProtocolList() { }
        public DealerReverseCommandProtocolList(System.Collections.Generic.IList<DealerReverseCommandProtocol> list) : base(list) { }

        public int SerialNo { get; set; }
        /// <summary>
        /// Writes SerialNo into every row, overwriting the INSTNO key part each row already had.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (DealerReverseCommandProtocol drcp in this)
            {
                drcp.SerialNo = SerialNo;
            }
        }
    }
}
