/*
 * Reports whether an alarm can be closed, with a list of reasons and an integer exception
 * indicator.
 */
namespace Telvitia.Models
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class CanCloseAlarmResult
    {
        [DataMember]
        public bool CanCloseAlarm { get; set; }

        [DataMember]
        public List<string> Reasons { get; set; }

        [DataMember]
        public int ExceptionThrown { get; set; }
    }
}
