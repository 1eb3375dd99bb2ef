/*
 * Extends AlarmActionDetails with two int members, Seconds and TimeRemaining, for a wait step.
 * Both are data members and serialize with the object.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionWaitDetails : AlarmActionDetails
    {
        [DataMember()]
        [Telvitia.Models.Attributes.Column("SECONDS")]
        public int Seconds { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("SECONDS")]
        public int TimeRemaining { get; set; }
    }
}
