/*
 * A list of tracking records that also carries one serial number.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class AlarmTrackingList : ResourceList<AlarmTracking>
    {
        [DataMember]
        public int SerialNo { get; set; }
    }
}
