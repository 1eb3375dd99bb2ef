/*
 * Holds a dealer's transmitter types and copies the list's SerialNo and UseMaster onto each of
 * them.
 */
using System.Runtime.Serialization;
using Telvitia.Models.Attributes;

namespace Telvitia.Models
{
    [DataContract]
    [ProfilePath("Maintenance|Dealer|TxTypes")]
    public class DealerTransmitterTypeList : ResourceList<DealerTransmitterType>
    {
        public DealerTransmitterTypeList() { }
        public DealerTransmitterTypeList(System.Collections.Generic.IList<DealerTransmitterType> list) : base(list) { }

        public int SerialNo { get; set; }
        public bool UseMaster { get; set; }
        
        /// <summary>
        /// For each item it sets SerialNo and UseMaster from the list, e.g. SerialNo 7 with
        /// UseMaster true gives every item 7 and true; InstNo is left as it was.
        /// </summary>
        public override void ReparentChildren()
        {
            foreach (DealerTransmitterType dtxType in this)
            {
                dtxType.SerialNo = SerialNo;
                dtxType.UseMaster = UseMaster;
            }
        }
    }
}
