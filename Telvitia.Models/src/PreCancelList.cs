/*
 * List of pre-cancel entries under one serial number, built empty or from a ResourceListUpdate of
 * changes.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class PreCancelList : ResourceList<PreCancel>
    {
        public PreCancelList() { }

        public PreCancelList(ResourceListUpdate<PreCancel> updates)
            : base(updates)
        {
        }

        [DataMember]
        public int SerialNo { get; set; }
    }
}
