/*
 * Serializable description of one device. It holds its serial and system numbers, device and unit
 * ids, transmitter id, number and description, and area and zone. The rest are a description,
 * address and options strings, an alarm number, a device type, a media type string, a byte payload
 * and a disabled flag. VccContainer keeps these in its Devices list.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccDevice
    {
        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public string DeviceId { get; set; }

        [DataMember]
        public string UnitId { get; set;}

        [DataMember]
        public string UnitSubId { get; set; }

        [DataMember]
        public int SystemNo { get; set; }

        [DataMember]
        public string TransmitterId { get; set; }

        [DataMember]
        public string TransmitterNo { get; set; }

        [DataMember]
        public string TransmitterDescription { get; set; }

        [DataMember]
        public string Area { get; set; }

        [DataMember]
        public string Zone { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string Options { get; set; }

        [DataMember]
        public int AlarmNo { get; set; }

        [DataMember]
        public DeviceType DeviceType { get; set; }

        [DataMember]
        public string MediaType { get; set; }

        [DataMember]
        public byte[] BjsData { get; set; }

        [DataMember]
        public bool Disabled { get; set; }
    }
}
