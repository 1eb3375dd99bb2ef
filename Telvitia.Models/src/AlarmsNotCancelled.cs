/*
 * Pairs an alarm number with a message as a serializable data contract.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    [DataContract]
    public class AlarmsNotCancelled
    {
        [DataMember]
        public int AlarmNo { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}
