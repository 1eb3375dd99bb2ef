/*
 * Envelope holding a message type and text together with a customer, an alarm, a device and an
 * activity detail object. It also carries an array of reverse commands, a recorded-video flag and
 * a date string. The members use lower-case names, and those names are what serialization writes,
 * since no DataMember sets a Name.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class VccData
    {
        [DataMember]
        public VccMessageType messageType { get; set; }
        
        [DataMember]
        public string messageText { get; set; }
        
        [DataMember]
        public Customer customer { get; set; }
        
        [DataMember]
        public Alarm alarm { get; set; }
        
        [DataMember]
        public ReverseCommandForAudioVideoConnect[] reverseCommand { get; set; }
        
        [DataMember]
        public Device device { get; set; }
        
        [DataMember]
        public CustomerActivityDetail activityDetail { get; set; }
        
        [DataMember]
        public bool isRecordedVideo { get; set; }

        [DataMember]
        public string dateString { get; set; }
    }
}
