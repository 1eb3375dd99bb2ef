/*
 * Shapes an alarm notification for JSON or data-contract output. NotifyAlarmObject bundles a
 * header, an alarm and a message, and its constructor creates all three. NotifyAlarm carries the
 * alarm's id, state, description, cause and three integer times. It also holds confirmation,
 * suspension and cancel values that are not part of the contract.
 */
namespace Telvitia.Models
{
    using System.Runtime.Serialization;

    using Newtonsoft.Json;

    [DataContract]
    public class NotifyAlarm
    {
        #region Constructor

        public NotifyAlarm()
        {
        }
        #endregion

        #region Properties

        [DataMember]
        public int id { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore drops null strings from Json.NET output. On the int members
        /// below it never applies, because an int is never null, so those are always written.
        /// </summary>
        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string state { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string description { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string cause { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int alarmtime { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int systemtime { get; set; }

        [DataMember]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int actiontime { get; set; }

        /// <summary>
        /// Confirmed, Suspendedtype and Canceled have no DataMember. The class is a DataContract,
        /// so these three are left out of serialization, including by Json.NET.
        /// </summary>
        public int Confirmed { get; set; }

        public int Suspendedtype { get; set; }

        public bool Canceled { get; set; }

        #endregion
    }
    
    public class NotifyAlarmList
    {
    }
    
    [DataContract]
    public class NotifyAlarmObject
    {
        #region Constructor
        /// <summary>
        /// Creates all three parts, so on a new object header, alarm and message are never null
        /// until replaced.
        /// </summary>
        public NotifyAlarmObject()
        {
            this.header = new NotifyHeader();
            this.alarm = new NotifyAlarm();
            this.message = new NotifyMessage();
        }
        #endregion

        [DataMember]
        public NotifyHeader header { get; set; }

        [DataMember]
        public NotifyAlarm alarm { get; set; }

        [DataMember]
        public NotifyMessage message { get; set; }
    }

    public class NotifyAlarmObjectList
    {
    }
}
