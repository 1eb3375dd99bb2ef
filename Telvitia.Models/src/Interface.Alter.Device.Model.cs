/*
 * Carries a customer number, a transmitter ID and a connect address as three strings for altering
 * a device.
 */
namespace Telvitia.Models
{
    using Telvitia.Models.Attributes;
    using System.Runtime.Serialization;

    public class InterfaceAlterDevice
    {
        [DataMember]
        public string CustomerNumber { get; set; }
        [DataMember]
        public string TransmitterId { get; set; }
        [DataMember]
        public string ConnectAddress { get; set; }
    }
}
