/*
 * Holds a dealer's control panel rows and passes the list's own SerialNo down to each of them.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class DealerControlPanelList : ResourceList<DealerControlPanel>
    {
        public DealerControlPanelList() { }
        public DealerControlPanelList(System.Collections.Generic.IList<DealerControlPanel> list) : base(list) { }

        /// <summary>
        /// Not a DataMember, so data-contract serialization drops it; it must be set on this side
        /// before ReparentChildren runs.
        /// </summary>
        public int SerialNo { get; set; }

        /// <summary>
        /// Copies SerialNo onto every panel, e.g. a list SerialNo of 42 gives each row SerialNo 42;
        /// on an empty list nothing changes.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (DealerControlPanel dealerControlPanel in this)
            {
                dealerControlPanel.SerialNo = SerialNo;
            }
        }
    }
}
