/*
 * Pairs an alarm number with an audio status. The status is nullable, so it can be sent without a
 * value.
 */
using System.Runtime.Serialization;

namespace Telvitia.Models
{
    [DataContract]
    public class ChangeAudioStatus : Resource
    {
        [DataMember]
        public int AlarmNo { get; set; }
        [DataMember]
        public int? AudioStatus { get; set; }
    }
}
