/*
 * Carries one request to a message service, with a message type, an address and a message text. It
 * also holds event, alarm and serial numbers, an alarm flag, the requesting user and a FetchAll
 * flag.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class MessageServiceRequest : Resource
    {
        #region Constructor
        public MessageServiceRequest() { }
        #endregion

        #region Properties
        [DataMember]
        public MessageServiceMessageType MessageType { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public int EventNo { get; set; }

        [DataMember]
        public int AlarmNo { get; set; }

        [DataMember]
        public int SerialNo { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public bool IsAlarm { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public bool FetchAll { get; set; }

        #endregion
    }
}
