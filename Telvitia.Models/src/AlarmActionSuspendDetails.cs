/*
 * Extends AlarmActionDetails with a suspend period, a schedule id and a priority. The period is
 * held as two parts: a unit type and a count.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Telvitia.Models
{
    [DataContract()]
    public class AlarmActionSuspendDetails : AlarmActionDetails
    {
        /// <summary>
        /// TimeUnits holds the UNITTYPE value and Duration the NUM count, so the two must be read
        /// together to form the period.
        /// </summary>
        [DataMember()]
        [Telvitia.Models.Attributes.Column("UNITTYPE")]
        public int TimeUnits { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("NUM")]
        public int Duration { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("GENSCHED")]
        public string ScheduleId { get; set; }

        [DataMember()]
        [Telvitia.Models.Attributes.Column("PRIORITY")]
        public int Priority { get; set; }
    }
}
